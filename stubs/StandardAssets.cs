// Stand-ins for the Standard Assets' first-person controller scripts: the museum's scripts only switch them on and off.
using UnityEngine;

public class MouseLook : MonoBehaviour
{
}

public class CharacterMotor : MonoBehaviour
{
}
