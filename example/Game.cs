/*
 * Runs the game's scenes with no real engine: it registers three scene builders, starts at the
 * intro, and turns each text command into frames of the engine stub, answering with a one-line
 * summary of what the screen shows. BuildGame fills a name-to-value dictionary with clips,
 * prefabs, texts and the panel, then adds components through Add, which copies into each new
 * script any public field whose name is already a key. So a key must be filled before the
 * component that needs it is added. Status reads the objects that BuildGame keeps, and only does
 * so while "Brush!" is the scene.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The host program: does the engine's part for Brush! and no more. It builds the scenes in code,
/// runs frames of 1/60 s and answers each of the player's commands with what the screen shows.
/// </summary>
public class Game
{
    /// <summary>
    /// One frame is about 0.0167 s, so "wait 1" runs 60 frames.
    /// </summary>
    public const float frameLength = 1f / 60;
    /// <summary>
    /// Set by the Application.quitting handler; the wait loop and the status line check it, and the
    /// reader loop ends on it.
    /// </summary>
    public bool quit;
    // The scripts' public fields by name, as a scene's inspector would set them.
    Dictionary<string, object> fields;
    /// <summary>
    /// Set only by BuildGame; Status reads them only in the "Brush!" scene.
    /// </summary>
    GameObject brush, panel;
    Camera camera;
    Text scoreText, highText;
    GameObject[] redHearts, blackHearts;

    public Game()
    {
        Engine.AddScene("intro", () => new GameObject("Intro").AddComponent<video>());
        Engine.AddScene("mainmenu", BuildMainMenu);
        Engine.AddScene("Brush!", BuildGame);
        Application.quitting += () => quit = true;
        Engine.Build("intro");
    }

    // wait SECONDS, click or press METHOD; answers one line.
    public string Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words[0] == "wait")
        {
            // Seconds become a whole count of frames, so "wait 0.1" gives 6 frames and "wait 2.9"
            // gives 174. The loop stops early once the game quits.
            int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / frameLength);
            for (int i = 0; i < frames && !quit; i++)
            {
                Engine.Frame(frameLength, false);
            }
        }
        else if (words[0] == "click")
        {
            // The mouse counts as down for this one frame only, since every other Frame call
            // passes false.
            Engine.Frame(frameLength, true);
        }
        else if (words[0] == "press")
        {
            // Picks the first script on an active object whose own class declares a public,
            // parameterless instance method with that name.
            MonoBehaviour button = Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(b => Button(b, words[1]) != null);
            if (button == null)
            {
                return "no button " + words[1] + " in " + Engine.scene;
            }
            // The button's event is handled at the end of a frame, as the engine does.
            Button(button, words[1]).Invoke(button, null);
            // Ending the frame at once lets a destroy or a scene load asked for by the button take
            // effect. The frame after it gives the new scene's objects their Start, so "press
            // gamestart" already answers with "Brush! ...".
            Engine.EndFrame();
            if (!quit)
            {
                Engine.Frame(frameLength, false);
            }
        }
        else
        {
            return "unknown command: " + line;
        }
        // Once quitting has fired, "quit" replaces the status line.
        return quit ? "quit" : Status();
    }

    /// <summary>
    /// DeclaredOnly leaves out inherited methods and Type.EmptyTypes asks for no parameters; when
    /// there is no match the result is null.
    /// </summary>
    static MethodInfo Button(MonoBehaviour script, string method)
    {
        return script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
    }

    string Status()
    {
        string line = Engine.scene;
        if (Engine.scene == "Brush!")
        {
            // Each of the ten slots gives R if its red heart is shown, otherwise B if its black
            // heart is shown, otherwise nothing. Three hearts with the third one black give "RRB".
            string hearts = string.Concat(Enumerable.Range(0, 10).Select(i => Shown(redHearts[i]) ? "R" : Shown(blackHearts[i]) ? "B" : ""));
            // Enemies are counted as colliders tagged "enemy" on active scene objects; the prefabs
            // are kept out of the scene and are never counted. The brush length is its y scale
            // with two decimals, such as 10.20.
            line += string.Format(CultureInfo.InvariantCulture, " {0} {1} hearts={2} brush={3:0.00} enemies={4} pickups={5} background={6} panel={7} music={8}",
                scoreText.text, highText.text, hearts, brush.transform.localScale.y,
                Object.FindObjectsOfType<Collider2D>().Count(c => c.gameObject.tag == "enemy"),
                Object.FindObjectsOfType<itemMove>().Length,
                camera.backgroundColor.Equals(Color.red) ? "red" : "black",
                panel.activeSelf ? "shown" : "hidden",
                Object.FindObjectOfType<music>() != null ? "on" : "off");
        }
        line += " sounds=" + string.Join(",", AudioSource.played);
        // Clearing the list means each answer lists only the sounds played since the previous one.
        AudioSource.played.Clear();
        return line;
    }

    static bool Shown(GameObject heart)
    {
        // An exact comparison: a heart counts as shown only when its x scale is exactly 0.2f.
        return heart.transform.localScale.x == 0.2f;
    }

    void BuildMainMenu()
    {
        new GameObject("Title").AddComponent<titilemove>().transform.position = new Vector3(8.65f, 2, 0);
        new GameObject("Logo").AddComponent<SpinRotator>().transform.position = new Vector3(0, -1, 0);
        new GameObject("Menu").AddComponent<START>().start = new AudioClip("start");
    }

    void BuildGame()
    {
        // The dictionary is rebuilt on each build of "Brush!", so a restart gets fresh prefabs and
        // texts.
        fields = new Dictionary<string, object>();
        foreach (string clip in new[] { "hitBlock", "hitPlayer", "over", "good", "bad" })
        {
            fields[clip] = new AudioClip(clip);
        }
        // The enemy prefabs below get "blocks" and "damageBlocks" because those keys are filled
        // before they are built.
        fields["blocks"] = Prefab("Block", 0.1f, "Untagged", typeof(DestroyBlocks));
        fields["damageBlocks"] = Prefab("DamageBlock", 0.1f, "Untagged", typeof(damageBlockDestroy));
        fields["bomb"] = Prefab("Bomb", 0.3f, "bomb", typeof(Collider2D), typeof(Bomb));
        fields["enemy"] = Prefab("Enemy", 0.5f, "enemy", typeof(Collider2D), typeof(EnemyMove), typeof(EnemyCollision));
        fields["sanj"] = Prefab("Enemy2", 0.5f, "enemy", typeof(Collider2D), typeof(Enemy2Move), typeof(Enemy2Col));
        fields["big"] = Prefab("Big", 1, "enemy", typeof(Collider2D), typeof(bigmove), typeof(BigCol));
        // Five pickup prefabs, each named after its own script and carrying a collider and
        // itemMove; the index order is the order of this list.
        fields["item"] = new[] { typeof(pluscol), typeof(minuscol), typeof(badcol), typeof(RedHeartcol), typeof(BlackHeartcol) }
            .Select(pickup => Prefab(pickup.Name, 0.5f, "Untagged", typeof(Collider2D), typeof(itemMove), pickup)).ToArray();

        camera = Add(new GameObject("Main Camera"), typeof(Camera), typeof(CamaraController)).GetComponent<Camera>();
        camera.backgroundColor = Color.black;
        brush = Add(new GameObject("Brush") { tag = "Brush" }, typeof(Collider2D), typeof(PlayerController), typeof(BrushLength));
        Add(new GameObject("Centre") { tag = "Player" }, typeof(Collider2D), typeof(EnemySpawn), typeof(Enemy2Spawn), typeof(EnemyBigSpawn), typeof(ItemSpawn));
        Add(new GameObject("Life"), typeof(Life));
        // Each text and the panel is put in the dictionary before the script that needs it is
        // added. Reordering these lines would leave that script's field unset.
        fields["scoreText"] = scoreText = new GameObject("Score Text").AddComponent<Text>();
        Add(new GameObject("Score"), typeof(Score));
        fields["highscore"] = highText = new GameObject("High Text").AddComponent<Text>();
        Add(new GameObject("Highscore"), typeof(Highscore));
        Add(new GameObject("Music"), typeof(music));
        fields["panel"] = panel = new GameObject("Panel");
        Add(new GameObject("Restart"), typeof(restart));
        // Looks up the slot scripts 1 to 10 by name in the assembly named Brush; slot i is stored
        // at index i-1, as Status expects.
        redHearts = Enumerable.Range(1, 10).Select(i => Add(new GameObject("Red Heart " + i), Type.GetType("RedHeartSlot" + i + ", Brush"))).ToArray();
        blackHearts = Enumerable.Range(1, 10).Select(i => Add(new GameObject("Black Heart " + i), Type.GetType("BlackHeartSlot" + i + ", Brush"))).ToArray();
    }

    /// <summary>
    /// Engine.Prefab keeps the object out of the scene, so it neither runs nor collides. Copies of
    /// it take its tag and its uniform scale, so 0.5 gives a 0.5 by 0.5 box.
    /// </summary>
    GameObject Prefab(string name, float scale, string tag, params Type[] components)
    {
        GameObject prefab = Add(Engine.Prefab(name), components);
        prefab.tag = tag;
        prefab.transform.localScale = new Vector3(scale, scale, scale);
        return prefab;
    }

    // Adds the components and sets their public fields that the scene names.
    GameObject Add(GameObject target, params Type[] components)
    {
        foreach (Type type in components)
        {
            Component component = target.AddComponent(type);
            // Only the public fields whose name is a key are set; every other field keeps the
            // value the script gives it.
            foreach (FieldInfo field in type.GetFields().Where(f => fields.ContainsKey(f.Name)))
            {
                field.SetValue(component, fields[field.Name]);
            }
        }
        return target;
    }
}
