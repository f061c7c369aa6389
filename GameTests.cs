/*
 * Checks behaviour over simulated time: a cloud should reach x -14.4 after 5.9 s and be gone 0.2 s
 * later, and after one DownArrow press the witch should fall to y -5.9 in 1.2 s and be back at the
 * origin 0.1 s later.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void CloudsComeAndGo()
    {
        Game.Load();
        Game.witch.position = new(-20, 0, 0);
        Game.Run(5.9f);
        var cloud = GameObject.scene.Find(o => o is CloudScripts);
        Assert.Equal(-14.4f, cloud.position.x, 0.01f);
        Game.Run(0.2f);
        Assert.DoesNotContain(cloud, GameObject.scene);
    }

    [Fact]
    public void WitchRestartsOffScreenOrOnTouch()
    {
        Game.Load();
        Input.key = KeyCode.DownArrow;
        Game.Run(1.2f);
        Assert.Equal(-5.9f, Game.witch.position.y, 0.01f);
        Game.Run(0.1f);
        Assert.Equal(default, Game.witch.position);
        Game.Run(1.1f);
        // Putting the witch on the cloud makes the one-unit check in Game.Run send
        // OnCollisionEnter2D on the next step.
        Game.witch.position = GameObject.scene.Find(o => o is CloudScripts).position;
        Game.Run(0.02f);
        Assert.Equal(default, Game.witch.position);
    }
}
