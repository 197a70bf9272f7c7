// Stand-ins for the Standard Assets' MouseLook and CharacterMotor: the scripts only switch them on and off.
using UnityEngine;

/// <summary>
/// Empty, unlike the Standard Assets script, which turns with the mouse.
/// </summary>
public class MouseLook : MonoBehaviour
{
}

public class CharacterMotor : MonoBehaviour
{
}
