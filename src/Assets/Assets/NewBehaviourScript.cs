/*
 * Puts the assigned movie texture on this object's material and starts playing it.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public MovieTexture movTexture;

    // Use this for initialization
    void Start()
    {
        renderer.material.mainTexture = movTexture;
        movTexture.Play();
    }
}
