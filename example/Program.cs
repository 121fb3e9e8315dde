using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace Evnorix.UIGuidesAndRulers
{
    /// <summary>
    /// Does the editor's part for one guide: creates it on a rect, sets its inspector fields and
    /// sends it one edit-mode frame's messages.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 8 || args[0] != "UIGuide" && args[0] != "UISimpleGuide")
            {
                Console.WriteLine("usage: UIGuide|UISimpleGuide Horizontal|Vertical x y width height pivotX pivotY [hide] [nofill]");
                return 1;
            }

            var numbers = Array.ConvertAll(args[2..8], arg => float.Parse(arg, CultureInfo.InvariantCulture));
            var rectTransform = new RectTransform
            {
                position = new Vector3(numbers[0], numbers[1], 0),
                sizeDelta = new Vector2(numbers[2], numbers[3]),
                pivot = new Vector2(numbers[4], numbers[5])
            };
            var hide = Array.IndexOf(args, "hide", 8) >= 0;

            MonoBehaviour guide;
            if (args[0] == "UISimpleGuide")
                guide = new UISimpleGuide { rectTransform = rectTransform, direction = Enum.Parse<UISimpleGuide.Direction>(args[1]), hide = hide };
            else
                guide = new UIGuide { rectTransform = rectTransform, direction = Enum.Parse<UIGuide.Direction>(args[1]), hide = hide, fill = Array.IndexOf(args, "nofill", 8) < 0 };

            // Both messages are private, so the engine finds them by name; UIGuide has no LateUpdate.
            foreach (var message in new[] { "LateUpdate", "OnDrawGizmos" })
                guide.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(guide, null);

            Console.WriteLine("sizeDelta " + rectTransform.sizeDelta);
            return 0;
        }
    }
}
