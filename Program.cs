// The start: plays the engine's part.
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    /// <summary>
    /// Does the engine's part: the handler gets fresh panel and cameras, then each private Start
    /// runs once before any Update.
    /// </summary>
    internal static (PlayerBehaviour, ButtonHandling) Build()
    {
        var player = new PlayerBehaviour();
        var buttons = new ButtonHandling { panel = new(), firstPersonCam = new(), thirdPersonCam = new() };
        player.SendMessage("Start");
        buttons.SendMessage("Start");
        return (player, buttons);
    }

    /// <summary>
    /// Holds just these keys for 60 Updates; at time scale 1 each frame is 1/60 second, so this is
    /// one simulated second.
    /// </summary>
    internal static void RunSecond(PlayerBehaviour player, params IEnumerable<KeyCode> keys)
    {
        Input.held = new(keys);
        for (int frame = 0; frame < 60; frame++)
            player.SendMessage("Update");
    }

    static void Main()
    {
        var (player, buttons) = Build();
        while (Console.ReadLine() is { } line)
        {
            var keys = new List<KeyCode>();
            foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = word.Split(':');
                var button = typeof(ButtonHandling).GetMethod(parts[0]);
                if (Enum.GetNames<KeyCode>().Contains(word))
                    keys.Add(Enum.Parse<KeyCode>(word));
                else if (button?.DeclaringType == typeof(ButtonHandling) && button.GetParameters().Length == parts.Length - 1)
                    button.Invoke(buttons, parts[1..]);
                else
                    Console.WriteLine($"{word}: no key or button");
                // An exit skips the rest of the line and its second.
                if (Application.quit)
                    return;
            }
            RunSecond(player, keys);
            var rotation = player.transform.rotation;
            // For a turn about Y alone, Atan2 gives half the angle, so 90 degrees gives π/4, and
            // 360/π scales that back to 90.
            Console.WriteLine($"position {player.transform.position:0.##}, heading {MathF.Atan2(rotation.Y, rotation.W) * 360 / MathF.PI:0.#}, " +
                $"paused {buttons.panel.activeSelf}, {(buttons.firstPersonCam.enabled ? "first" : "third")} person, scene {SceneManager.loadedScene}");
        }
    }
}
