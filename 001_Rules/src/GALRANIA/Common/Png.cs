using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GALRANIA.Common
{
	/// <summary>
	/// Create a cursor from a bitmap resource and cache it by the resource name
	/// </summary>
    internal class Png
	{
		/// <nodoc />
		[DllImport("user32.dll")]
		public static extern bool GetIconInfo(IntPtr hIcon, ref IconInfo pIconInfo);

		/// <nodoc />
		[DllImport("user32.dll")]
		public static extern IntPtr CreateIconIndirect(ref IconInfo icon);

		/// <nodoc />
		[DllImport("user32.dll")]
		public static extern bool DestroyIcon(IntPtr hIcon);

		/// <nodoc />
        [DllImport("gdi32.dll")]
		public static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Retrieve cursor data from a cache, possibly update the cache
		/// </summary>
		/// <param name="resourceName">An identifier of a resource</param>
		/// <returns>A cursor allocated from a resource and associated data</returns>
		/// <remarks>
		/// The cache keeps repeated requests from exhausting GDI resources
		/// </remarks>
		static internal CursorData CreateCursor(string resourceName)
		{
			// Cursors are cached for the life of the process. The cache holds the handles and
			// never destroys them.
			if (Cursors.ContainsKey(resourceName))
			{
				return Cursors[resourceName];
			}
			CursorData cursorData;
			using (Bitmap bitmap = (Bitmap)VellaRel._3.Properties.Resources.ResourceManager.GetObject(resourceName))
			{
				// The type Mono.Runtime exists only under Mono, which is how that runtime is
				// detected.
				if (null != Type.GetType("Mono.Runtime"))
				{
					// Mono has no user32/gdi32: the icon of the bitmap, saved as a cursor file (type 2, hot spot), gives the cursor
					System.IO.MemoryStream stream = new System.IO.MemoryStream();
					Icon.FromHandle(bitmap.GetHicon()).Save(stream);
					byte[] file = stream.ToArray();
					// In the icon file header, byte 2 is the image type: 1 is an icon, 2 is a
					// cursor. For a cursor, offsets 10 and 12 of the first entry hold the hot spot
					// X and Y.
					file[2] = 2;
					// The hot spot sits at 3/8 of the size: a 32-pixel bitmap gives 12.
					BitConverter.GetBytes((short)((bitmap.Width * 3) / 8)).CopyTo(file, 10);
					BitConverter.GetBytes((short)((bitmap.Height * 3) / 8)).CopyTo(file, 12);
					cursorData = new CursorData(new Cursor(new System.IO.MemoryStream(file)), IntPtr.Zero);
					Cursors.Add(resourceName, cursorData);
					return cursorData;
				}
				IntPtr hIcon = bitmap.GetHicon();
				IconInfo iconInfo = new IconInfo();
				// GetIconInfo hands back new mask and color bitmaps, which are deleted below once
				// the cursor exists.
				GetIconInfo(hIcon, ref iconInfo);
				// Clearing fIcon makes CreateIconIndirect build a cursor, so the hot spot is used.
				iconInfo.fIcon = false;
				iconInfo.xHotspot = (bitmap.Width * 3) / 8;
				iconInfo.yHotspot = (bitmap.Height * 3) / 8;
				IntPtr hIcon2 = CreateIconIndirect(ref iconInfo);
				Cursor cursor = new Cursor(hIcon2);
				if (IntPtr.Zero != iconInfo.hbmMask)
				{
					DeleteObject(iconInfo.hbmMask);
				}
				if (IntPtr.Zero != iconInfo.hbmColor)
				{
					DeleteObject(iconInfo.hbmColor);
				}
				// Only the first icon is destroyed. hIcon2 backs the Cursor and is kept in
				// CursorData.
				DestroyIcon(hIcon);
				cursorData = new CursorData(cursor, hIcon2);
			}
			Cursors.Add(resourceName, cursorData);
			return cursorData;
		}

		// simplify the resource handling
		private static readonly IDictionary<string, CursorData> Cursors = new Dictionary<string, CursorData>();
    }
}
