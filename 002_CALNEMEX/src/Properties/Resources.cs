/*
 * Builds the three car icons on request through a ResourceManager subclass, so no stored resource
 * data is read. GetObject looks the name up in carColors and draws a new 32×32 bitmap of that
 * colour with a gray outline, and the name-only overload forwards to it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace CALNEMEX.Properties
{
    /// <summary>
    /// 程序资源：目标图标 RedCar、WhiteCar、YellowCar（按名称用 ResourceManager.GetObject 取）。
    /// 原图缺失，这里是同名的纯色占位图，在代码里生成，不用 .resx。
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The keys are case-sensitive, so "redcar" finds no colour and gets null.
        /// </summary>
        private static readonly Dictionary<string, Color> carColors = new Dictionary<string, Color>
        {
            { "RedCar", Color.Red }, { "WhiteCar", Color.White }, { "YellowCar", Color.Yellow }
        };

        internal static ResourceManager ResourceManager { get; } = new ImageResourceManager();

        private class ImageResourceManager : ResourceManager
        {
            // 未知名称返回 null
            public override object GetObject(string name, CultureInfo culture)
            {
                Color color;
                // The null check comes first because Dictionary.TryGetValue throws on a null key.
                if (name == null || !carColors.TryGetValue(name, out color))
                    return null;
                // Each call makes a new Bitmap, and the caller owns and disposes it.
                var image = new Bitmap(32, 32);
                using (var g = Graphics.FromImage(image))
                using (var brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, 0, 0, 32, 32);
                    // Width 31 is used because DrawRectangle covers x to x+width, so the outline
                    // lands on the last pixel, 31.
                    g.DrawRectangle(Pens.Gray, 0, 0, 31, 31);
                }
                return image;
            }

            public override object GetObject(string name) => GetObject(name, null);
        }
    }
}
