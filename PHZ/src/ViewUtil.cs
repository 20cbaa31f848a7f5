/*
 * UI helpers: game display names, the current game type's name, single-digit Chinese numerals, and
 * background and title textures loaded from Resources.
 */
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public static class ViewUtil
    {
        /// <summary>
        /// Four display names in the same order as the GameType members.
        /// </summary>
        public static readonly string[] GameName = { "碰胡子", "歪胡子", "临湘歪胡子", "六胡抢" };

        /// <summary>
        /// Returns the enum member name, not the display name from GameName.
        /// </summary>
        public static string GetGameType() => ControllerManager.GType.ToString();

        /// <summary>
        /// Indexes a ten-character string, so only 0 to 9 work; GetChineseNum(3) returns the fourth
        /// character, and 10 or a negative number throws.
        /// </summary>
        public static string GetChineseNum(int number) => "零一二三四五六七八九"[number].ToString();

        public static GImage LoadBg(string name, GComponent view)
        {
            var image = new GImage();
            // Loads from a Resources folder subpath; the argument is only the file name without
            // extension.
            image.texture = new NTexture(Resources.Load<Texture>("Bg/" + name));
            image.SetSize(view.width, view.height);
            // Index 0 puts the image behind every existing child. Its size is copied once and does
            // not follow later resizes of the view.
            view.AddChildAt(image, 0);
            return image;
        }

        public static NTexture LoadTitle(string name) => new NTexture(Resources.Load<Texture>("Title/" + name));
    }
}
