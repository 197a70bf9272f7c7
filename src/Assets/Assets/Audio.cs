using UnityEngine;

public class Audio : MonoBehaviour {
    public KeyCode VoiceKey;
    public AudioSource ROBO;
    public AudioClip Voice;

	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(VoiceKey))
        {

            // Play restarts the clip from the beginning, even if it is already playing.
            ROBO.clip = Voice;
            ROBO.Play();
        }
	}
}
