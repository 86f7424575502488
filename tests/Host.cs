using System.Diagnostics;
using System.Text.RegularExpressions;

/// <summary>
/// Starts the example host afresh, in its own process and working folder, feeds it commands and
/// returns what each printed: [0] is the start-up, [i] what command i printed after its echo.
/// </summary>
static class Host
{
	public static string[] Play(params string[] commands) => PlayIn(Folder(), commands);

	/// <summary>A new working folder whose PlayerPrefs.txt holds the given key=value lines.</summary>
	public static string Folder(params string[] prefs)
	{
		var folder = Directory.CreateTempSubdirectory("game").FullName;
		File.WriteAllLines(Path.Combine(folder, "PlayerPrefs.txt"), prefs);
		return folder;
	}

	public static string[] PlayIn(string folder, params string[] commands)
	{
		var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
		{
			WorkingDirectory = folder,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using var host = Process.Start(start);
		host.StandardInput.Write(string.Join("\n", commands) + "\n");
		host.StandardInput.Close();
		var output = host.StandardOutput.ReadToEnd();
		host.WaitForExit();
		return Regex.Split(output, "^> ", RegexOptions.Multiline);
	}

	/// <summary>The first line that a command printed after its echo.</summary>
	public static string Line(string printed) => printed.Split('\n')[1];

	public static int Count(string text, string part) => text.Split(part).Length - 1;
}
