using UnityEngine;

/// <summary>
/// Holds only empty methods; PlayAudio does nothing.
/// </summary>
public class JugarScript : MonoBehaviour {
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void PlayAudio()
    {
        
    }
}
