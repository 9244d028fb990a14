// Does the Unity player's part for the scripts: creates them as their scenes set them, and turns
// UI events read from standard input, one a line, "<script> <method> [argument]", into the calls
// that buttons, toggles and sliders make.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

Manager manager = new Manager
{
    Result = new Text(),
    AIChoice = new Image(),
    PlayerChoice = new Image(),
    Choices = new[] { "Rock", "Paper", "Scissor" },
    Rock = new Sprite { name = "Rock" },
    Paper = new Sprite { name = "Paper" },
    Scissor = new Sprite { name = "Scissor" }
};
MonoBehaviour[] scripts =
{
    new MainMenu(),
    new PlayGame(),
    manager,
    new MuteAudio(),
    new SettingMenu { audioMixer = new AudioMixer() },
    new SFXPlay { Press = new AudioSource { name = "Press" }, MenuSound = new AudioSource { name = "MenuSound" } }
};

string line;
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 3);
    MonoBehaviour script = scripts.FirstOrDefault(s => s.GetType().Name == words[0]);
    MethodInfo method = script?.GetType().GetMethods().FirstOrDefault(m => words.Length > 1 && m.Name == words[1] && m.GetParameters().Length == words.Length - 2);
    if (method == null)
    {
        Console.WriteLine("Unknown event: " + line);
        continue;
    }
    // As a UI event calls a method by name with a fixed argument.
    object[] arguments = words.Length > 2 ? new[] { Convert.ChangeType(words[2], method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) } : null;
    method.Invoke(script, arguments);
    if (script == manager)
    {
        Console.WriteLine($"Result: {manager.Result.text}, you: {manager.PlayerChoice.sprite?.name}, AI: {manager.AIChoice.sprite?.name}");
    }
}
