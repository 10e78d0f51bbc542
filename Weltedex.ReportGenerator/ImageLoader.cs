/*
 * Loads a bitmap from a path, and falls back to invalidimage.jpg in the images folder beside the
 * executable when the path is null, empty or names no existing file.
 */
using System.Drawing;
using System;
using System.IO;
namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ImageLoader.
	/// </summary>
	public class ImageLoader
	{
		#region Public static methods
		public static Bitmap GetBitmap(String path)
		{
			if((path==null) || (path==String.Empty) || (!File.Exists(path)))
			{
				FileInfo info = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
				String directory = info.DirectoryName;
				directory = Path.Combine(directory, "images", "invalidimage.jpg");
                return new Bitmap(directory);
			}

			return new Bitmap(path);
		}
		#endregion
	}

}
