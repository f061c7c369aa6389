/*
 * Runs the game without the Unity engine: the top-level loop passes the pressed key to the input
 * stub and advances one 0.02-second step every 20 ms. Load must run first, because it builds the
 * shared static scene with the witch and a cloud spawner. Run then moves the witch, sends Update
 * to each object by reflection, and reports a collision when a cloud is near.
 */
using System;
using System.Reflection;
using UnityEngine;

Game.Load();
while (true)
{
    if (Console.KeyAvailable)
    {
        Input.key = (KeyCode)Console.ReadKey(true).Key;
    }
    Game.Run(0.02f);
    System.Threading.Thread.Sleep(20);
}

public static class Game
{
    public static WitchScript witch;

    public static void Load()
    {
        witch = new() { witchRigidBody = new() };
        GameObject.scene = new() { witch, new CloudSpawnScript { position = new(10, 0, 0), Cloud = new CloudScripts() } };
        Send("Start");
    }

    public static void Run(float seconds)
    {
        Time.deltaTime = 0.02f;
        // Steps while more than 0.01 s remains, so Run(5.9f) takes 295 steps and Run(0.02f) takes
        // one; the margin absorbs float rounding.
        for (; seconds > 0.01f; seconds -= 0.02f)
        {
            witch.position += new Vector3(witch.witchRigidBody.velocity.x, witch.witchRigidBody.velocity.y, 0) * Time.deltaTime;
            Send("Update");
            if (GameObject.scene.Exists(o => o is CloudScripts && Math.Abs(o.position.x - witch.position.x) < 1 && Math.Abs(o.position.y - witch.position.y) < 1))
            {
                Send("OnCollisionEnter2D", new Collision2D());
            }
            // Clearing the key after each step means a press counts for one step only.
            Input.key = null;
        }
    }

    static void Send(string message, params object[] args)
    {
        // Iterates over a copy because handlers may add or remove scene objects, and only
        // non-public instance methods are found.
        foreach (var o in GameObject.scene.ToArray())
        {
            o.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(o, args);
        }
    }
}
