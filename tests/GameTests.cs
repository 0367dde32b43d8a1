/*
 * Drives Game.Main through redirected console input, then checks the printed output or the live
 * scene. Play feeds one opening line, then a given number of idle "0 0" frames.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Play(string first, int frames)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(first + string.Concat(Enumerable.Repeat("\n0 0", frames))));
        Game.Main();
        return output.ToString();
    }

    [Fact]
    public void ShotFliesWhereTheShipAimsAndExpires()
    {
        Assert.EndsWith("Bullet 2.00 0.00 270\n", Play("3 0 fire", 2));
        Assert.EndsWith("Untagged 0.00 0.00 0\n", Play("3 0 fire", 63));
    }

    [Fact]
    public void ShotKillsAnEnemyOfTheWave()
    {
        Play("0 0", 420);
        // Main returns once input runs out, leaving GameObject.scene as the last frame left it;
        // indices 2 and 3 are the first objects added after Player and the spawner.
        var (left, right) = (GameObject.scene[2], GameObject.scene[3]);
        Assert.InRange(left.transform.position.x, -10, -6.9f);
        Assert.InRange(right.transform.position.x, 6.9f, 10);
        Input.mousePosition = left.transform.position;
        Input.pressed = "Fire1";
        for (int i = 0; i < 20; i++) GameObject.PlayFrame(1 / 60f);
        // Passes only if, of everything after those first two, just the right-hand object remains.
        Assert.Equal([right], GameObject.scene.Skip(2));
    }

    [Fact]
    public void EnemyOnShipRestartsLevel() => Assert.EndsWith("Player 0.00 0.00 0\nUntagged 0.00 0.00 0\n", Play("0 0", 799));
}
