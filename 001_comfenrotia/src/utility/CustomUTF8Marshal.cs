using System;
using System.Runtime.InteropServices;
using System.Text;

namespace com.fenrotia.utility
{
	/// <summary>
	/// This utility class is an alternative to classes like <c>ByteBuffer</c> (built for managing native <code>char*</code> pointers).
	/// It exposes a method to convert a managed buffer object into a native byte buffer and vice versa, using UTF-8 character encoding, by default.
	/// </summary>
	public class CustomUTF8Marshal
	{
		/// <summary>
		/// Converts a managed string object into a native byte buffer, while using UTF-8 character encoding.
		/// </summary>
		/// <param name="managedString"><code>String</code> object.</param>
		/// <returns>
		/// Pointer to allocated byte buffer.
		/// </returns>
		public static IntPtr stringToByteBuffer(string managedString)
		{
			// A null string maps to a null pointer, which Marshal.FreeHGlobal accepts, so callers
			// can free the result without checking it.
			if (managedString == null)
			{
				return IntPtr.Zero;
			}

			byte[] buffer = Encoding.UTF8.GetBytes(managedString);

			// One extra byte holds the terminating zero. The caller owns the block and must
			// release it with Marshal.FreeHGlobal. For example, "é" encodes to 2 bytes, so 3 bytes
			// are allocated.
			IntPtr nativeBufferPtr = Marshal.AllocHGlobal(buffer.Length + 1);

			Marshal.Copy(buffer, 0, nativeBufferPtr, buffer.Length);
			Marshal.WriteByte(nativeBufferPtr, buffer.Length, (byte)0);
			return nativeBufferPtr;
		}

		/// <summary>
		/// Converts a native buffer into a managed (UTF-16 encoded) <code>String</code> object.
		/// </summary>
		/// <param name="nativeUtf8">Pointer to an array of bytes, allocated by native layer.</param>
		/// <returns>Managed <code>String</code> object.</returns>
		public static string byteBufferToString(IntPtr nativeUtf8)
		{
			if (nativeUtf8.Equals(IntPtr.Zero))
			{
				return null;
			}

			int len = 0;
			// The length is counted in bytes up to the first zero byte, not in characters.
			while (Marshal.ReadByte(nativeUtf8, len) != 0)
			{
				++len;
			}

			if (len == 0)
			{
				return string.Empty;
			}

			byte[] buffer = new byte[len];
			Marshal.Copy(nativeUtf8, buffer, 0, buffer.Length);

			return Encoding.UTF8.GetString(buffer);
		}
	}
}
