// The scene's part: builds the museum's objects and runs one frame for each line typed.
using System;
using System.Linq;
using UnityEngine;

// The tests run this entry point several times in one process, so the static object list, the quit
// flag and the last frame's keys are reset before the scene is built.
GameObject.all.Clear();
Application.quit = false;
Input.last = new();
GameObject player = new("Player");
MouseLook look = player.AddComponent<MouseLook>();
CharacterMotor motor = player.AddComponent<CharacterMotor>();
ClickScientist biographies = player.AddComponent<ClickScientist>();
Pause pause = player.AddComponent<Pause>();
pause.PauseTexture = new() { name = "PauseTexture" };
pause.Text = "Exit";
player.AddComponent<dvig>().Capsule = player;
// Each name must match a ClickScientist field named after it with Tex added, and a MyClick bool
// field of the same name; otherwise GetField gives null and SetValue throws.
foreach (string scientist in new[] { "DgonWallis", "Ferdinand", "Legandr", "Iogan", "Leonard", "Archimed", "Chen", "Riman", "Dgons", "Dgordg" })
{
    typeof(ClickScientist).GetField(scientist + "Tex").SetValue(biographies, new Texture2D { name = scientist + "Tex" });
    MyClick portrait = new GameObject(scientist).AddComponent<MyClick>();
    portrait.Player = player;
    typeof(MyClick).GetField(scientist).SetValue(portrait, true);
}
Transform sphere = new GameObject("Sphere").AddComponent<Rotation_4d_sphere>().transform;
Transform pi = new GameObject("Pi").AddComponent<Rotation_Pi>().transform;
GameObject screen = new("Screen");
Material material = screen.AddComponent<Renderer>().material;
screen.AddComponent<NewBehaviourScript>().movTexture = new() { name = "Film" };
GameObject robot = new("ROBO");
Audio audio = robot.AddComponent<Audio>();
audio.ROBO = robot.AddComponent<AudioSource>();
audio.Voice = new() { name = "Voice" };
audio.VoiceKey = KeyCode.V;
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    bool click = words.FirstOrDefault() == "click";
    // Every word of a non-click line must be a KeyCode name, or Enum.Parse throws; an empty line
    // holds no keys.
    Input.held = click ? new() : words.Select(Enum.Parse<KeyCode>).ToHashSet();
    // Only a three-word line such as click 760 570 sets a GUI point; a two-word line such as click
    // Riman picks the object of that name to receive OnMouseDown.
    GUI.click = click && words.Length == 3 ? new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0) : null;
    MonoBehaviour.Frame(click ? GameObject.all.Find(o => o.name == words[1]) : null);
    Console.WriteLine($"Player {player.transform.position} turn {player.transform.eulerAngles.y:F1}, sphere {sphere.eulerAngles.y:F1}, pi {pi.eulerAngles.y:F1}, screen {material.mainTexture?.name}, MouseLook {look.enabled}, CharacterMotor {motor.enabled}");
}
