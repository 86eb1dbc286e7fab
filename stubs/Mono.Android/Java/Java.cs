// Stand-in of Mono.Android's Java.Lang (Long, Number, Class) and Java.IO (File and the file streams):
// the members the app calls, over .NET's files.
using System;
using System.IO;

namespace Java.Lang
{
	public abstract class Number : Object
	{
	}

	public sealed class Long : Number
	{
		readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}

	/// <summary>A Java class; its text names the class as Java would.</summary>
	public sealed class Class : Object
	{
		readonly Type type;

		internal Class(Type type)
		{
			this.type = type;
		}

		public override string ToString()
		{
			return "class " + type.FullName;
		}
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File(string parent, string child)
		{
			path = System.IO.Path.Combine(parent, child);
		}

		internal File(string path)
		{
			this.path = path;
		}

		public string Path {
			get { return path; }
		}

		public string AbsolutePath {
			get { return System.IO.Path.GetFullPath(path); }
		}

		public override string ToString()
		{
			return path;
		}
	}

	public abstract class InputStream : Java.Lang.Object
	{
		internal Stream stream;

		public virtual void Close()
		{
			stream.Dispose();
		}

		/// <summary>The count of bytes read, or -1 at the end, as Java's read().</summary>
		public virtual int Read(byte[] buffer)
		{
			var n = stream.Read(buffer, 0, buffer.Length);
			return n == 0 ? -1 : n;
		}
	}

	public abstract class OutputStream : Java.Lang.Object
	{
		internal Stream stream;

		public virtual void Close()
		{
			stream.Dispose();
		}

		public virtual void Write(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream(string name)
		{
			stream = System.IO.File.OpenRead(name);
		}
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream(File file)
		{
			stream = System.IO.File.Create(file.Path);
		}
	}
}
