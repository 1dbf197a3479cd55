/*
 * Declares three enumerations nested in FormElementsBid: exit codes with fixed integer values,
 * private modification modes and public work modes.
 */
namespace ZalteTec.Revit.Extentions.VB;

internal class FormElementsBid
{
	/// <summary>
	/// Each value is set explicitly, 0 to 26 without gaps, so casts to or from int stay stable even
	/// if members are reordered.
	/// </summary>
	internal enum ExitCodes
	{
		None = 0,
		AdjustView = 1,
		PickElement = 2,
		Configuration = 3,
		AnalyseAreas = 4,
		ChooseCategory = 5,
		Changed = 6,
		AnalyseQuantities = 7,
		ConfigureGrouping = 8,
		InsertComponents = 9,
		RoomNumbering = 10,
		SpaceNumbering = 11,
		SetAreaName = 12,
		SetAreaNumber = 13,
		BackToEnergy = 14,
		CalculateThermalLossParameters = 15,
		Loading = 16,
		ReplaceWindowWithWindow = 17,
		ReplaceCurtWallWithWindow = 18,
		ReplaceDoorWithDoor = 19,
		ModifyWindowAssembly = 20,
		ModifyDoorAssembly = 21,
		AddWindowToCurtainWall = 22,
		ResizeAssemblyByWindow = 23,
		ResizeWindowByAssembly = 24,
		DataInit = 25,
		ExplodeWall = 26
	}

	/// <summary>
	/// Values are implicit, so None is 0 and ChangeEnergyGroup is 4; reordering members renumbers
	/// them.
	/// </summary>
	private enum ModificationModes
	{
		None,
		ChangeValues,
		ChangeMaterial,
		ChangeFamilyType,
		ChangeEnergyGroup
	}

	public enum WorkMode
	{
		Normal,
		FromAnalyseEnergy,
		ModifyEnergy
	}
}
