using System;

namespace GaldaLin
{
	/// <summary>
	/// Communications Library Exception
	/// </summary>
	public class CommException : Exception
	{
		/// <summary>
		/// Offers no constructor taking an inner exception, so any wrapped cause is lost.
		/// </summary>
		public CommException() {}
		public CommException(string message) : base(message) {}
	}
}
