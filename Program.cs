// The example: does the engine's part. Each input line `FRAMES HORIZONTAL VERTICAL [c] [shift]`
// holds those axes and keys for that many frames, then prints the player's velocity and the bar.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length < 3) continue;
    scene.Run(int.Parse(words[0]), float.Parse(words[1]), float.Parse(words[2]), words.Contains("c"), words.Contains("shift"));
    var v = scene.player.rb.velocity;
    Console.WriteLine($"velocity ({v.x}, {v.y}) stamina {scene.bar.playerStamina} fill {scene.bar.staminaProgressUI.fillAmount} alpha {scene.bar.sliderCanvasGroup.alpha}");
}

// Creates and connects the two scripts as the scene would, and runs their frames.
public class Scene
{
    public readonly PlayerMovement player = new PlayerMovement { rb = new Rigidbody2D() };
    public readonly StaminaBar bar = new StaminaBar { staminaProgressUI = new Image(), sliderCanvasGroup = new CanvasGroup() };

    public Scene()
    {
        player.staminaBar = bar;
        bar.playerMovement = player;
        bar.SendMessage("Start");
    }

    public void Run(int frames, float horizontal, float vertical, bool c, bool shift)
    {
        Input.axes["Horizontal"] = horizontal;
        Input.axes["Vertical"] = vertical;
        Input.keys.Clear();
        if (c) Input.keys.Add(KeyCode.C);
        if (shift) Input.keys.Add(KeyCode.LeftShift);
        for (int i = 0; i < frames; i++)
        {
            player.SendMessage("Update");
            player.SendMessage("FixedUpdate");
            bar.SendMessage("Update");
        }
    }
}
