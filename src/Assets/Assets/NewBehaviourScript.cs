using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        renderer.material.mainTexture = movTexture;
        movTexture.Play();
    }
}
