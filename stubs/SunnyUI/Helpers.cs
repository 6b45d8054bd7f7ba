// Part of the stand-in for the Sunny.UI control library (not the real library): enums and static helpers.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray, Purple, LayuiGreen, LayuiRed, LayuiOrange, DarkBlue, Black, White }

    public enum UIDropDownStyle { DropDown, DropDownList }

    [Flags]
    public enum UICornerRadiusSides { None = 0, LeftTop = 1, RightTop = 2, RightBottom = 4, LeftBottom = 8, All = 15 }

    public static class UIStyles
    {
        public static IEnumerable<UIStyle> PopularStyles() => new[]
        {
            UIStyle.Blue, UIStyle.Green, UIStyle.Orange, UIStyle.Red, UIStyle.Gray, UIStyle.Purple,
            UIStyle.LayuiGreen, UIStyle.LayuiRed, UIStyle.LayuiOrange, UIStyle.DarkBlue, UIStyle.Black
        };
    }

    public static class EnumEx
    {
        /// <summary>The value's Description attribute if it has one, else its name.</summary>
        public static string DisplayText(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var desc = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return desc?.Description ?? value.ToString();
        }

        /// <summary>Parses an enum name ignoring case; null or unknown text gives default(T).</summary>
        public static T ToEnum<T>(this string text) where T : struct =>
            Enum.TryParse(text, true, out T result) ? result : default(T);
    }
}
