// Stand-in for the java.io streams, readers, writers and files the files use, over System.IO.
namespace java.io
{
	public class IOException : global::java.lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
		public IOException(string message, global::System.Exception cause) : base(message, cause) { }
		public IOException(global::System.Exception cause) : base(cause) { }
	}

	public class EOFException : IOException
	{
		public EOFException() { }
	}

	public class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException(string message) : base(message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}

	public abstract class InputStream : global::java.lang.Object
	{
		public abstract int read();

		public virtual int read(byte[] b)
		{
			return read(b, 0, b.Length);
		}

		public virtual int read(byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int c = read();
			if (c == -1)
				return -1;
			b[off] = (byte) c;
			int i = 1;
			for (; i < len; i++)
			{
				c = read();
				if (c == -1)
					break;
				b[off + i] = (byte) c;
			}
			return i;
		}

		public virtual void close() { }
	}

	public abstract class OutputStream : global::java.lang.Object
	{
		public abstract void write(int b);

		public virtual void write(byte[] b)
		{
			write(b, 0, b.Length);
		}

		public virtual void write(byte[] b, int off, int len)
		{
			for (int i = 0; i < len; i++)
				write(b[off + i]);
		}

		public virtual void flush() { }
		public virtual void close() { }
	}

	public class ByteArrayOutputStream : OutputStream
	{
		private readonly global::System.IO.MemoryStream buf = new global::System.IO.MemoryStream();

		public override void write(int b) { buf.WriteByte((byte) b); }
		public override void write(byte[] b, int off, int len) { buf.Write(b, off, len); }
		public virtual byte[] toByteArray() { return buf.ToArray(); }
		public override string toString() { return global::System.Text.Encoding.UTF8.GetString(buf.ToArray()); }
	}

	public class ByteArrayInputStream : InputStream
	{
		private readonly byte[] buf;
		private int pos;
		private readonly int end;

		public ByteArrayInputStream(byte[] buf) : this(buf, 0, buf.Length) { }

		public ByteArrayInputStream(byte[] buf, int offset, int length)
		{
			this.buf = buf;
			pos = offset;
			end = global::System.Math.Min(offset + length, buf.Length);
		}

		public override int read() { return pos < end ? buf[pos++] : -1; }

		public override int read(byte[] b, int off, int len)
		{
			if (pos >= end)
				return len == 0 ? 0 : -1;
			int n = global::System.Math.Min(len, end - pos);
			global::System.Array.Copy(buf, pos, b, off, n);
			pos += n;
			return n;
		}
	}

	/// <summary>Java's read(byte[], int, int) over a .NET stream: -1 at the end of the stream.</summary>
	internal sealed class StreamInput
	{
		internal static int read(global::System.IO.Stream s, byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = s.Read(b, off, len);
			return n == 0 ? -1 : n;
		}
	}

	public class FileInputStream : InputStream
	{
		private readonly global::System.IO.FileStream stream;

		public FileInputStream(File file) : this(file.getPath()) { }

		public FileInputStream(string name)
		{
			// Only System.IO.IOException becomes FileNotFoundException here. A denied access
			// raises .NET's UnauthorizedAccessException, which is not an IOException, so it
			// escapes unwrapped, whereas Java's FileInputStream throws FileNotFoundException for
			// it.
			try
			{
				stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read);
			}
			catch (global::System.IO.IOException e)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}

		public override int read() { return stream.ReadByte(); }
		public override int read(byte[] b, int off, int len) { return StreamInput.read(stream, b, off, len); }
		public override void close() { stream.Dispose(); }
	}

	public class FileOutputStream : OutputStream
	{
		private readonly global::System.IO.FileStream stream;

		public FileOutputStream(File file) : this(file.getPath()) { }

		public FileOutputStream(string name)
		{
			try
			{
				stream = new global::System.IO.FileStream(name, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write);
			}
			catch (global::System.IO.IOException e)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}

		public override void write(int b) { stream.WriteByte((byte) b); }
		public override void write(byte[] b, int off, int len) { stream.Write(b, off, len); }
		public override void flush() { stream.Flush(); }
		public override void close() { stream.Dispose(); }
	}

	/// <summary>
	/// Keeps no buffer: every call goes straight through to the wrapped stream, unlike Java's
	/// BufferedInputStream.
	/// </summary>
	public class BufferedInputStream : InputStream
	{
		private readonly InputStream input;

		public BufferedInputStream(InputStream input)
		{
			this.input = input;
		}

		public override int read() { return input.read(); }
		public override int read(byte[] b, int off, int len) { return input.read(b, off, len); }
		public override void close() { input.close(); }
	}

	public class File : global::java.lang.Object
	{
		private readonly string path;

		public File(string path)
		{
			this.path = path;
		}

		public static File createTempFile(string prefix, string suffix)
		{
			if (prefix == null || prefix.Length < 3)
				throw new global::java.lang.IllegalArgumentException("Prefix string too short");
			string name = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), prefix + global::System.Guid.NewGuid().ToString("N") + (suffix ?? ".tmp"));
			global::System.IO.File.Create(name).Dispose();
			return new File(name);
		}

		public virtual string getPath() { return path; }
		public virtual string getName() { return global::System.IO.Path.GetFileName(path); }

		public virtual bool delete()
		{
			// File.Exists is false for a directory, so an empty directory is never deleted and
			// gives false, unlike Java's File.delete.
			if (!global::System.IO.File.Exists(path))
				return false;
			global::System.IO.File.Delete(path);
			return true;
		}

		// The file is deleted when the process ends.
		public virtual void deleteOnExit()
		{
			global::System.AppDomain.CurrentDomain.ProcessExit += (sender, e) => delete();
		}

		public override string toString() { return path; }
	}

	public class PrintStream : global::java.lang.Object
	{
		private readonly global::System.IO.TextWriter writer;

		public PrintStream(global::System.IO.TextWriter writer)
		{
			this.writer = writer;
		}

		public virtual void println(string s) { writer.WriteLine(s ?? "null"); }
		public virtual void println(object o) { writer.WriteLine(global::java.lang.String.valueOf(o)); }
	}

	public abstract class Reader : global::java.lang.Object
	{
		public abstract int read(char[] cbuf, int off, int len);

		public virtual int read()
		{
			char[] c = new char[1];
			return read(c, 0, 1) == -1 ? -1 : c[0];
		}

		public virtual void close() { }
	}

	public class StringReader : Reader
	{
		private readonly string str;
		private int next = 0;

		public StringReader(string s)
		{
			str = s;
		}

		public override int read(char[] cbuf, int off, int len)
		{
			// At the end of the string this gives -1 even when len is 0, where Java's StringReader
			// returns 0 for a zero-length read.
			if (next >= str.Length)
				return -1;
			int n = global::System.Math.Min(len, str.Length - next);
			str.CopyTo(next, cbuf, off, n);
			next += n;
			return n;
		}
	}

	public abstract class Writer : global::java.lang.Object
	{
		public abstract void write(char[] cbuf, int off, int len);

		public virtual void write(string s)
		{
			write(s.ToCharArray(), 0, s.Length);
		}

		public virtual void flush() { }
		public virtual void close() { }
	}
}
