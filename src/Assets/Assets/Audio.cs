using UnityEngine;

public partial class Audio : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        if (Input.GetKey(VoiceKey))
        {

            ROBO.clip = Voice;
            ROBO.Play();
        }
	}
}
