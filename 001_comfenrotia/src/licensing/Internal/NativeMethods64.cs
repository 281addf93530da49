/*
 * Binds the same native licensing functions to the 64-bit Windows DLL and exposes them through the
 * shared interface. The externs and forwarding methods mirror the 32-bit binding one for one. Only
 * the library file and the nested class's name differ, because IntPtr widens to 8 bytes on its own
 * and the C# signatures need no change. As with the other bindings, the DLL loads on the first
 * extern call, and a 32-bit process that reaches this class fails there with
 * BadImageFormatException.
 */
using System;
using System.Runtime.InteropServices;

namespace com.fenrotia.licensing.Internal
{
	/// <summary>
	/// Binding to the native runtime for 64-bit Windows (fenrotia_licensing_windows_x64.dll).
	/// </summary>
	internal static class NativeMethods64
	{
		/// <summary>
		/// The x64 DLL's file name; a wrong name shows up only as DllNotFoundException at the first
		/// call, not at startup.
		/// </summary>
		private const string Library = "fenrotia_licensing_windows_x64.dll";

		/// <summary>
		/// On x64 Windows there is a single calling convention, so Cdecl has no effect here. The
		/// entry-point rule still holds: the extern's name must equal the exported symbol.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_cleanup();

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_configure(IntPtr attribute);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_app_context_new(uint vendorId, IntPtr attribute, ref IntPtr appContext);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_app_context_delete(IntPtr appContext);

		/// <summary>
		/// Six arguments, in the order the exported function takes them. The marshaller matches by
		/// position, not by name, so reordering the C# parameters silently passes values to the
		/// wrong slots.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_transfer(IntPtr appContext, IntPtr action, IntPtr scope, IntPtr attribute, string recipient, ref IntPtr receipt);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_install(IntPtr appContext, string installData, IntPtr attribute, ref IntPtr result);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_uninstall(IntPtr appContext, IntPtr uninstallData, ref IntPtr result);

		/// <summary>
		/// query is copied to unmanaged memory for the call only; scope is passed through as the
		/// raw pointer the caller holds.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_get_info(IntPtr appContext, IntPtr scope, string query, ref IntPtr result);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_register_callback(IntPtr appContext, string type, ApplicationContext.ICallback callback);

		/// <summary>
		/// Returns nothing, unlike every other import here.
		/// </summary>
		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern void fenrotia_licensing_free(IntPtr buffer);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_attr_new(ref IntPtr attribute);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_attr_set(IntPtr attribute, string key, IntPtr value);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_attr_set_object(IntPtr attribute, string key, IntPtr value);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_attr_add_object(IntPtr attribute, string key, IntPtr value);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_attr_delete(IntPtr attribute);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_identity_new(IntPtr appContext, IntPtr attribute, ref IntPtr identity);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_identity_serialize(IntPtr identity, ref IntPtr serialized);

		[DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
		private static extern int fenrotia_licensing_identity_delete(IntPtr identity);

		/// <summary>
		/// Has the same simple name as the 64-bit nested class in the Unix binding; the two don't
		/// clash because each is nested in its own static class.
		/// </summary>
		internal class NativeLibraryInterface64 : NativeLibraryInterface
		{
			public int native_fenrotia_licensing_cleanup()
			{
				return fenrotia_licensing_cleanup();
			}

			public int native_fenrotia_licensing_configure(IntPtr attribute)
			{
				return fenrotia_licensing_configure(attribute);
			}

			public int native_fenrotia_licensing_app_context_new(uint vendorId, IntPtr attribute, ref IntPtr appContext)
			{
				return fenrotia_licensing_app_context_new(vendorId, attribute, ref appContext);
			}

			public int native_fenrotia_licensing_app_context_delete(IntPtr appContext)
			{
				return fenrotia_licensing_app_context_delete(appContext);
			}

			public int native_fenrotia_licensing_transfer(IntPtr appContext, IntPtr action, IntPtr scope, IntPtr attribute, string recipient, ref IntPtr receipt)
			{
				// ref receipt is passed through unchanged, so the caller's own variable, not a
				// copy, receives the pointer the DLL writes.
				return fenrotia_licensing_transfer(appContext, action, scope, attribute, recipient, ref receipt);
			}

			public int native_fenrotia_licensing_install(IntPtr appContext, string installData, IntPtr attribute, ref IntPtr result)
			{
				return fenrotia_licensing_install(appContext, installData, attribute, ref result);
			}

			public int native_fenrotia_licensing_uninstall(IntPtr appContext, IntPtr uninstallData, ref IntPtr result)
			{
				// uninstallData is an IntPtr here while install takes a string, so the caller
				// supplies a pointer rather than a managed string.
				return fenrotia_licensing_uninstall(appContext, uninstallData, ref result);
			}

			public int native_fenrotia_licensing_get_info(IntPtr appContext, IntPtr scope, string query, ref IntPtr result)
			{
				return fenrotia_licensing_get_info(appContext, scope, query, ref result);
			}

			public int native_fenrotia_licensing_register_callback(IntPtr appContext, string type, ApplicationContext.ICallback callback)
			{
				// ApplicationContext.ICallback is marshalled according to its own declared type;
				// this wrapper adds no conversion.
				return fenrotia_licensing_register_callback(appContext, type, callback);
			}

			public void native_fenrotia_licensing_free(IntPtr buffer)
			{
				fenrotia_licensing_free(buffer);
			}

			public int native_fenrotia_licensing_attr_new(ref IntPtr attribute)
			{
				return fenrotia_licensing_attr_new(ref attribute);
			}

			public int native_fenrotia_licensing_attr_set(IntPtr attribute, string key, IntPtr value)
			{
				return fenrotia_licensing_attr_set(attribute, key, value);
			}

			public int native_fenrotia_licensing_attr_set_object(IntPtr attribute, string key, IntPtr value)
			{
				// attr_set_object and attr_add_object share one signature, and only the exported
				// function chosen tells them apart, so the two forwarding lines must not be
				// swapped.
				return fenrotia_licensing_attr_set_object(attribute, key, value);
			}

			public int native_fenrotia_licensing_attr_add_object(IntPtr attribute, string key, IntPtr value)
			{
				return fenrotia_licensing_attr_add_object(attribute, key, value);
			}

			public int native_fenrotia_licensing_attr_delete(IntPtr attribute)
			{
				return fenrotia_licensing_attr_delete(attribute);
			}

			public int native_fenrotia_licensing_identity_new(IntPtr appContext, IntPtr attribute, ref IntPtr identity)
			{
				// identity is written back through ref like the other creation calls; the int
				// result is the native status.
				return fenrotia_licensing_identity_new(appContext, attribute, ref identity);
			}

			public int native_fenrotia_licensing_identity_serialize(IntPtr identity, ref IntPtr serialized)
			{
				return fenrotia_licensing_identity_serialize(identity, ref serialized);
			}

			public int native_fenrotia_licensing_identity_delete(IntPtr identity)
			{
				return fenrotia_licensing_identity_delete(identity);
			}
		}
	}
}
