using System;
using System.Runtime.InteropServices;
using com.fenrotia.utility;

namespace com.fenrotia.licensing
{

	/// <summary>
	/// System identity is a unique identifier of the underlying system. Identity Object can be used to create license content.
	/// </summary>
	public class Identity : System.IDisposable
	{
		private bool isDisposed = false;

		private IntPtr nativeIdentity = IntPtr.Zero;

		/// <summary>
		/// Initializes a new <code>Identity</code> object.
		/// </summary>
		/// <param name="appCtx">Application context object.</param>
		/// <param name="attribute">Attribute object.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public Identity(ApplicationContext appCtx, Attribute attribute)
		{
			// Either argument may be null; a null argument is passed to the runtime as a null
			// pointer.
			IntPtr objAttr = attribute == null ? IntPtr.Zero : attribute.getNativePointerReference();
			IntPtr nativeAppCtx = appCtx == null ? IntPtr.Zero : appCtx.getNativePointerReference();
			int returnCodeIdentityNew = LicensingAPI.getInstance().native_fenrotia_licensing_identity_new(nativeAppCtx, objAttr, ref nativeIdentity);

			if (returnCodeIdentityNew != 0)
			{
				// Failures use the static lookup by code, not appCtx's last status.
				throw new LicensingException(returnCodeIdentityNew, ApplicationContext.getStatusMessage(returnCodeIdentityNew));
			}
		}

		/// <summary>
		/// Produces a serialized string of the <code>Identity</code> object.
		/// </summary>
		/// <returns>Serialized <code>Identity</code> as a string.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string serialize()
		{
			IntPtr serIdentity = new IntPtr();
			int returnCodeIdentitySerialize = LicensingAPI.getInstance().native_fenrotia_licensing_identity_serialize(nativeIdentity, ref serIdentity);

			if (returnCodeIdentitySerialize != 0)
			{
				throw new LicensingException(returnCodeIdentitySerialize, ApplicationContext.getStatusMessage(returnCodeIdentitySerialize));
			}

			// The serialized text is copied into a managed string before the native buffer is
			// freed.
			String result = CustomUTF8Marshal.byteBufferToString(serIdentity);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(serIdentity);

			return result;
		}

		protected void Dispose(bool disposing)
		{
			// Repeated calls do nothing, so the native identity is deleted at most once.
			if (isDisposed)
			{
				return;
			}

			if (nativeIdentity != IntPtr.Zero)
			{
				LicensingAPI.getInstance().native_fenrotia_licensing_identity_delete(nativeIdentity);
				// Zeroed so that no later path deletes the same native identity again.
				nativeIdentity = IntPtr.Zero;
			}

			isDisposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~Identity()
		{
			Dispose(false);
		}
	}
}
