/*
 * Library exception type; the two-argument constructor keeps the causing exception as
 * InnerException for callers to inspect.
 */
using System;

namespace GaldaLin
{
	/// <summary>
	/// Communications Library Exception
	/// </summary>
	public class GaldaLinException : Exception
	{
		public GaldaLinException() {}
		public GaldaLinException(string message) : base(message) {}
		public GaldaLinException(string message, Exception innerEx) : base(message, innerEx) {}
	}
}
