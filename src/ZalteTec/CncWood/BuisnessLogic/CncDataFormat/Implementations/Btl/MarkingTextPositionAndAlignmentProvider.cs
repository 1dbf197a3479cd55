/*
 * Maps a marking text's settings to one integer code for BTL output. The constructor fills a
 * lookup table. Each key joins the yes/no flag, the vertical position and the horizontal position.
 * CalculateNumber rebuilds the same key from a text, returns the matching code and falls back to a
 * default when nothing matches.
 */
using ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using System.Collections.Generic;
using ZalteTec.Revit.FramingExtensions4D.Classes.CNC;
using ZalteTec.Revit.FramingExtensions4D.Classes.CNC.UserControls.MainPanel.MarkingConfig.Utils;
using ZalteTec.Revit.FramingExtensions4D.Classes.UserSettings.General;
using static ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingVerticalPosition;
using static ZalteTec.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.BtlMarkingHorizontalPosition;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
	public class MarkingTextPositionAndAlignmentProvider
	{

		/// <summary>
		/// Holds eighteen entries, one for each combination of Yes/No, three vertical and three
		/// horizontal positions. Each No value is one below its Yes value, e.g. Yes-top-left is 147
		/// and No-top-left is 146.
		/// </summary>
		private Dictionary<string, int> _positionBits;

		/// <summary>
		/// Constructor for marking text positioning and alignment provider.
		/// </summary>
		public MarkingTextPositionAndAlignmentProvider()
		{
			_positionBits = new Dictionary<string, int>();

			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{top}{left}", 147);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{top}{center}", 163);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{top}{right}", 195);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{middle}{left}", 149);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{middle}{center}", 165);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{middle}{right}", 197);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{bottom}{left}", 153);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{bottom}{center}", 169);
			_positionBits.Add($"{BtlMarkingTextYesNo.Yes}{bottom}{right}", 201);

			_positionBits.Add($"{BtlMarkingTextYesNo.No}{top}{left}", 146);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{top}{center}", 162);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{top}{right}", 194);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{middle}{left}", 148);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{middle}{center}", 164);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{middle}{right}", 196);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{bottom}{left}", 152);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{bottom}{center}", 168);
			_positionBits.Add($"{BtlMarkingTextYesNo.No}{bottom}{right}", 200);
		}


	

		public int CalculateNumber(BTLxXml.TextType txt)
		{
			// This default is used when no key matches and equals the Yes-middle-right entry. It
			// is also returned when reading txt throws, e.g. when txt is null, since the empty
			// catch keeps it.
			var retVal = 197;
			
			try
			{
				if (txt.RotatedAsOverllaping)
				{
					return 1093; // Overlapping
				}

				// The key only matches if these three properties render as the same text as the
				// values joined in the constructor, e.g. Yes, top and left in that order.
				var key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
				 
				if (_positionBits.ContainsKey(key))
					retVal = _positionBits[key];
			}
			catch 
			{
				
			}

			return retVal;
		}
	}
}
