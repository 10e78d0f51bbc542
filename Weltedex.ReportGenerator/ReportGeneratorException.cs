/*
 * Exception for general report generator failures; every constructor puts a fixed text in front of
 * the message, and one also keeps an inner exception.
 */
using System;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for ReportGeneratorException.
	/// </summary>
	public class ReportGeneratorException : Exception
	{
		#region Private static fields
		private const string errorMessage = "Report generator failure";
		#endregion

		#region Public constructors
		public ReportGeneratorException()
			: base(errorMessage)
		{
		}

		/// <summary>
		/// Example: "disk full" becomes "Report generator failure - disk full".
		/// </summary>
		public ReportGeneratorException(string message)
			: base(String.Format("{0} - {1}", errorMessage, message))
		{
		}

		public ReportGeneratorException(string message, Exception inner)
			: base(String.Format("{0} - {1}", errorMessage, message), inner)
		{
		}
		#endregion
	}
}
