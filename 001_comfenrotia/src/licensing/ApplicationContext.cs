using System;
using System.Runtime.InteropServices;

using com.fenrotia.utility;

namespace com.fenrotia.licensing
{
	/// <summary>
	/// Application context used by licensing calls; wraps the native <code>APP_CONTEXT</code> object.
	/// </summary>
	public class ApplicationContext : System.IDisposable
	{
		/// <summary>
		/// Native code calls this delegate with the cdecl calling convention.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate long ICallback(string input, IntPtr output, ref uint size);

		/// <summary>
		/// Used when even the status lookup fails: {0} receives the original status code and {1}
		/// receives the code returned by the lookup itself.
		/// </summary>
		private static string fallbackMessage = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n" + "<sentinelInfo>\n" + "  <status>\n" + "    <statusCode>{0}</statusCode>\n" + "    <statusMessage>Failure ({1}) observed while getting status message from Native APIs.</statusMessage>\n" + "  </status>\n" + "</sentinelInfo>\n";

		/// <summary>
		/// Ensures the native context is deleted at most once, whether through Dispose or through
		/// the finalizer.
		/// </summary>
		private bool isDisposed = false;

		/// <summary>
		/// Initializes the <code>ApplicationContext</code>.
		/// </summary>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public ApplicationContext() : this(0, null)
		{
		}

		/// <summary>
		/// Initializes the <code>ApplicationContext</code>.
		/// </summary>
		/// <param name="vendorId">Vendor ID.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public ApplicationContext(uint vendorId) : this(vendorId, null)
		{
			// Defer to inner constructor
		}

		/// <summary>
		/// Initializes the <code>ApplicationContext</code>.
		/// </summary>
		/// <param name="attribute">Extra configuration attributes.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public ApplicationContext(Attribute attribute) : this(0, attribute)
		{
			// Defer to inner constructor
		}

		private IntPtr nativeAppContext = IntPtr.Zero;

		/// <summary>
		/// Initializes the <code>ApplicationContext</code>.
		/// </summary>
		/// <param name="attribute">Extra configuration attributes.</param>
		/// <param name="vendorId">Vendor ID.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public ApplicationContext(uint vendorId, Attribute attribute)
		{

			// A null attribute is passed to the runtime as a null pointer.
			IntPtr attrPtr = attribute == null ? IntPtr.Zero : attribute.getNativePointerReference();
			int returnCodeCtor = LicensingAPI.getInstance().native_fenrotia_licensing_app_context_new(vendorId, attrPtr, ref nativeAppContext);

			// No context exists yet, so the message comes from the static lookup by code, not from
			// this context's last status.
			if (returnCodeCtor != 0)
			{
				throw new LicensingException(returnCodeCtor, getStatusMessage(returnCodeCtor));
			}
		}

		/// <summary>
		/// Returns an <code>IntPtr</code> to the native <code>APP_CONTEXT</code> object.
		/// </summary>
		/// <returns>The C pointer in the form of an <code>IntPtr</code>.</returns>
		public IntPtr getNativePointerReference()
		{
			return nativeAppContext;
		}

		/// <summary>
		///  Transfers durable license from current machine to the secure storage.
		/// Returns a receipt.
		/// </summary>
		/// <param name="action">Action/Query to be performed.</param>
		/// <returns>Receipt XML.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string transfer(string action)
		{
			return transfer(action, null, null, null);
		}

		/// <summary>
		///  Transfers durable license from current machine to the secure storage.
		/// Returns a receipt.
		/// </summary>
		/// <param name="action">Action/Query.</param>
		/// <param name="scope">Licensing Scope.</param>
		/// <param name="attribute">Extra configuration attributes.</param>
		/// <param name="recipient">Recipient Application ID (string type).</param>
		/// <returns>Receipt XML.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string transfer(string action, string scope, Attribute attribute, string recipient)
		{
			IntPtr receipt = new IntPtr();

			IntPtr objAttr = IntPtr.Zero;
			if (attribute != null)
			{
				objAttr = attribute.getNativePointerReference();
			}

			// A null scope or action becomes a null pointer. Both buffers are freed right after
			// the call and before the status check, so they are released on failure too.
			IntPtr destScopeBuffer = CustomUTF8Marshal.stringToByteBuffer(scope);
			IntPtr actionBuffer = CustomUTF8Marshal.stringToByteBuffer(action);

			int returnCodeLicensingTransfer = LicensingAPI.getInstance().native_fenrotia_licensing_transfer(nativeAppContext, actionBuffer, destScopeBuffer, objAttr, recipient, ref receipt);

			Marshal.FreeHGlobal(destScopeBuffer);
			Marshal.FreeHGlobal(actionBuffer);

			if (returnCodeLicensingTransfer != 0)
			{
				throw new LicensingException(returnCodeLicensingTransfer, getLastStatusMessage(returnCodeLicensingTransfer));
			}

			// The receipt must be copied into a managed string before the runtime frees its
			// buffer; reading it after the free would touch released memory.
			String result = CustomUTF8Marshal.byteBufferToString(receipt);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(receipt);

			return result;
		}

		/// <summary>
		/// Installs the system file.
		/// </summary>
		/// <param name="installData">Installation configuration XML.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public void install(string installData)
		{
			// The result XML returned by the two-argument overload is discarded here.
			install(installData, null);
		}

		/// <summary>
		/// Installs the system file.
		/// </summary>
		/// <param name="installData">Installation configuration XML.</param>
		/// <param name="attribute">Extra configuration attributes.</param>
		/// <returns>Result of the operation, as an XML.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string install(string installData, Attribute attribute)
		{
			IntPtr result = new IntPtr();
			IntPtr objSysFile = IntPtr.Zero;

			if (attribute != null)
			{
				objSysFile = attribute.getNativePointerReference();
			}

			int returnCodeLicensingInstall = LicensingAPI.getInstance().native_fenrotia_licensing_install(nativeAppContext, installData, objSysFile, ref result);

			if (returnCodeLicensingInstall != 0)
			{
				throw new LicensingException(returnCodeLicensingInstall, getLastStatusMessage(returnCodeLicensingInstall));
			}

			// The result is copied before the native buffer is freed.
			String res = CustomUTF8Marshal.byteBufferToString(result);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(result);

			return res;
		}

		/// <summary>
		/// Uninstalls a file.
		/// </summary>
		/// <param name="uninstallData">Uninstallation configuration XML.</param>
		/// <returns>Result of the operation as an XML.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string uninstall(string uninstallData)
		{
			IntPtr result = new IntPtr();

			IntPtr uninstallDataBuffer = CustomUTF8Marshal.stringToByteBuffer(uninstallData);

			int returnCodeLicensingUninstall = LicensingAPI.getInstance().native_fenrotia_licensing_uninstall(nativeAppContext, uninstallDataBuffer, ref result);

			// Freed before the status check, so the failure path releases it as well.
			Marshal.FreeHGlobal(uninstallDataBuffer);

			if (returnCodeLicensingUninstall != 0)
			{
				throw new LicensingException(returnCodeLicensingUninstall, getLastStatusMessage(returnCodeLicensingUninstall));
			}

			String res = CustomUTF8Marshal.byteBufferToString(result);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(result);

			return res;
		}

		/// <summary>
		///  Queries information from a scope.
		/// </summary>
		/// <param name="scope">Scope to be queried (Entitlements/User Data).</param>
		/// <param name="query">Query to be performed on the scope.</param>
		/// <returns>Query result XML.</returns>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public string getInfo(string scope, string query)
		{
			IntPtr result = new IntPtr();

			IntPtr scopeBuffer = CustomUTF8Marshal.stringToByteBuffer(scope);

			int returnCodeLicensingGetInfo = LicensingAPI.getInstance().native_fenrotia_licensing_get_info(nativeAppContext, scopeBuffer, query, ref result);

			// Freed before the status check, so the failure path releases it as well.
			Marshal.FreeHGlobal(scopeBuffer);

			if (returnCodeLicensingGetInfo != 0)
			{
				throw new LicensingException(returnCodeLicensingGetInfo, getLastStatusMessage(returnCodeLicensingGetInfo));
			}

			String res = CustomUTF8Marshal.byteBufferToString(result);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(result);

			return res;
		}

		/// <summary>
		///  Registers a callback handler for an object type.
		/// </summary>
		/// <param name="appCtx">Application context object.</param>
		/// <param name="type">Type of the object used in the callback registration.</param>
		/// <param name="callBackFn">Callback function.</param>
		/// <exception cref="LicensingException"> In case of call failure</exception>
		public static void registerCallback(ApplicationContext appCtx, string type, ICallback callBackFn)
		{
			// A null context is passed as a null pointer. The caller must keep callBackFn
			// referenced for as long as the runtime may call it, because this method stores no
			// reference to it.
			IntPtr nativeAppCtx = appCtx == null ? IntPtr.Zero : appCtx.getNativePointerReference();
			int returnCodeLicensingRegisterCallback = LicensingAPI.getInstance().native_fenrotia_licensing_register_callback(nativeAppCtx, type, callBackFn);

			if (returnCodeLicensingRegisterCallback != 0)
			{
				// Without a context there is no last status to read, so the message is looked up
				// by code instead.
				throw new LicensingException(returnCodeLicensingRegisterCallback, appCtx == null ? getStatusMessage(returnCodeLicensingRegisterCallback) : appCtx.getLastStatusMessage(returnCodeLicensingRegisterCallback));
			}
		}

		/// <summary>
		/// Retrieves a readable error/status message, for provided status/error code.
		/// </summary>
		/// <param name="statusCode">Status/Error code of an operation.</param>
		/// <returns>Message corresponding to the code.</returns>
		protected internal string getLastStatusMessage(int statusCode)
		{
			// Asks this context for the status of its most recent native call; statusCode is only
			// used if that lookup fails.
			string query = "<sentinelQuery query=\"lastStatusInfo\" version=\"1.0\"/>";
			IntPtr result = new IntPtr();
			IntPtr strScopeBuffer = CustomUTF8Marshal.stringToByteBuffer(LicensingConstants.FENROTIA_QUERY_SCOPE_NONE);

			int returnCodeLicensingGetInfo = LicensingAPI.getInstance().native_fenrotia_licensing_get_info(nativeAppContext, strScopeBuffer, query, ref result);

			Marshal.FreeHGlobal(strScopeBuffer);

			if (returnCodeLicensingGetInfo != 0)
			{
				// Returns the fallback XML instead of throwing, so a failed lookup does not
				// replace the original error.
				return string.Format(fallbackMessage, statusCode, returnCodeLicensingGetInfo);
			}

			string res = CustomUTF8Marshal.byteBufferToString(result);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(result);

			return res;
		}

		/// <summary>
		/// Retrieves a readable error/status message, for provided status/error code.
		/// </summary>
		/// <param name="statusCode">Status/Error code of an operation.</param>
		/// <returns>Message corresponding to the code.</returns>
		protected internal static string getStatusMessage(int statusCode)
		{
			string query = "<sentinelQuery query=\"statusInfo\" version=\"1.0\"/>";
			// For example, status code 5 produces a scope containing <statusCode>5</statusCode>.
			string statusCodeXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "<sentinelScope>" + " <statusCode>" + statusCode.ToString() + "</statusCode>" + "</sentinelScope>";

			IntPtr result = new IntPtr();
			IntPtr strScopeBuffer = CustomUTF8Marshal.stringToByteBuffer(statusCodeXml);

			// A null context is passed, so this lookup works before any context exists and from
			// static callers.
			int returnCodeLicensingGetInfo = LicensingAPI.getInstance().native_fenrotia_licensing_get_info(IntPtr.Zero, strScopeBuffer, query, ref result);

			Marshal.FreeHGlobal(strScopeBuffer);

			if (returnCodeLicensingGetInfo != 0)
			{
				return string.Format(fallbackMessage, statusCode, returnCodeLicensingGetInfo);
			}

			string res = CustomUTF8Marshal.byteBufferToString(result);
			LicensingAPI.getInstance().native_fenrotia_licensing_free(result);

			return res;
		}

		protected void Dispose(bool disposing)
		{
			// Repeated calls do nothing, including the finalizer running after an explicit
			// Dispose.
			if (isDisposed)
			{
				return;
			}

			if (nativeAppContext != IntPtr.Zero)
			{
				LicensingAPI.getInstance().native_fenrotia_licensing_app_context_delete(nativeAppContext);
				// Zeroed so that no later path deletes the same native context again.
				nativeAppContext = IntPtr.Zero;
			}

			isDisposed = true;
		}

		public void Dispose()
		{
			Dispose(true);
			// The native context is already released, so finalization is no longer needed.
			System.GC.SuppressFinalize(this);
		}

		~ApplicationContext()
		{
			Dispose(false);
		}
	}
}
