/*
 * Exception for a printable item that cannot be found; every constructor puts a fixed text in
 * front of the message.
 */
using System;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for PrintableItemNotFoundException.
	/// </summary>
	public class PrintableItemNotFoundException : Exception
	{
		#region Private static fields
		private const string errorMessage = "Cannot find printable item.";
		#endregion

		#region Public constructors
		public PrintableItemNotFoundException()
			: base(errorMessage)
		{
		}

		/// <summary>
		/// Example: the message "id 7" gives "Cannot find printable item. - id 7".
		/// </summary>
		public PrintableItemNotFoundException(string message)
			: base(String.Format("{0} - {1}", errorMessage, message))
		{
		}

		public PrintableItemNotFoundException(string message, Exception inner)
			: base(String.Format("{0} - {1}", errorMessage, message), inner)
		{
		}
		#endregion
	}
}
