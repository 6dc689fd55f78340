using System;

namespace Fenvolio.Utils.Zip
{
	/// <summary>
	/// Indicates that an error occured during a Zip or GZip operation or
	/// we can overrite this exception and send back to client.  
	/// </summary>
	public class SharpZipBaseException : ApplicationException
	{
		/// <summary>
		/// Deafult constructor
		/// </summary>
		public SharpZipBaseException()
		{
		}
		
		/// <summary>
		/// Initialise instance with message.
		/// </summary>
		/// <param name="msg"></param>
		public SharpZipBaseException(string msg) : base(msg)
		{
		}
		
		
		/// <summary>
		/// Initialise instance with message and innerException
		/// </summary>
		/// <param name="message"></param>
		/// <param name="innerException"></param>
		public SharpZipBaseException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
