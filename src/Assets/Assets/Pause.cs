/*
 * Escape toggles a pause state. Pausing turns off MouseLook and CharacterMotor on this GameObject,
 * and unpausing turns them back on. While PauseClick is true, OnGUI draws the pause texture and a
 * quit button. ClickScientist also sets PauseClick when it closes its overlay.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public bool PauseClick;
    /// <summary>
    /// Set on the first frame Escape is held and cleared only after release, so holding the key
    /// toggles just once.
    /// </summary>
    bool DounEscape;
    public Texture2D PauseTexture;
    public string Text;

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            if (DounEscape == false)
            {
                if (PauseClick == false)
                {


                    MouseLook ML = GetComponent<MouseLook>();
                    ML.enabled = false;

                    CharacterMotor CM = GetComponent<CharacterMotor>();
                    CM.enabled = false;

                    DounEscape = true;
                    PauseClick = true;


                }
                else
                {

                    MouseLook ML = GetComponent<MouseLook>();
                    ML.enabled = true;

                    CharacterMotor CM = GetComponent<CharacterMotor>();
                    CM.enabled = true;

                    DounEscape = true;
                    PauseClick = false;


                }

            }
        }
        else
        {
            DounEscape = false;
        }
    }
    void OnGUI()
    {
        if (PauseClick)
        {
            // At 1920x1080 the texture sits at x 768, y about 419.3, size 384 by 216.
            GUI.DrawTexture(new Rect(Screen.width / 2.5f, Screen.height / 1.7f - (Screen.height / 5), Screen.width / 5, Screen.height / 5), PauseTexture);

            // The button fills the bottom-right corner, a tenth of the screen wide and a tenth
            // high.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 10, Screen.height - Screen.height / 10, Screen.width / 10, Screen.height / 10), Text))
            {
                Application.Quit();
            }
        }
    }
}
