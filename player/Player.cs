// Stand-in for Unity's player: builds the game's five scenes in code, runs the frames and takes
// typed commands on standard input (tap NAME, wait SECONDS, show, quit).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds a scene from its text lines, creating objects, adding components found by type name,
/// wiring button clicks and filling scripts' public fields by reflection, then runs fixed 0.02 s
/// frames. A frame starts newly active behaviours, calls Update, counts simulated animation clips
/// that send end events, and last switches scene if LoadScene asked for one. The scene name, the
/// started set and the clip counters are reset together on each load, and Launch must run before
/// Command.
/// </summary>
public static class Player
{
    /// <summary>
    /// wait N runs Math.Round(N / 0.02) frames, so wait 0.52 is 26 frames and wait 4.1 is 205.
    /// </summary>
    const float Step = 0.02f;

    // One object a line: [-]name[*count][/parent]: components [= Script.Method]
    // "-" starts inactive; "*9" makes name01..name09, whose buttons pass their number.
    static readonly Dictionary<string, string[]> Scenes = new Dictionary<string, string[]>
    {
        ["title"] = new[] {
            "start: Image Button start_btn = start_btn.SceneLoad",
            "reset: Image Button reset_point = reset_point.Reset_Tap",
            "reset_confirm: Image",
            "yes/reset_confirm: Image Button yes_btn = yes_btn.Yes_Tap",
            "no/reset_confirm: Image Button no_btn = no_btn.No_Tap",
            "admob: Admob",
        },
        ["stage_sel"] = new[] {
            "stage: Image StageNo_Disp",
            "explain: SpriteRenderer",
            "illust: SpriteRenderer",
            "cnt*6: Image",
            "score: Stage_Disp",
            "start: Image Button selstart_btn = selstart_btn.SceneLoad",
            "list: Image Button stage_btn = stage_btn.SceneLoad",
        },
        ["stagelist"] = new[] {
            "stage*9: SpriteRenderer Button = Stage_Move.SceneLoad",
            "stages: StageList_Disp Stage_Move",
            "back: Image Button stagesel_btn = stagesel_btn.SceneLoad",
        },
        ["game"] = new[] {
            "board: Countdown Panel_tap Shuffle_panel Bba_disp TimeDisp",
            "countdown: Image",
            "panel*20: Button Image = Panel_tap.Open_disp",
            "time*4: Image",
            "kusoboy: SpriteRenderer Animator Kusoboy_run",
            "-bba*9: SpriteRenderer Animator Bba_run",
            "jadge_ok: Image okng_disp",
            "jadge_ng: Image okng_disp",
            "sukesuke_btn: Image Button Sukesuke_btn = Sukesuke_btn.SukeSuke_Tap",
            "sukesuke: Image",
            "reward_alart: Image",
            "reward_yes/reward_alart: Image Button reward_yes = reward_yes.Reward_Yes",
            "home: Image Button Title_btn = Title_btn.SceneLoad",
        },
        ["gameover"] = new[] {
            "over: over_disp",
            "-gameclear: Image",
            "-allclear: Image",
            "-gameover: Image",
            "clear_stage: SpriteRenderer",
            "home_btn: Image Button Overtitle_btn = Overtitle_btn.SceneLoad",
            "home_btn02: Image Button Overtitle_btn = Overtitle_btn.SceneLoad",
            "retry_btn: Image Button Overretry_btn = Overretry_btn.SceneLoad",
            "next_btn: Image Button stagesel_btn = stagesel_btn.SceneLoad",
        },
    };

    // GameObject fields whose object has another name.
    static readonly Dictionary<string, string> Links = new Dictionary<string, string>
    {
        ["ok_disp"] = "jadge_ok",
        ["ng_disp"] = "jadge_ng",
    };

    static string scene;
    /// <summary>
    /// Behaviours that have had Start: only they get Update, and only they get OnDestroy when the
    /// scene is left.
    /// </summary>
    static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
    /// <summary>
    /// Consecutive playing frames for each Animator or okng_disp.
    /// </summary>
    static readonly Dictionary<Component, int> clips = new Dictionary<Component, int>();

    public static void Main()
    {
        Launch();
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Command(line);
        }
    }

    public static void Launch()
    {
        // Drops a switch left pending from an earlier run, which the first frame would otherwise
        // carry out right after the title loads.
        SceneManager.loading = null;
        Load("title");
        Frame();
    }

    public static void Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        if (words[0] == "tap" && words.Length == 2)
        {
            Tap(words[1]);
            Frame();
        }
        else if (words[0] == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            for (long i = (long)Math.Round(seconds / Step); i > 0; i--) Frame();
        }
        else if (words[0] == "show" && words.Length == 1)
        {
            Show();
        }
        else
        {
            Console.WriteLine("unknown command: " + line.Trim());
        }
    }

    static void Load(string name)
    {
        Console.WriteLine("scene " + name);
        scene = name;
        // Only behaviours that reached Start get OnDestroy, and they get it before the objects go.
        foreach (var b in started) Call(b, "OnDestroy");
        GameObject.scene.Clear();
        started.Clear();
        clips.Clear();
        foreach (var line in Scenes[name])
        {
            var parts = line.Split(": ");
            var body = parts[1].Split(" = ");
            // A parent after the slash must be listed earlier, since Named sees only objects
            // already built.
            var head = parts[0].TrimStart('-').Split('/');
            var counted = head[0].Split('*');
            int count = counted.Length > 1 ? int.Parse(counted[1]) : 0;
            // Without *N, count is 0 and the loop runs once with number 0; stage*9 runs numbers 1
            // to 9, named stage01 to stage09.
            for (int number = Math.Min(count, 1); number <= count; number++)
            {
                var o = new GameObject(count == 0 ? counted[0] : counted[0] + number.ToString("00"));
                GameObject.scene.Add(o);
                o.SetActive(!parts[0].StartsWith("-"));
                if (head.Length > 1) o.transform.parent = Named(head[1]).transform;
                foreach (var type in body[0].Split(' ')) o.AddComponent(TypeOf(type));
                // Number 0 marks an uncounted object, whose handler is called with no argument.
                if (body.Length > 1) Wire(o.GetComponent<Button>(), body[1].Split('.'), number);
            }
        }
        // Fields are filled once every object exists, so any object of the scene can be named; the
        // list is copied because Sound may add objects.
        foreach (var b in GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList()) Inspect(b);
    }

    static Type TypeOf(string name)
    {
        var engine = typeof(GameObject).Assembly;
        return typeof(Inisial).Assembly.GetType(name) ?? engine.GetType("UnityEngine." + name) ?? engine.GetType("UnityEngine.UI." + name);
    }

    static GameObject Named(string name)
    {
        return GameObject.scene.FirstOrDefault(o => o.name == name);
    }

    // A button calls the script on its own object, else the scene's one script of that type.
    static void Wire(Button button, string[] handler, int number)
    {
        // The script is looked up at click time, with the button's own components first, and First
        // throws when none matches. Counted buttons pass their number, so stage03 calls
        // Stage_Move.SceneLoad(3).
        button.onClick = () =>
        {
            var all = button.gameObject.components.Concat(GameObject.scene.SelectMany(o => o.components));
            var script = all.First(c => c.GetType().Name == handler[0]);
            script.GetType().GetMethod(handler[1]).Invoke(script, number > 0 ? new object[] { number } : null);
        };
    }

    // The Inspector's part: placeholder art, the scene's sound of that name, objects by name.
    static void Inspect(MonoBehaviour b)
    {
        // Only public instance fields are filled. A Sprite field gets a blank one named after the
        // field, which show prints; a GameObject field named bba gets the script's own object,
        // ok_disp and ng_disp map through Links, and others look up their name with obj_ removed,
        // null if absent.
        foreach (var field in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (field.FieldType == typeof(Sprite))
                field.SetValue(b, new Sprite { name = field.Name });
            else if (field.FieldType == typeof(AudioSource))
                field.SetValue(b, Sound(field.Name));
            else if (field.FieldType == typeof(GameObject))
                field.SetValue(b, field.Name == "bba" ? b.gameObject : Named(Links.TryGetValue(field.Name, out var link) ? link : field.Name.Replace("obj_", "")));
        }
    }

    static AudioSource Sound(string name)
    {
        // A same-named object is reused, so same-named fields share one source; otherwise a bare
        // object with an AudioSource is added.
        var o = Named(name);
        if (o == null)
        {
            o = new GameObject(name);
            GameObject.scene.Add(o);
            o.AddComponent<AudioSource>();
        }
        return o.GetComponent<AudioSource>();
    }

    static IEnumerable<MonoBehaviour> Active()
    {
        return GameObject.scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
    }

    static void Call(MonoBehaviour b, string method)
    {
        b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
    }

    static void Frame()
    {
        Time.deltaTime = Step;
        // Start comes before Update, so a behaviour activated during one frame's Update first
        // updates in the next frame.
        StartPending();
        foreach (var b in Active().Where(started.Contains))
        {
            if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
        }
        foreach (var o in GameObject.scene.ToList())
        {
            var animator = o.GetComponent<Animator>();
            // An Animator counts only while ng_flg is true; after 1 s, 50 frames, its scripts get
            // Anim_end.
            if (animator != null) Clip(animator, animator.GetBool("ng_flg"), 1f, "Anim_end");
            var mark = o.GetComponent<okng_disp>();
            // An okng_disp counts whenever its object is active: 0.5 s is 25 frames, so a tap
            // followed by wait 0.52 (26 frames) outlasts it.
            if (mark != null) Clip(mark, true, 0.5f, "Disp_End");
        }
        if (SceneManager.loading != null)
        {
            var next = SceneManager.loading;
            // Cleared before Load, so a LoadScene from the new scene's Awake or Start waits for
            // the next frame; the new scene gets Awake and Start now and Update in the next frame.
            SceneManager.loading = null;
            Load(next);
            StartPending();
        }
    }

    // Awake and Start for every behaviour that is newly active, again while a Start activates more.
    static void StartPending()
    {
        List<MonoBehaviour> fresh;
        // Every fresh behaviour gets Awake before any gets Start, and only those still active when
        // reached are marked started; one that an Awake hid gets Awake again when it next turns
        // active.
        while ((fresh = Active().Where(b => !started.Contains(b)).ToList()).Count > 0)
        {
            foreach (var b in fresh) Call(b, "Awake");
            foreach (var b in fresh.Where(b => b.gameObject.activeInHierarchy))
            {
                started.Add(b);
                Call(b, "Start");
            }
        }
    }

    // Animation events, as the clips would send them once they have played for their length.
    static void Clip(Component c, bool playing, float length, string message)
    {
        clips[c] = playing && c.gameObject.activeInHierarchy ? clips.GetValueOrDefault(c) + 1 : 0;
        // Firing needs Math.Round(length / Step) frames; the reset lets a clip that is still
        // playing fire again after each full length, and stopping or hiding restarts it from zero.
        if (clips[c] >= Math.Round(length / Step))
        {
            clips[c] = 0;
            c.gameObject.SendMessage(message);
        }
    }

    static void Tap(string name)
    {
        // Takes the first object of that name with a Button, in build order; the refusals are
        // checked in this order: missing, hidden (the object or a parent inactive), then locked.
        var button = GameObject.scene.Select(o => o.GetComponent<Button>()).FirstOrDefault(x => x != null && x.gameObject.name == name);
        if (button == null) Console.WriteLine("can't tap " + name + ": no such button in " + scene);
        else if (!button.gameObject.activeInHierarchy) Console.WriteLine("can't tap " + name + ": hidden");
        else if (!button.enabled) Console.WriteLine("can't tap " + name + ": locked");
        else button.onClick();
    }

    static void Show()
    {
        Console.WriteLine(scene);
        foreach (var o in GameObject.scene.Where(o => o.activeInHierarchy))
        {
            var image = o.GetComponent<Image>();
            var renderer = o.GetComponent<SpriteRenderer>();
            var button = o.GetComponent<Button>();
            var animator = o.GetComponent<Animator>();
            // Only objects with an Image, SpriteRenderer or Button are listed; an Image's sprite
            // wins, and a missing sprite prints as -.
            if (image == null && renderer == null && button == null) continue;
            var sprite = image != null ? image.sprite : renderer?.sprite;
            var line = o.name + " " + (sprite?.name ?? "-") + (button != null && !button.enabled ? " locked" : "");
            // True animator bools follow, so a kusoboy with no sprite and ng_flg set prints as
            // kusoboy - ng_flg.
            if (animator != null) line += string.Concat(animator.bools.Where(p => p.Value).Select(p => " " + p.Key));
            Console.WriteLine(line);
        }
    }
}
