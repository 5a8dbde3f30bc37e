/*
 * Builds one shared 16×16 image list for signal trees from an embedded PNG strip, the first time
 * the type is used. After loading, six of its images are registered through comctl32 as overlay
 * images 1 to 6, so tree nodes can ask for those overlays by number. Each Overlay constant pairs
 * with an OverlayIndex constant that names the image used for it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace qualelia.IoConfiguration
{
	public class SignalTreeImageList
	{
		#region variables
		private static ImageList list;

		/// <summary>
		/// These are the overlay numbers passed as iOverlay, each paired with the image index of
		/// the same name below.
		/// </summary>
		public static readonly int OverlayInvalid = 1;
		public static readonly int OverlayDisabled = 2;
		public static readonly int OverlayNew = 3;
		public static readonly int OverlayProcessorError = 4;
		public static readonly int OverlayLocked = 5;
		public static readonly int OverlayLockedGreen = 6;

		public static readonly int OverlayInvalidIndex = 24;
		public static readonly int OverlayDisabledIndex = 25;
		public static readonly int OverlayNewIndex = 61;
		public static readonly int OverlayProcessorErrorIndex = 70;
		public static readonly int OverlayLockedIndex = 84;
		public static readonly int OverlayLockedGreenIndex = 182;
		#endregion

		[DllImport("comctl32.dll", EntryPoint = "ImageList_SetOverlayImage")]
		private static extern int ImageList_SetOverlayImage(IntPtr handle, int iImage, int iOverlay);

		static SignalTreeImageList()
		{
			list = new ImageList();
			list.ColorDepth = ColorDepth.Depth24Bit;
			list.ImageSize = new Size(16, 16);
			list.TransparentColor = Color.Magenta;

			Assembly assembly = Assembly.GetAssembly(typeof(SignalTreeImageList));
			// If the resource name does not match, the stream is null, construction fails, and
			// every later use of the type throws TypeInitializationException.
			Stream stream = assembly.GetManifestResourceStream("qualelia.SignalTreeImageList.png");
			Bitmap strip = new Bitmap(stream);
			// AddStrip cuts the strip into 16-pixel-wide images, so image index i is the slice
			// starting at x = 16 × i.
			list.Images.AddStrip(strip);

			// Overlays are registered after AddStrip so the named image indices exist; reading
			// Handle makes the native list behind them.
			ImageList_SetOverlayImage(list.Handle, OverlayInvalidIndex, OverlayInvalid);
			ImageList_SetOverlayImage(list.Handle, OverlayDisabledIndex, OverlayDisabled);
			ImageList_SetOverlayImage(list.Handle, OverlayNewIndex, OverlayNew);
			ImageList_SetOverlayImage(list.Handle, OverlayProcessorErrorIndex, OverlayProcessorError);
			ImageList_SetOverlayImage(list.Handle, OverlayLockedIndex, OverlayLocked);
			ImageList_SetOverlayImage(list.Handle, OverlayLockedGreenIndex, OverlayLockedGreen);
		}

		#region properties
		public static ImageList List { get { return list; } }
		#endregion
	}
}
