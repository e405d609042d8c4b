// Stand-in for the engine's UI, text and ad packages, not those packages: only the members that
// the scripts in src/ and the example host call.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public struct SpriteState
    {
        public Sprite pressedSprite;
    }

    public class Image : Component
    {
        public Sprite sprite;
        Sprite overridden;

        // Reads back the override where one is set, else the image's own sprite.
        public Sprite overrideSprite
        {
            get => overridden ?? sprite;
            set => overridden = value;
        }
    }

    // A sprite-swap button: while it is held, its Image shows the pressed sprite.
    public class Button : Component
    {
        public SpriteState spriteState;
        public void Press() => GetComponent<Image>().overrideSprite = spriteState.pressedSprite;
        public void Release() => GetComponent<Image>().overrideSprite = null;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text = "";
        public void SetText(string value) => text = value;
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    // There is no ad network: the placements in Ready have an ad, showing one writes a line, and the
    // player watches it to the end unless a test sets Outcome.
    public static class Advertisement
    {
        public static List<string> Ready = new List<string> { "video", "rewardedVideo" };
        public static ShowResult Outcome = ShowResult.Finished;

        public static bool IsReady(string placementId) => Ready.Contains(placementId);
        public static void Show(string placementId) => Show(placementId, new ShowOptions());

        public static void Show(string placementId, ShowOptions options)
        {
            if (!IsReady(placementId)) { options.resultCallback?.Invoke(ShowResult.Failed); return; }
            Console.WriteLine("ad shown: " + placementId);
            options.resultCallback?.Invoke(Outcome);
        }
    }
}
