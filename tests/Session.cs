using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the example's scenes with the host's commands, from no saved values.
public abstract class Session
{
    protected Session()
    {
        PlayerPrefs.DeleteAll();
        Advertisement.Ready = new List<string> { "video", "rewardedVideo" };
        Advertisement.Outcome = ShowResult.Finished;
        Host.Start();
    }

    protected static void Play(params string[] lines)
    {
        foreach (var line in lines) Host.Do(line);
    }

    // What the commands print, such as the ad service's lines.
    protected static string Printed(params string[] lines)
    {
        var output = new StringWriter();
        var console = System.Console.Out;
        System.Console.SetOut(output);
        try { Play(lines); }
        finally { System.Console.SetOut(console); }
        return output.ToString();
    }

    protected static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);
    protected static bool Shown(string name) => Find(name).activeSelf;
    protected static string Text(string name) => Find(name).GetComponent<TextMeshProUGUI>().text;
    protected static float Height(string name) => Find(name).transform.position.y;
}
