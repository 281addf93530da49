using System;

namespace com.fenrotia.licensing
{
	/// <summary>
	/// Thrown by every licensing call that fails: the runtime's status code and its message.
	/// </summary>
	public class LicensingException : Exception
	{
		private int statusCode;

		/// <param name="statusCode">Status code returned by the native call.</param>
		/// <param name="message">Status message, as XML, from the runtime's status lookup.</param>
		public LicensingException(int statusCode, string message) : base(message)
		{
			this.statusCode = statusCode;
		}

		/// <summary>
		/// Returns the status code of the failed call (a <code>LicensingConstants.StatusCodes</code> value).
		/// </summary>
		public int getStatusCode()
		{
			return statusCode;
		}
	}
}
