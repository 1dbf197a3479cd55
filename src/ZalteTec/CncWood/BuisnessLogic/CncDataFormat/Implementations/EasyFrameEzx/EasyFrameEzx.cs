/*
 * Converts an EasyFrame batch, nested as jobs, bundles, building components and parts, into a
 * single flat list of parts plus a small parameter set. The nested classes only carry data, and
 * the static conversion method fills them. Each part copies its names, point lists and flags from
 * the batch, so the nesting survives only as name fields on every part.
 */
using System.Collections.Generic;
using System.Linq;
using ZalteTec.CncWood.Constants;
using ZalteTec.CncWood.Utils;
using ZalteTec.Revit.FramingExtensions4D.Classes.CNC;
using ZalteTec.Revit.FramingExtensions4D.Classes.UserSettings.General;
using EasyFrameEzf;
using EasyFrameEzf.EasyFrameEzf;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

namespace ZalteTec.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
/// <summary>
/// Flattens an EasyFrame batch into one flat list of parts, keeping each part's job, bundle and
/// component names.
/// </summary>
public class EasyFrameEzx
{

		/// <summary>
		/// Both members start non-null, so the conversion can add parts and set the source
		/// application without creating them first.
		/// </summary>
		public class EasyFrameData
		{
			public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
			public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
		}

		public class EzxParameterSet
		{
			public string SourceApplication { get; set; }
		}

		public class EzxPart
		{
			public string JobName { get; set; }
			/// <summary>
			/// Filled from the bundle name, while StructureName takes the building component name.
			/// </summary>
			public string PackageName { get; set; }
			public string StructureName { get; set; }
			public string MaterialName { get; set; }
			public string PartTypeName { get; set; }
			public Optional Optionals { get; set; }

			/// <summary>
			/// The conversion replaces these defaults with freshly built point lists, so each
			/// EzxPoint2d is a new object and not one shared with the batch.
			/// </summary>
			public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
			public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();

			public List<string> FixedLabels { get; set; } = new List<string>();

		}

		public class Optional
		{
			public string PartId { get; set; }
			public string SubAssemblyName { get; set; }
			public int FamilyTypeId { get; set; }
			/// <summary>
			/// Taken from the batch part's bundle layer.
			/// </summary>
			public int PackageLayer { get; set; }
			/// <summary>
			/// Holds the inverse of the batch part's CutMe flag, so a part with CutMe false gets
			/// DoNotCut true.
			/// </summary>
			public bool DoNotCut { get; set; }
			public bool IsSheet { get; set; }

			public List<string> Instructions { get; set; } = new List<string>();
		}

		public class EzxPoint2d
		{
			public double X { get; set; }
			public double Y { get; set; }
		}

		public class EyxParameters
		{
		}


		/// <summary>
		/// An empty batch still yields a result with no parts and the source application set, while
		/// a null batch or null nested collection throws in the foreach.
		/// </summary>
		public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch)
		{
			EasyFrameData ret = new EasyFrameData();

			// Parts are added in job, bundle, component, part order, so the output order follows
			// the batch nesting.
			foreach (EasyFrameEzf.EasyFrameEzf.Job job in ezfBatch.Jobs)
			{
				foreach (EasyFrameEzf.EasyFrameEzf.Bundle bundle in job.Bundles)
				{
					foreach (EasyFrameEzf.EasyFrameEzf.BuildingComponent buildingComponent in bundle.BuildingComponents)
					{
						foreach (EasyFrameEzf.EasyFrameEzf.Part part in buildingComponent.Parts)
						{
							EzxPart p = new EzxPart()
							{
									JobName = job.JobName,
									PackageName = bundle.BundleName,
									StructureName = buildingComponent.ComponentName,
									MaterialName = part.Material,
									PartTypeName = part.PartTypeName,

									ElevationPoints = part.ElevationPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
									PlanviewPoints = part.PlanviewPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),

							};

							// SubAssemblyName, IsSheet and Instructions are never set here, so
							// they keep their defaults.
							var optional = new Optional()
							{
									PartId = part.PartId,
									FamilyTypeId = part.FamilyTypeId,
									PackageLayer = part.BundleLayer,
									DoNotCut = !part.CutMe
							};

							p.Optionals = optional;

							ret.ArrayOfEzxPart.Add(p);
						}
					}
				}
			}


			// The source application is stamped once for the whole result, after every part has
			// been added.
			ret.EzxParameters.SourceApplication =
					$"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
			return ret;
		}
	}
}
