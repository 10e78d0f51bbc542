/*
 * Exception raised when typed text cannot be read as an x,y coordinate.
 */
using System;

namespace Weltedex.ReportGenerator
{
	/// <summary>
	/// Summary description for InvalidCoordinateException.
	/// </summary>
	public class InvalidCoordinateException : Exception
	{
		public InvalidCoordinateException()
			: base("The inserted coordinate is not a valid. The coordinate must be in the format x,y")
		{
		}

		/// <summary>
		/// Names the part that was rejected, for example the "a" of "a,3".
		/// </summary>
		public InvalidCoordinateException(String coordinateValue)
			: base(String.Format("The inserted value ({0}) is not a valid coordinate. The coordinate must be in the format x,y", coordinateValue))
		{
		}
		

	}
}
