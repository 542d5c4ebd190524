using System.Drawing;
using static IXREVAN.UI.ColorManager;
using IXREVAN.PingMonitor.Core.Properties;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// Host State extension methods
	/// </summary>
	public static class HostStateExtension
	{
		/// <summary>
		/// Gets the display name.
		/// </summary>
		/// <param name="state">The state.</param>
		public static string GetDisplayName(this HostState state)
		{
			switch (state)
			{
				case HostState.Up: return Resources.String568;
				case HostState.Down: return Resources.String567;
				case HostState.Pending: return Utils.Properties.Resources.Pending;
				// Any state other than Up, Down or Pending has no display name and returns null.
				default: return null;
			}
		}

		/// <summary>
		/// Gets the type of the state interval.
		/// </summary>
		/// <param name="state">The state.</param>
		public static StateIntervalType GetIntervalType(this HostState state)
		{
			switch (state)
			{
				case HostState.Up: return StateIntervalType.Up;
				case HostState.Down: return StateIntervalType.Down;
				case HostState.Pending: return StateIntervalType.Pending;
				// Any state other than Up, Down or Pending maps to Pause.
				default: return StateIntervalType.Pause;
			}
		}

		/// <summary>
		/// Gets the color of the highlight.
		/// </summary>
		/// <param name="state">The state.</param>
		/// <returns></returns>
		public static Color GetHighlightColor(this HostState state)
		{
			switch (state)
			{
				case HostState.Up: return UIPaletteColors.Green;
				case HostState.Down: return UIPaletteColors.Red;
				case HostState.Pending: return UIPaletteColors.Gray;
				// Any other state gets Color.Empty, meaning no highlight colour.
				default: return Color.Empty;
			}
		}
	}
}
