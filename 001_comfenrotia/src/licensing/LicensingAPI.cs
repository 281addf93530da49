using System;
using System.Runtime.InteropServices;

using com.fenrotia.licensing.Internal;

namespace com.fenrotia.licensing
{
	/// <summary>
	/// Licensing .NET SDK wrapper.
	/// </summary>
	public class LicensingAPI
	{
		public static bool IsNonWindows
		{
			get
			{
				// The value 128 is counted as non-Windows alongside Unix and MacOSX; any other
				// platform selects the Windows bindings.
				PlatformID notWin32 = (PlatformID)128;
				PlatformID os = System.Environment.OSVersion.Platform;
				switch (os)
				{
					case PlatformID.Unix:
					case PlatformID.MacOSX:
						return true;
				}
				return (os == notWin32);
			}
		}

		/// <summary>
		/// Sets up .NET library to delegate calls to the native library.
		/// </summary>
		/// <returns>An instance of native function delegates for the current platform.</returns>
		internal static NativeLibraryInterface getInstance()
		{
			// A new interface object is created on every call; each caller uses it for a single
			// native call.
			if (IsNonWindows)
			{
				// A 4-byte pointer selects the 32-bit bindings; any other pointer size selects the
				// 64-bit ones.
				if (IntPtr.Size != 4)
				{
					return new NonWinNativeMethods64.NativeLibraryInterface64();
				}
				else
				{
					return new NonWinNativeMethods32.NativeLibraryInterface32();
				}
			}
			else
			{
				if (IntPtr.Size != 4)
				{
					return new NativeMethods64.NativeLibraryInterface64();
				}
				else
				{
					return new NativeMethods32.NativeLibraryInterface32();
				}
			}
		}

		/// <summary>
		/// Cleans up the <code>LicensingRuntime</code> instance.
		/// </summary>
		public static void cleanup()
		{
			LicensingAPI.getInstance().native_fenrotia_licensing_cleanup();
		}

		/// <summary>
		/// Configures the <code>LicensingRuntime</code> instance.
		/// </summary>
		/// <param name="attribute">Attributes containing configuration information.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public static void configure(Attribute attribute)
		{
			// A null attribute is passed to the runtime as a null pointer.
			IntPtr objAttributes = attribute == null ? IntPtr.Zero : attribute.getNativePointerReference();
			int returnCodeRuntimeConfigure = LicensingAPI.getInstance().native_fenrotia_licensing_configure(objAttributes);

			if (returnCodeRuntimeConfigure != 0)
			{
				// Failure is reported through the static lookup by code, because configuration
				// involves no application context.
				throw new LicensingException(returnCodeRuntimeConfigure, ApplicationContext.getStatusMessage(returnCodeRuntimeConfigure));
			}
		}
	}
}
