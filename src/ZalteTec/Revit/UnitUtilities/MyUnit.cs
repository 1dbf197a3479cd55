using System;
using Autodesk.Revit.DB;

namespace ZalteTec.Revit.UnitUtilities
{
	public static class MyUnit
	{
		/// <summary>
		/// A length in Revit's internal unit (feet) as decimal inches, rounded to the digits
		/// given.
		/// </summary>
		public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
		{
			return Math.Round(value * 12, digits);
		}
	}
}
