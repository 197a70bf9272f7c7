/*
 * When this collider's object is clicked, it tells the Player's ClickScientist which biography to
 * show and opens the overlay. One of the ten inspector flags picks the biography.
 */
using UnityEngine;


public class MyClick : MonoBehaviour
{
    public GameObject Player;
    public bool DgonWallis, Ferdinand, Legandr, Iogan, Leonard, Archimed, Chen, Riman, Dgons, Dgordg;

    /// <summary>
    /// The checks run in order, so the last true flag wins. With Archimed and Riman both set,
    /// NumberClick ends as 7. If no flag is set, NumberClick keeps its old value, but the overlay
    /// still opens.
    /// </summary>
    private void OnMouseDown()
    {
        ClickScientist CS1 = Player.GetComponent<ClickScientist>();

        if (DgonWallis)
        {
            CS1.NumberClick = 0;
        }
        if (Ferdinand)
        {
            CS1.NumberClick = 1;
        }
        if (Legandr)
        {
            CS1.NumberClick = 2;
        }
        if (Iogan)
        {
            CS1.NumberClick = 3;
        }
        if (Leonard)
        {
            CS1.NumberClick = 4;
        }
        if (Archimed)
        {
            CS1.NumberClick = 5;
        }
        if (Chen)
        {
            CS1.NumberClick = 6;
        }
        if (Riman)
        {
            CS1.NumberClick = 7;
        }
        if (Dgons)
        {
            CS1.NumberClick = 8;
        }
        if (Dgordg)
        {
            CS1.NumberClick = 9;
        }
        CS1.MouseClick = true;


    }

}
