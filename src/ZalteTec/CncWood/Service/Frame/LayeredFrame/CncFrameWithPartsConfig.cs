/*
 * Groups one CNC frame with its parts, sorting them into parts keyed by string to an analyzer
 * configuration and Revit elements that have none.
 */
using ZalteTec.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ZalteTec.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get;private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// Starts empty, like the dictionary, so callers can add without a null check.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();

        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            Frame = frame;
        }
    }
}
