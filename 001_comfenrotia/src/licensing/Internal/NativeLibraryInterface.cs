/*
 * Declares the native licensing calls as one interface, so the rest of the code can call a single
 * object whichever library was bound. Each int-returning member passes back the native status code
 * unchanged. Each ref IntPtr parameter is where the native side writes a pointer back into the
 * caller's variable.
 */
using System;

namespace com.fenrotia.licensing.Internal
{
	/// <summary>
	/// The native licensing runtime's functions, as the wrapper calls them. Each binding forwards
	/// them to the runtime built for one platform and pointer size (see <code>LicensingAPI.getInstance</code>).
	/// </summary>
	internal interface NativeLibraryInterface
	{
		int native_fenrotia_licensing_cleanup();
		int native_fenrotia_licensing_configure(IntPtr attribute);
		/// <summary>
		/// vendorId stays an unsigned 32-bit value for both pointer sizes; only the IntPtr
		/// arguments change width.
		/// </summary>
		int native_fenrotia_licensing_app_context_new(uint vendorId, IntPtr attribute, ref IntPtr appContext);
		int native_fenrotia_licensing_app_context_delete(IntPtr appContext);
		int native_fenrotia_licensing_transfer(IntPtr appContext, IntPtr action, IntPtr scope, IntPtr attribute, string recipient, ref IntPtr receipt);
		int native_fenrotia_licensing_install(IntPtr appContext, string installData, IntPtr attribute, ref IntPtr result);
		int native_fenrotia_licensing_uninstall(IntPtr appContext, IntPtr uninstallData, ref IntPtr result);
		int native_fenrotia_licensing_get_info(IntPtr appContext, IntPtr scope, string query, ref IntPtr result);
		int native_fenrotia_licensing_register_callback(IntPtr appContext, string type, ApplicationContext.ICallback callback);
		/// <summary>
		/// The only member with no status code, so the caller gets no signal of success or failure
		/// from it.
		/// </summary>
		void native_fenrotia_licensing_free(IntPtr buffer);
		int native_fenrotia_licensing_attr_new(ref IntPtr attribute);
		int native_fenrotia_licensing_attr_set(IntPtr attribute, string key, IntPtr value);
		int native_fenrotia_licensing_attr_set_object(IntPtr attribute, string key, IntPtr value);
		int native_fenrotia_licensing_attr_add_object(IntPtr attribute, string key, IntPtr value);
		int native_fenrotia_licensing_attr_delete(IntPtr attribute);
		int native_fenrotia_licensing_identity_new(IntPtr appContext, IntPtr attribute, ref IntPtr identity);
		int native_fenrotia_licensing_identity_serialize(IntPtr identity, ref IntPtr serialized);
		int native_fenrotia_licensing_identity_delete(IntPtr identity);
	}
}
