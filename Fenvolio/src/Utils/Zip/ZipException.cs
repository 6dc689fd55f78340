namespace Fenvolio.Utils.Zip {
	/// <summary>
	/// Indicates that an error occured during a Zip or GZip operation.
	/// </summary>
	public class ZipException : SharpZipBaseException
	{
		/// <summary>
		/// Deafult constructor
		/// </summary>
		public ZipException() 
		{ 
		}
		
		/// <summary>
		/// Initialise instance with message.
		/// </summary>
		/// <param name="msg"></param>
		public ZipException(string msg) : base(msg)
		{
		}
	}
}
