// Example host: builds the level, then plays a frame per typed line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game
{
    public static void Main()
    {
        // LoadScene clears the scene and then calls this hook, so it has to be assigned before
        // LoadScene runs.
        SceneManager.sceneLoaded = Build;
        SceneManager.LoadScene("Level");
        while (Console.ReadLine() is string line)
        {
            // Each line is "x y" with an optional trailing "fire": "3 0 fire" puts the mouse at
            // (3, 0) and presses Fire1, and PlayFrame clears that press at the end of the frame.
            var mouse = line.Split(' ');
            Input.mousePosition = new(float.Parse(mouse[0]), float.Parse(mouse[1]), 0);
            if (line.EndsWith("fire")) Input.pressed = "Fire1";
            GameObject.PlayFrame(1 / 60f);
            // Prints one line per object: tag, x and y to two places, and the z angle normalized
            // to 0–360.
            foreach (var o in GameObject.scene)
                Console.WriteLine($"{o.tag} {o.transform.position.x:F2} {o.transform.position.y:F2} {o.transform.eulerAngles.z:F0}");
        }
    }

    static void Build()
    {
        // Only Player and the spawner go into the scene here; the Bullet and Enemy objects are
        // templates held by components.
        GameObject.scene.Add(new GameObject("Player", new Player(), new Bullet { BulletOBJ = new GameObject("Bullet", new BulletFire { lifetime = 1 }) }));
        GameObject.scene.Add(new GameObject("Untagged", new EnemySpawn { Enemy = new GameObject("Enemy", new Enemy()) }));
    }
}
