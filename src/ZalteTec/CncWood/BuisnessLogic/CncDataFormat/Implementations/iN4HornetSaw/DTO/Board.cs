using System.Collections.Generic;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO
{
	/// <summary>
	/// A board for the iN4 Hornet saw: its outlines in elevation and plan (inches), marking and
	/// material.
	/// </summary>
	public class Board
	{
		public string BoardGuid { get; set; }
		public string Label { get; set; }
		public string FamilyMemberName { get; set; }
		public int FamilyMember { get; set; }
		public double StartAngle { get; set; }
		public double EndAngle { get; set; }
		public double StartBevel { get; set; }
		public double EndBevel { get; set; }
		public double BoardFeet { get; set; }
		public Material Material { get; set; }
		public List<Point> ElevationView { get; set; }
		public List<Point> BottomView { get; set; }
	}
}
