/*
 * Turns one analysed framing member into a saw board record holding two outlines, marking names, a
 * family type number and material data. Provide finds the member's CNC element type and picks the
 * marking config for it. It builds the elevation and bottom outlines from the member's cut-face
 * corners, then fills labels and sizes. Lengths are converted to decimal inches through the
 * document container and rounded to two places. A member with no CNC type or an empty outline
 * yields null, and an exception is rethrown carrying the member's unique id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO;
using ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Interfaces;
using ZalteTec.CncWood.Service.Frame.LayeredFrame.Parsed;
using ZalteTec.ElementExtentions;
using ZalteTec.ElementUtils;
using ZalteTec.ElementUtils.MaterialUtils;
using ZalteTec.ElementUtils.StorageClasses;
using ZalteTec.Geometry;
using ZalteTec.Geometry.Extensions;
using ZalteTec.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ZalteTec.GeometryAnalyzer.Models;
using ZalteTec.Revit.Extentions.ExtensionMethods;
using ZalteTec.Utilities;
using Autodesk.Revit.DB;
using ZalteTec.Revit.UnitUtilities;
using ZalteTec.CncWood.Utils;
using Point = ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point;
using Material = ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Material;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
	public class BeamAsIn4HornetSawBoardProvider : IBeamAsPartProvider<In4HornetSawFramePartWrapper>
	{
		/// <summary>
		/// Supplies the current project document for unit conversion and is passed to every
		/// marking-config name generator.
		/// </summary>
		private readonly DocumentContainer _docH;


		public BeamAsIn4HornetSawBoardProvider(DocumentContainer docH)
		{
			this._docH = docH;
		}


		#region Implementation of IBeamAsPartProvider

		/// <summary>
		/// Provide iN4 data format for beam as a part.
		/// </summary>
		/// <returns></returns>
		public In4HornetSawFramePartWrapper Provide(BeamAsPartProviderArgs item)
		{
			// A failure inside is thrown on with the member's id, so a caller can tell a failed
			// member from a skipped one, which yields null.
			try
			{
				var parsedHost = item.Frame;
				var parsedLayer = item.Layer;
				var analyzedBeam = item.Beam;
				var element = analyzedBeam.ParsedBeam.E;

				// None means the member is not exported, so Provide returns null before any
				// geometry work.
				var cncElementType = HelperUtils.DefineCncElementType(analyzedBeam.ParsedBeam.E, null);

				if (cncElementType == CNCElementType.None)
					return null;

				var markingConfig =
						parsedHost.Frame.FrameAnalyzerConfig
								.MarkingConfig.GetMarkingConfigForElementType(cncElementType);

				Board board = new Board();

				board.ElevationView = CalculateFrontViewPointsForPart(parsedHost, parsedLayer, analyzedBeam);
				board.BottomView = CalculateTopViewPointsForPart(parsedHost, parsedLayer, analyzedBeam);

				// If either outline is empty, because the member had no cut-face points, the
				// member is skipped as null instead of producing a board without geometry.
				if (CollectionUtils.IsNullOrEmptyIList(board.ElevationView) || CollectionUtils.IsNullOrEmptyIList(board.BottomView))
					return null;

				// Generate Marker
				board.BoardGuid = element.UniqueId.ToLower();
				board.Label = markingConfig.GenerateMarkLabelName(element, "", _docH);

				// Spaces are stripped from the type name, e.g. "Top Plate" becomes "TopPlate". The
				// null-conditional keeps a null name null.
				board.FamilyMemberName = markingConfig.GenerateMemberTypeName(element, "0", _docH)?.Replace(" ", "");
				// The numeric id comes from a separate generated name, not from FamilyMemberName,
				// so the two can disagree.
				board.FamilyMember = this.DefineFamilyTypeId(markingConfig.GenerateMemberTypeIdName(element, "0", _docH));
				board.StartAngle = 0;
				board.EndAngle = 0;
				board.StartBevel = 0;
				board.EndBevel = 0;
				// BoardFeet receives the same rounded length in inches, taken from the solid-based
				// length, that ActualLength gets below.
				board.BoardFeet = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(analyzedBeam.ParsedBeam.L_by_Solids, this._docH.CurrentProjectDocument, 3), 2);

				// GetB supplies the thickness and GetBeamD the width. Each is converted at three
				// decimals, then rounded to two, e.g. 1.5 and 3.5 give Size "1.5x3.5".
				var thickness = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(element.GetB(), this._docH.CurrentProjectDocument, 3), 2);
				var width = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(element.GetBeamD(), this._docH.CurrentProjectDocument, 3), 2);
				// A member that is not a FamilyInstance becomes null for GetGrade, which then
				// reports "none".
				board.Material = new Material()
				{
						Description = markingConfig.GenerateMaterialName(element, "0", _docH),
						Grade = GetGrade(analyzedBeam.ParsedBeam.E as FamilyInstance),
						Species = markingConfig.GenerateSpeciesName(element, "", _docH),
						Size = $"{thickness}x{width}",
						ActualThickness = thickness,
						ActualWidth = width,
						ActualLength = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(analyzedBeam.ParsedBeam.L_by_Solids, this._docH.CurrentProjectDocument, 3), 2)

				};

				return new In4HornetSawFramePartWrapper(board, item);
			}
			catch (Exception ex)
			{
				// The null-conditional chain lets the message be built even when item or its beam
				// parts are null, leaving the id blank.
				throw new InvalidOperationException($"No saw board could be made for member {item?.Beam?.ParsedBeam?.E?.UniqueId}.", ex);
			}
		}





		/// <summary>
		/// Builds the bottom-view outline. FindPoint picks four corners from the host's Right/Left
		/// and Front/Back normals. Each corner becomes X, its distance from the Left plane, and Y,
		/// its distance from the Front plane, both in inches.
		/// </summary>
		private List<Point> CalculateTopViewPointsForPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeamWithCuts analyzedBeam)
		{
			List < Point > ret = new List<Point>();

			List<XYZ> cutFacePoints = analyzedBeam.ParsedBeam.Faces.CollectAllCutFacesPoints().GetDistinctPoints().ToList();

			// An empty list here becomes an empty outline, which Provide treats as a skip.
			if (CollectionUtils.IsNullOrEmptyIList(cutFacePoints))
				return ret;


			var pointA = cutFacePoints.FindPoint(
					parsedHost.BP.Right.Normal,
					parsedHost.BP.Front.Normal);

			var pointB = cutFacePoints.FindPoint(
					parsedHost.BP.Left.Normal,
					parsedHost.BP.Front.Normal);

			var pointC = cutFacePoints.FindPoint(
					parsedHost.BP.Right.Normal,
					parsedHost.BP.Back.Normal);

			var pointD = cutFacePoints.FindPoint(
					parsedHost.BP.Left.Normal,
					parsedHost.BP.Back.Normal);


			// The order A, C, D, B walks right-front, right-back, left-back, left-front.
			// Consecutive points share an edge, so the list traces the outline rather than
			// crossing it.
			var listOfPoints = new List<XYZ>
			{
					pointA,
					pointC,
					pointD,
					pointB,
			};


			foreach (var xyz in listOfPoints)
			{
				var p = new Point();

				p.X = xyz.DistanceTo(parsedHost.BP.Left, isWall: true, 1, -1);
				p.X = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(p.X, this._docH.CurrentProjectDocument, 3), 2);
				// The last two arguments here are swapped compared with the X call and with the
				// front view's Y call.
				p.Y = xyz.DistanceTo(parsedHost.BP.Front, isWall: true, -1, 1);
				p.Y = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(p.Y, this._docH.CurrentProjectDocument, 3), 2);

				ret.Add(p);
			}

			return ret;
		}

		/// <summary>
		/// Uses the same scheme as the bottom view but with Top/Bottom in place of Front/Back, so Y
		/// is measured from the host's Bottom plane.
		/// </summary>
		private List<Point> CalculateFrontViewPointsForPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeamWithCuts analyzedBeam)
		{
			List < Point > ret = new List<Point>();

			List<XYZ> cutFacePoints =
				analyzedBeam.ParsedBeam.Faces.CollectAllCutFacesPoints().GetDistinctPoints().ToList();

			if (CollectionUtils.IsNullOrEmptyIList(cutFacePoints))
				return ret;

			var pointA = cutFacePoints.FindPoint(
					parsedHost.BP.Right.Normal,
					parsedHost.BP.Top.Normal);

			var pointB = cutFacePoints.FindPoint(
					parsedHost.BP.Left.Normal,
					parsedHost.BP.Top.Normal);

			var pointC = cutFacePoints.FindPoint(
					parsedHost.BP.Right.Normal,
					parsedHost.BP.Bottom.Normal);

			var pointD = cutFacePoints.FindPoint(
					parsedHost.BP.Left.Normal,
					parsedHost.BP.Bottom.Normal);

			// Keeps the same corner order as the bottom view: right-top, right-bottom,
			// left-bottom, left-top.
			var listOfPoints = new List<XYZ>
			{
					pointA,
					pointC,
					pointD,
					pointB,
			};

			foreach (var xyz in listOfPoints)
			{
				var p = new Point();

				p.X = xyz.DistanceTo(parsedHost.BP.Left, isWall: true, 1, -1);
				p.X = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(p.X, this._docH.CurrentProjectDocument, 3), 2);
				p.Y = xyz.DistanceTo(parsedHost.BP.Bottom, isWall: true, 1, -1);
				p.Y = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(p.Y, this._docH.CurrentProjectDocument, 3), 2);

				ret.Add(p);
			}

			return ret;
		}

		/// <summary>
		/// Convert memeber's type name to numeric value
		/// </summary>
		/// <param name="memeberTypeName">Vsalue of property 'Type' in Memeber element</param>
		/// <returns>
		/// -1:  Rough Opening
		/// 1:bottom_plate
		/// 2:stud
		/// 3:top_plate
		/// 4:very_top_plate
		/// 5:header
		/// 6:flat_stud
		/// 9:sill
		/// 10:king_stud
		/// 13:jack
		/// 16:top_cripple
		/// 17:bottom_cripple
		/// 19:blocking
		/// 32:sub-assembly (group)
		/// 40:SHEET 
		/// 47:Critical Stud
		/// 70:attached-wall</returns>
		private int DefineFamilyTypeId(string memeberTypeName)
		{
			// Unmatched names leave 0, and so does any exception, such as one from a null name.
			var ret = 0;

			try
			{
				// These substring tests run before normalisation, and "king" is tested first. Any
				// name containing "king" gives 10, and otherwise any name containing "block" gives
				// 19, e.g. "King Stud Left" gives 10.
				if (memeberTypeName.ToLower().Contains("king"))
				{
					return 10; //KING STUD
				}

				if (memeberTypeName.ToLower().Contains("block") || memeberTypeName.ToLower().Contains("blocking"))
				{
					return 19; //BLOCK
				}

				// The name is trimmed, stripped of spaces and hyphens and lowercased, e.g.
				// "Top-Plate " becomes "topplate" and maps to 3, and "Very Top Plate" gives 4.
				switch (memeberTypeName.Trim().Replace(" ", "").Replace("-", "").ToLower())
				{
					case "roughopening":
					ret = -1;
					break;
					case "header":
					ret = 5;
					break;
					case "stud":
					ret = 2;
					break;
					case "flatstud":
					ret = 6;
					break;
					case "sill":
					case "windowsill":
					ret = 9;
					break;
					case "topcripple":
					case "headercripple":
					ret = 16;
					break;
					case "bottomcripple":
					case "sillcripple":
					ret = 17;
					break;
					case "bottomplate":
					ret = 1;
					break;
					case "topplate":
					ret = 3;
					break;
					case "verytopplate":
					ret = 4;
					break;
					case "subassembly":
					ret = 32;
					break;
					case "sheet":
					case "panel":
					case "clt":
					ret = 40;
					break;
					case "criticalstud":
					ret = 47;
					break;
					case "kingstud":
					ret = 10;
					break;
					case "jack":
					case "trimmer":
					ret = 13;
					break;
					case "blocking":
					case "block":
					case "nog":
					ret = 19;
					break;
					case "attachedwall":
					ret = 70;
					break;
					// Junction shares the code 70 with attached wall.
					case "junction":
					ret = 70;
					break;
				}
			}
			catch (Exception)
			{

			}

			return ret;
		}

		/// <summary>
		/// Reads the "Material Grade" parameter from the member's structural material or its first
		/// material. A null member or a blank value gives "none".
		/// </summary>
		public string GetGrade(FamilyInstance member)
		{
			if (member == null)
				return "none";
			var grade = member.GetStructuralOrFirstElementMaterial().GetParameterValueString("Material Grade");

			if (string.IsNullOrWhiteSpace(grade))
				grade = "none";

			return grade;
		}

		#endregion
	}
}
