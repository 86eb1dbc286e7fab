// Stand-in of Mono.Android's Android.Graphics and Android.Graphics.Drawables: bitmaps over real image
// bytes (System.Drawing, i.e. libgdiplus on Mono: decode, JPEG compress, crop, rotate and flip by a
// matrix, draw through a colour matrix), colours, typefaces from the app's assets, drawables of the
// app's Resources/drawable folder.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Content.Res;
using Android.Runtime;
using Img = System.Drawing.Bitmap;

namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
		internal Img image;

		protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal Bitmap(Img image)
		{
			this.image = image;
		}

		public int Height {
			get { return image == null ? 0 : image.Height; }
		}

		public int Width {
			get { return image == null ? 0 : image.Width; }
		}

		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
			var parameters = new EncoderParameters(1);
			parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long) quality);
			image.Save(stream, codec, parameters);
			return true;
		}

		public static Bitmap CreateBitmap(Bitmap src)
		{
			return new Bitmap(new Img(src.image));
		}

		/// <summary>A part of a bitmap, turned by the matrix (quarter turns and mirrorings).</summary>
		public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			var part = source.image.Clone(new System.Drawing.Rectangle(x, y, width, height), PixelFormat.Format32bppArgb);
			if (m != null)
				foreach (var turn in m.turns)
					part.RotateFlip(turn);
			return new Bitmap(part);
		}

		public static Bitmap CreateBitmap(int width, int height, Config config)
		{
			// The config argument is ignored and every bitmap is 32-bit ARGB, unlike Android,
			// which makes it in the config asked for.
			return new Bitmap(new Img(width, height, PixelFormat.Format32bppArgb));
		}

		public Config GetConfig()
		{
			return Config.argb8888;
		}

		/// <summary>
		/// Does nothing here; on Android a recycled bitmap frees its pixels and drawing from it
		/// later throws.
		/// </summary>
		public void Recycle()
		{
		}

		public sealed class CompressFormat : Java.Lang.Object
		{
			static readonly CompressFormat jpeg = new CompressFormat();

			CompressFormat()
			{
			}

			public static CompressFormat Jpeg {
				get { return jpeg; }
			}
		}

		public sealed class Config : Java.Lang.Object
		{
			internal static readonly Config argb8888 = new Config();

			Config()
			{
			}
		}
	}

	public class BitmapFactory : Java.Lang.Object
	{
		BitmapFactory()
		{
		}

		/// <summary>The image of the bytes, or null when they are not one (as Android).</summary>
		public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
		{
			try {
				using (var stream = new MemoryStream(data, offset, length))
				using (var img = new Img(stream))
					return new Bitmap(new Img(img));
			} catch (Exception) {
				return null;
			}
		}

		public static Bitmap DecodeFile(string pathName)
		{
			try {
				var bytes = File.ReadAllBytes(pathName);
				return DecodeByteArray(bytes, 0, bytes.Length);
			} catch (Exception) {
				return null;
			}
		}

		public sealed class Options : Java.Lang.Object
		{
			Options()
			{
			}
		}
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Bitmap bitmap;

		public Canvas(Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		/// <summary>Draws a bitmap, through the paint's colour matrix if it has one.</summary>
		public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint)
		{
			using (var g = System.Drawing.Graphics.FromImage(this.bitmap.image)) {
				var filter = paint == null ? null : paint.filter as ColorMatrixColorFilter;
				var img = filter == null ? bitmap.image : filter.matrix.Apply(bitmap.image);
				g.DrawImage(img, new System.Drawing.Rectangle((int) left, (int) top, img.Width, img.Height), 0, 0, img.Width, img.Height, System.Drawing.GraphicsUnit.Pixel);
			}
		}

		public void Restore()
		{
		}

		/// <summary>
		/// Save, Restore, Scale and Translate keep no state and DrawBitmap ignores them, so bitmaps
		/// land unscaled at the given left and top, unlike Android, where they transform later
		/// drawing.
		/// </summary>
		public int Save()
		{
			return 1;
		}

		public void Scale(float sx, float sy, float px, float py)
		{
		}

		public void Translate(float dx, float dy)
		{
		}
	}

	public struct Color
	{
		readonly uint argb;

		Color(uint argb)
		{
			this.argb = argb;
		}

		public static Color Black {
			get { return Argb(255, 0, 0, 0); }
		}

		public static Color Transparent {
			get { return new Color(0); }
		}

		public static Color Argb(int alpha, int red, int green, int blue)
		{
			return new Color((uint) (alpha << 24 | red << 16 | green << 8 | blue));
		}

		public static Color Rgb(int red, int green, int blue)
		{
			return Argb(255, red, green, blue);
		}
	}

	public class ColorMatrix : Java.Lang.Object
	{
		readonly float[] src;

		public ColorMatrix(float[] src)
		{
			this.src = src;
		}

		/// <summary>The image through Android's 4×5 matrix (offsets in 0–255), each channel clamped to
		/// 0–255 as Android does (libgdiplus's own colour matrix wraps values below 0).</summary>
		internal Img Apply(Img img)
		{
			var rect = new System.Drawing.Rectangle(0, 0, img.Width, img.Height);
			var result = img.Clone(rect, PixelFormat.Format32bppArgb);
			var data = result.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			var px = new byte[data.Stride * img.Height];
			Marshal.Copy(data.Scan0, px, 0, px.Length);
			int[] at = { 2, 1, 0, 3 }; // R, G, B, A in memory order B, G, R, A
			var c = new float[4];
			for (int p = 0; p < px.Length; p += 4) {
				for (int i = 0; i < 4; i++)
					c[i] = px[p + at[i]];
				for (int i = 0; i < 4; i++)
					px[p + at[i]] = (byte) Math.Max(0, Math.Min(255, src[i * 5] * c[0] + src[i * 5 + 1] * c[1] + src[i * 5 + 2] * c[2] + src[i * 5 + 3] * c[3] + src[i * 5 + 4]));
			}
			Marshal.Copy(px, 0, data.Scan0, px.Length);
			result.UnlockBits(data);
			return result;
		}
	}

	public class ColorFilter : Java.Lang.Object
	{
		internal ColorFilter()
		{
		}
	}

	public class ColorMatrixColorFilter : ColorFilter
	{
		internal readonly ColorMatrix matrix;

		public ColorMatrixColorFilter(ColorMatrix matrix)
		{
			this.matrix = matrix;
		}
	}

	public enum Format
	{
		Translucent = -3,
	}

	/// <summary>A transformation, kept as the quarter turns and mirrorings it makes.</summary>
	public class Matrix : Java.Lang.Object
	{
		internal readonly List<System.Drawing.RotateFlipType> turns = new List<System.Drawing.RotateFlipType>();

		public bool PostRotate(float degrees)
		{
			// Only quarter turns are kept: 45 rounds to 0 and adds nothing, and -90 gives 3, a 270
			// turn, whereas Android rotates by the exact angle.
			switch (((int) Math.Round(degrees / 90) % 4 + 4) % 4) {
			case 1: turns.Add(System.Drawing.RotateFlipType.Rotate90FlipNone); break;
			case 2: turns.Add(System.Drawing.RotateFlipType.Rotate180FlipNone); break;
			case 3: turns.Add(System.Drawing.RotateFlipType.Rotate270FlipNone); break;
			}
			return true;
		}

		public bool PreScale(float sx, float sy)
		{
			// Only the sign counts: a negative factor becomes a mirroring and the size never
			// changes, unlike Android, which scales.
			if (sx < 0)
				turns.Insert(0, System.Drawing.RotateFlipType.RotateNoneFlipX);
			if (sy < 0)
				turns.Insert(0, System.Drawing.RotateFlipType.RotateNoneFlipY);
			return true;
		}
	}

	public class Paint : Java.Lang.Object
	{
		internal ColorFilter filter;

		public ColorFilter SetColorFilter(ColorFilter filter)
		{
			return this.filter = filter;
		}
	}

	public class Typeface : Java.Lang.Object
	{
		Typeface()
		{
		}

		/// <summary>A font of the app's assets; as on Android, a missing one cannot be made.</summary>
		public static Typeface CreateFromAsset(AssetManager mgr, string path)
		{
			if (!File.Exists(mgr.PathOf(path)))
				throw new FileNotFoundException("native typeface cannot be made", path);
			return new Typeface();
		}
	}

	public enum TypefaceStyle
	{
		Normal = 0,
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		/// <summary>
		/// Android's base Drawable reports -1 when it has no intrinsic size; this stub reports 1.
		/// </summary>
		public virtual int IntrinsicHeight {
			get { return 1; }
		}

		public virtual int IntrinsicWidth {
			get { return 1; }
		}

		/// <summary>A drawable of the app's Resources/drawable folder (its size from its PNG header).</summary>
		internal static Drawable OfResource(string name)
		{
			int w = 1, h = 1;
			var file = StandInHost.ResourceFile("drawable", name, ".png");
			if (file != null)
				try {
					var head = new byte[24];
					using (var f = File.OpenRead(file))
						f.Read(head, 0, 24);
					w = head[16] << 24 | head[17] << 16 | head[18] << 8 | head[19];
					h = head[20] << 24 | head[21] << 16 | head[22] << 8 | head[23];
				} catch (Exception) {
				}
			return new StandInDrawable(w, h, name);
		}
	}
}

namespace Android.Runtime
{
	internal sealed class StandInDrawable : Android.Graphics.Drawables.Drawable
	{
		readonly int width, height;
		internal readonly string Name;

		internal StandInDrawable(int width, int height, string name)
		{
			this.width = width;
			this.height = height;
			Name = name;
		}

		public override int IntrinsicHeight {
			get { return height; }
		}

		public override int IntrinsicWidth {
			get { return width; }
		}
	}
}
