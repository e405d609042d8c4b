// Stand-in for the engine's UI, text and ad packages, not those packages: only the members that
// the scripts in src/ and the example host call.
using System;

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
    // There is no ad network: an ad is always ready, and showing one writes a line.
    public static class Advertisement
    {
        public static bool IsReady(string placementId) => true;
        public static void Show(string placementId) => Console.WriteLine("ad shown: " + placementId);
    }
}
