// Stand-in for the native popup plug-in (MNPopup): the dialog is printed and stays open until the
// host presses one of its buttons (its action runs) or dismisses it (the dismiss listener runs).
using System;
using System.Collections.Generic;
using System.Linq;

public class MNPopup
{
	public delegate void MNPopupAction();

	static MNPopup open;
	readonly string title, message;
	readonly List<(string label, MNPopupAction action)> actions = new List<(string, MNPopupAction)>();
	MNPopupAction dismissListener;

	public MNPopup(string title, string message)
	{
		this.title = title;
		this.message = message;
	}

	public void AddAction(string title, MNPopupAction action) => actions.Add((title, action));
	public void AddDismissListener(MNPopupAction listener) => dismissListener = listener;

	public void Show()
	{
		open = this;
		Console.WriteLine("Popup: " + title + " - " + message + " [" + string.Join(", ", actions.Select(a => a.label)) + "]");
	}

	/// <summary>Presses the open popup's button of that label; false when there is none.</summary>
	public static bool Press(string label)
	{
		var popup = open;
		var button = popup?.actions.FirstOrDefault(a => a.label == label);
		if (button?.action == null) return false;
		open = null;
		button.Value.action();
		return true;
	}

	/// <summary>Dismisses the open popup; false when none is open.</summary>
	public static bool Dismiss()
	{
		var popup = open;
		if (popup == null) return false;
		open = null;
		popup.dismissListener?.Invoke();
		return true;
	}
}
