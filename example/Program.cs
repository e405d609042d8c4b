// The host's part of the engine for this game: builds scene 0 (the run) and scene 1 (the shop)
// from the scripts, as the editor wires them, and plays them from typed commands.
using System;
using System.Globalization;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Builds scene 0 first, then carries out one command per input line until standard input ends;
    /// nothing runs after the last command's frames.
    /// </summary>
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null) Do(line);
    }

    /// <summary>
    /// Tests call this once per session, so the list is cleared first to keep Run at index 0 and
    /// Shop at index 1 however often it runs; only scene 0 is built here.
    /// </summary>
    public static void Start()
    {
        Engine.BuildList.Clear();
        Engine.BuildList.Add(Run);
        Engine.BuildList.Add(Shop);
        Engine.Load(0);
    }

    // Carries out one command, then runs one frame (wait, or press with seconds, runs 60 to a second);
    // a press then lets go of the button for a frame.
    public static void Do(string line)
    {
        // Runs of spaces count as one, and a blank line returns before any frame runs.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // When several objects share the name in words[1], the first in scene order is the target.
        var target = words.Length > 1 ? Engine.Objects.FirstOrDefault(o => o.name == words[1]) : null;
        // Only the last word is tried as a number, so "wait 0.05" and "press LeftButton 0.1" are
        // timed while "press PurchaseButton2" is not; a failed parse leaves number at 0.
        bool numbered = float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out float number);
        Button held = null;
        // Seconds become frames at 60 a second, rounded: 0.05 gives 3, 0.1 gives 6, 0.5 gives 30,
        // and "wait 0" or a negative wait runs no frame.
        int frames = 1, timed = (int)Math.Round(number * Engine.FrameRate);
        // The order of the tests matters: show and a timed wait need no target, any other one-word
        // command is refused before the lookup, and only then is a missing object reported; touch
        // sends OnTriggerEnter to each component of the target, carrying a collider on a new
        // off-scene object tagged with the third word.
        if (words[0] == "show") Show();
        else if (words[0] == "wait" && numbered) frames = timed;
        else if (words[0] == "wait" || words.Length < 2) Console.WriteLine("unknown command: " + line);
        else if (target == null) Console.WriteLine("no object " + words[1] + " in scene " + Engine.SceneIndex);
        else if (words[0] == "on" || words[0] == "off") target.SetActive(words[0] == "on");
        else if (words[0] == "move" && numbered) target.transform.position = new Vector3(target.transform.position.x, number, target.transform.position.z);
        else if (words[0] == "touch" && words.Length == 3) target.SendMessage("OnTriggerEnter", Asset(words[2]).AddComponent<Collider>());
        else if (words[0] == "press" && (held = target.GetComponent<Button>()) != null) { held.Press(); if (numbered) frames = timed; }
        else Console.WriteLine("unknown command: " + line);
        // Every command runs at least one frame, refused ones and show included, since frames
        // starts at 1.
        for (int i = 0; i < frames; i++) Engine.Frame();
        if (held == null) return;
        held.Release();
        Engine.Frame();
    }

    static void Show()
    {
        // Lists each active object's name and position, with its quoted text where it has a
        // TextMeshProUGUI and its material's name where it has a Renderer; inactive objects are
        // left out.
        Console.WriteLine("scene " + Engine.SceneIndex + ", timeScale " + Time.timeScale);
        foreach (var o in Engine.Objects.Where(o => o.activeSelf))
            Console.WriteLine("  " + o.name + " " + o.transform.position
                + (o.GetComponent<TextMeshProUGUI>() is TextMeshProUGUI t ? " \"" + t.text + "\"" : "")
                + (o.GetComponent<Renderer>() is Renderer r ? " " + r.material?.name : ""));
        // Saved values follow as key=value lines in ordinal key order.
        foreach (var line in PlayerPrefs.Lines) Console.WriteLine("  " + line);
    }

    /// <summary>
    /// Objects are created in the order frames visit them, so Bonus's script gets Start and Update
    /// ahead of every other script in scene 0.
    /// </summary>
    static void Run()
    {
        new GameObject("Bonus").AddComponent<StartingBonus>();
        var hero = new GameObject("Hero");
        hero.transform.position = new Vector3(0, 0.5f, 0);
        var skins = hero.AddComponent<mater>();
        skins.PlayerObject = hero;
        // Fills Material1 to Material15, each a material named after its field; the hero starts
        // dressed in Material1.
        Fill(skins, "Material", 1, name => new Material(name));
        hero.AddComponent<Renderer>().material = skins.Material1;
        hero.AddComponent<Collider>();
        var player = hero.AddComponent<New>();
        player.ScoreText = Text("ScoreText");
        player.BestText = Text("BestText");
        player.TotalLabel = Text("TotalLabel");
        var collector = hero.AddComponent<CoinCollector>();
        collector.coins = Text("Coins");
        collector.ScoreSource = hero;

        var camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 0.5f, -10);
        camera.AddComponent<CameraFollow>().CameraTarget = hero;
        var spawnPoint = new GameObject("SpawnPoint");
        // Parented before its position is set, so the stored offset is (-9, -19.5, 0) minus the
        // camera's (0, 0.5, -10), that is (-9, -20, 10), and the point keeps that offset as the
        // camera moves.
        spawnPoint.transform.parent = camera.transform;
        spawnPoint.transform.position = new Vector3(-9, -19.5f, 0);

        var spawner = new GameObject("Spawner");
        player.spawn = spawner;
        var rows = spawner.AddComponent<spawn>();
        rows.PrefabOne = Obstacle("PrefabOne");
        rows.PrefabTwo = Obstacle("PrefabTwo");
        rows.SpawnPoint = spawnPoint;

        var background = new GameObject("Background");
        var backgrounds = background.AddComponent<backmater>();
        backgrounds.BackgroundObject = background;
        Fill(backgrounds, "BackgroundMaterial", 1, name => new Material(name));
        background.AddComponent<Renderer>().material = backgrounds.BackgroundMaterial1;

        var starter = new GameObject("Starter").AddComponent<LevelStarter>();
        starter.StartButton = Panel("StartButton", true);
        starter.ReadyPanel = Panel("ReadyPanel", false);
        starter.ReadyPanel.AddComponent<Star>();
        starter.OpeningPanel = Panel("OpeningPanel", false);
        starter.JumpButton = Panel("JumpButton", false);
        starter.MenuButton = Panel("MenuButton", false);
        starter.ShopPanel = Panel("ShopPanel", true);
        starter.CloseButton = Panel("CloseButton", true);
        starter.MaterialChooserA = Panel("MaterialChooserA", true);
        starter.MaterialChooserB = Panel("MaterialChooserB", true);

        // Controls starts inactive and frames skip inactive objects, so PauseToggle gets no Start
        // or Update until it is switched on.
        var pause = Panel("Controls", false).AddComponent<PauseToggle>();
        pause.canvasic = Panel("PauseMenu", false);
        pause.canvasic2 = Panel("Hud", true);
        pause.LeftButton = Button("LeftButton");
        pause.RightButton = Button("RightButton");

        // Both start inactive; their scripts get Start on the first frame after they are switched
        // on.
        Panel("Restart", false).AddComponent<RestartCoinReward>().RestartScoreSource = hero;
        Panel("Shop", false).AddComponent<SHOP>();
    }

    static void Shop()
    {
        var skins = new GameObject("Purch").AddComponent<Purch>();
        Fill(skins, "PurchaseButton", 2, Button);
        var skinIcons = new GameObject("icons111").AddComponent<icons111>();
        // For items 2 to 15 each locked icon starts shown and each unlocked one hidden.
        Fill(skinIcons, "ItemLockedIcon", 2, name => Panel(name, true));
        Fill(skinIcons, "ItemUnlockedIcon", 2, name => Panel(name, false));
        Fill(new GameObject("vibor").AddComponent<vibor>(), "OptionButton", 1, Button);

        var backgrounds = new GameObject("backpurch").AddComponent<backpurch>();
        Fill(backgrounds, "ShopButton", 2, Button);
        var backgroundIcons = new GameObject("icoback").AddComponent<icoback>();
        Fill(backgroundIcons, "BackgroundLockedIcon", 2, name => Panel(name, true));
        Fill(backgroundIcons, "BackgroundUnlockedIcon", 2, name => Panel(name, false));
        Fill(new GameObject("backvib").AddComponent<backvib>(), "VibeButton", 1, Button);

        // It shares the name Coins with scene 0's text; loading clears the object list, so only
        // one of them is ever in it.
        new GameObject("CoinCounter").AddComponent<CoinCounter>().sche = Text("Coins");
        var ad = new GameObject("k1000coins").AddComponent<k1000coins>();
        ad.AdButton = Button("AdButton");
        ad.ButtonObject = ad.AdButton.gameObject;
        ad.PanelObject = Panel("PanelObject", true);
        Panel("Exit", false).AddComponent<EXIT>();
    }

    // An asset outside the scene: only its copies are in it.
    static GameObject Asset(string tag)
    {
        // Removed from the scene list at once, so frames never run its scripts and commands cannot
        // find it by name; its tag equals the name it was made with.
        var asset = new GameObject(tag) { tag = tag };
        Engine.Objects.Remove(asset);
        return asset;
    }

    static Transform Obstacle(string name)
    {
        // The tag stays Dead after the rename, so both prefabs carry tag Dead while their copies
        // are named PrefabOne(Clone) or PrefabTwo(Clone).
        var prefab = Asset("Dead");
        prefab.name = name;
        prefab.AddComponent<Delite>();
        prefab.AddComponent<Collider>();
        return prefab.transform;
    }

    static GameObject Panel(string name, bool active)
    {
        var panel = new GameObject(name);
        panel.SetActive(active);
        return panel;
    }

    static GameObject Text(string name)
    {
        var text = new GameObject(name);
        text.AddComponent<TextMeshProUGUI>();
        return text;
    }

    // Blank placeholder sprites, a distinct one for the pressed state.
    static Button Button(string name)
    {
        var button = new GameObject(name);
        // Added before the Button, since Press and Release read the Image from the same object.
        button.AddComponent<Image>().sprite = new Sprite();
        var swap = button.AddComponent<Button>();
        swap.spriteState = new SpriteState { pressedSprite = new Sprite() };
        return swap;
    }

    // Fills the fields NAME<from> to NAME15 with objects named after them.
    static void Fill(object script, string field, int from, Func<string, object> make)
    {
        // Fields are looked up by name among the script's public fields; a name the script lacks
        // makes GetField return null and the loop throw. Starting from 2 fills 14 fields.
        for (int i = from; i <= 15; i++) script.GetType().GetField(field + i).SetValue(script, make(field + i));
    }
}
