using System;
using System.Runtime.InteropServices;

using com.fenrotia.utility;

namespace com.fenrotia.licensing
{
	/// <summary>
	/// Management class for APIs used to configure licensing runtime.
	/// </summary>
	public class Attribute : System.IDisposable
	{
		private bool isDisposed = false;

		private IntPtr nativeAttribute = IntPtr.Zero;

		/// <summary>
		/// Initializes the <code>Attribute</code>.
		/// </summary>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public Attribute()
		{
			// No application context is available in this class, so every failure here is
			// described through the static lookup by code.
			int returnCodeAttrNew = LicensingAPI.getInstance().native_fenrotia_licensing_attr_new(ref nativeAttribute);

			if (returnCodeAttrNew != 0)
			{
				throw new LicensingException(returnCodeAttrNew, ApplicationContext.getStatusMessage(returnCodeAttrNew));
			}
		}

		/// <summary>
		/// Returns an <code>IntPtr</code> to the native <code>SYS_FILE_PARAMS</code> object.
		/// </summary>
		/// <returns>The C pointer in the form of an <code>IntPtr</code>.</returns>
		public IntPtr getNativePointerReference()
		{
			return nativeAttribute;
		}

		/// <summary>
		/// Set attribute with some string value.
		/// </summary>
		/// <param name="key">Attribute key.</param>
		/// <param name="value">Attribute value.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public void set(string key, string value)
		{
			// A null value becomes a null pointer. The buffer is freed right after the call and
			// before the status check, so it is released on failure too.
			IntPtr nativeValue = CustomUTF8Marshal.stringToByteBuffer(value);
			int returnCodeAttrSetValue = LicensingAPI.getInstance().native_fenrotia_licensing_attr_set(nativeAttribute, key, nativeValue);
			Marshal.FreeHGlobal(nativeValue);

			if (returnCodeAttrSetValue != 0)
			{
				throw new LicensingException(returnCodeAttrSetValue, ApplicationContext.getStatusMessage(returnCodeAttrSetValue));
			}
		}

		/// <summary>
		/// Set attribute with an <code>Attribute</code> object value.
		/// </summary>
		/// <param name="key">Attribute key.</param>
		/// <param name="attribute">Attribute object.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public void set_object(string key, Attribute attribute)
		{
			// A null nested attribute is passed as a null pointer.
			IntPtr nestedAttr = attribute == null ? IntPtr.Zero : attribute.getNativePointerReference();
			int returnCodeAttrSetObject = LicensingAPI.getInstance().native_fenrotia_licensing_attr_set_object(nativeAttribute, key, nestedAttr);

			if (returnCodeAttrSetObject != 0)
			{
				throw new LicensingException(returnCodeAttrSetObject, ApplicationContext.getStatusMessage(returnCodeAttrSetObject));
			}
		}

		/// <summary>
		/// Add <code>Attribute</code> object value.
		/// </summary>
		/// <param name="key">Attribute key.</param>
		/// <param name="attribute">Attribute object.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public void add_object(string key, Attribute attribute)
		{
			// A null nested attribute is passed as a null pointer.
			IntPtr nestedAttr = attribute == null ? IntPtr.Zero : attribute.getNativePointerReference();
			int returnCodeAttrAddObject = LicensingAPI.getInstance().native_fenrotia_licensing_attr_add_object(nativeAttribute, key, nestedAttr);

			if (returnCodeAttrAddObject != 0)
			{
				throw new LicensingException(returnCodeAttrAddObject, ApplicationContext.getStatusMessage(returnCodeAttrAddObject));
			}
		}

		~Attribute()
		{
			Dispose(false);
		}

		protected void Dispose(bool disposing)
		{
			// Repeated calls do nothing, so the native attribute is deleted at most once, whether
			// through Dispose or through the finalizer.
			if (isDisposed)
			{
				return;
			}

			if (nativeAttribute != IntPtr.Zero)
			{
				LicensingAPI.getInstance().native_fenrotia_licensing_attr_delete(nativeAttribute);
				// Zeroed so that no later path deletes the same native attribute again.
				nativeAttribute = IntPtr.Zero;
			}

			isDisposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
			// The native attribute is already released, so finalization is no longer needed.
			System.GC.SuppressFinalize(this);
		}
	}
}
