using System;
using System.Globalization;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The engine's state is shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs "Brush!" as the host builds it and places the scene's own prefabs in it.
/// </summary>
static class Play
{
    // "Brush!" after its first frame; unless asked, the spawners' shared clock is held back.
    public static Game Brush(bool spawners = false)
    {
        Game game = new Game();
        Engine.Build("Brush!");
        Frames(game, 1);
        if (!spawners)
        {
            Find<EnemySpawn>().uTime = -1000;
        }
        return game;
    }

    public static string Frames(Game game, int frames)
    {
        return game.Command("wait " + (frames * Game.frameLength).ToString(CultureInfo.InvariantCulture));
    }

    public static T Find<T>() where T : Object
    {
        return Object.FindObjectOfType<T>();
    }

    public static int Count<T>() where T : Object
    {
        return Object.FindObjectsOfType<T>().Length;
    }

    public static GameObject Put(GameObject prefab, float x, float y)
    {
        return Object.Instantiate(prefab, new Vector3(x, y, 0), new Quaternion());
    }

    // How far it has turned about the centre, counterclockwise from 0 to 360 degrees.
    public static float Turn(Transform transform)
    {
        Vector3 up = transform.rotation * new Vector3(0, 1, 0);
        return (MathF.Atan2(-up.x, up.y) * 180 / MathF.PI + 360) % 360;
    }

    // Places it on the brush, 2 units out from the centre.
    public static GameObject OnBrush(GameObject prefab)
    {
        Vector3 place = Find<PlayerController>().transform.rotation * new Vector3(0, 2, 0);
        return Put(prefab, place.x, place.y);
    }

    public static GameObject Enemy => Find<EnemySpawn>().enemy;

    // Moves the brush out of the enemies' way.
    public static void BrushAway()
    {
        Find<PlayerController>().transform.position = new Vector3(100, 0, 0);
    }

    // Spawners on, with the centre and the brush far right, out of reach of every spawn point;
    // unless asked, no pickups.
    public static Game Spawning(float score, bool pickups = false)
    {
        Game game = Brush(spawners: true);
        Find<EnemySpawn>().transform.position = new Vector3(100, 0, 0);
        BrushAway();
        Find<Score>().score = score;
        if (!pickups)
        {
            Find<ItemSpawn>().itemSpawnTime = 1000;
        }
        return game;
    }
}
