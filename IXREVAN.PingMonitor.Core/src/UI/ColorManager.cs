using System.Drawing;

namespace IXREVAN.UI
{
	/// <summary>
	/// Colours of the user interface: the palette that states, qualities and severities are
	/// highlighted with, and the palette that tells several series of one chart apart.
	/// </summary>
	public static class ColorManager
	{
		public static class UIPaletteColors
		{
			public static readonly Color Blue = Color.Blue;
			public static readonly Color Brown = Color.Brown;
			public static readonly Color DarkBlue = Color.DarkBlue;
			public static readonly Color DarkGray = Color.DarkGray;
			public static readonly Color DarkGreen = Color.DarkGreen;
			public static readonly Color DarkRed = Color.DarkRed;
			public static readonly Color Gold = Color.Gold;
			public static readonly Color Gray = Color.Gray;
			public static readonly Color Green = Color.Green;
			public static readonly Color LightGray = Color.LightGray;
			public static readonly Color Orange = Color.Orange;
			public static readonly Color Red = Color.Red;
			public static readonly Color Teal = Color.Teal;
			public static readonly Color Violet = Color.Violet;
			public static readonly Color Yellow = Color.Yellow;
		}

		/// <summary>
		/// Series colours in the order they are given out: item 0 first.
		/// </summary>
		public static readonly Color[] MultipleItemsPaletteColors = new Color[]
		{
			UIPaletteColors.Blue, UIPaletteColors.Orange, UIPaletteColors.Green, UIPaletteColors.Red,
			UIPaletteColors.Violet, UIPaletteColors.Brown, UIPaletteColors.Teal, UIPaletteColors.Gold
		};
	}
}
