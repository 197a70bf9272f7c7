/*
 * Shows a scientist's biography texture as an on-screen overlay while MouseClick is set, using
 * NumberClick to pick the image. MyClick sets both fields when an object is clicked. While the
 * overlay is open, this component turns off the Pause, MouseLook and CharacterMotor components on
 * its own GameObject. Escape closes it and turns them back on.
 */
using UnityEngine;

public class ClickScientist : MonoBehaviour
{
    public Texture2D DgonWallisTex, FerdinandTex, LegandrTex, IoganTex, LeonardTex, ArchimedTex, ChenTex, RimanTex, DgonsTex, DgordgTex;
    public bool MouseClick;
    public int NumberClick;

    /// <summary>
    /// Filled in Start from the ten texture fields. Index 0–9 matches the NumberClick values that
    /// MyClick writes.
    /// </summary>
    public Texture2D[] all_Biographis = new Texture2D[10];

    // Use this for initialization
    void Start()
    {
        all_Biographis[0] = DgonWallisTex;
        all_Biographis[1] = FerdinandTex;
        all_Biographis[2] = LegandrTex;
        all_Biographis[3] = IoganTex;
        all_Biographis[4] = LeonardTex;
        all_Biographis[5] = ArchimedTex;
        all_Biographis[6] = ChenTex;
        all_Biographis[7] = RimanTex;
        all_Biographis[8] = DgonsTex;
        all_Biographis[9] = DgordgTex;
    }

    // Update is called once per frame
    void Update()
    {

        // This runs every frame the flag is set, so the three components stay off even if
        // something else turns them on.
        if (MouseClick)
        {
            Pause Pause1 = gameObject.GetComponent<Pause>();
            MouseLook ML1 = gameObject.GetComponent<MouseLook>();
            CharacterMotor CM1 = gameObject.GetComponent<CharacterMotor>();


            Pause1.enabled = false;
            ML1.enabled = false;
            CM1.enabled = false;


        }
        if (Input.GetKey(KeyCode.Escape))
        {
            Pause Pause1 = gameObject.GetComponent<Pause>();
            MouseLook ML1 = gameObject.GetComponent<MouseLook>();
            CharacterMotor CM1 = gameObject.GetComponent<CharacterMotor>();

            // Pause is off only while the overlay is open, so Escape closes the overlay only then.
            // Setting PauseClick leaves the pause screen showing after it closes.
            if (Pause1.enabled == false)
            {

                MouseClick = false;
                Pause1.PauseClick = true;

                Pause1.enabled = true;
                ML1.enabled = true;
                CM1.enabled = true;


            }
        }
    }

    void OnGUI()
    {
        if (MouseClick)
        {
            // At 1920x1080 this draws at about x 492.7, y 185.8, with width 960 and height 720.
            GUI.DrawTexture(new Rect(Screen.width / 3.897243f, Screen.height / 5.812274f, Screen.width / 2, Screen.height / 1.5f), all_Biographis[NumberClick]);
        }
    }
}
