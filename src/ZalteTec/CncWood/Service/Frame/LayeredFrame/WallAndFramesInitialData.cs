/*
 * Bundles the starting inputs for one layered frame: the wall with its frames, its host
 * configuration, and the list of compound-structure layers.
 */
using ZalteTec.CompoundStructureExtensions.Classes;
using ZalteTec.Revit.FramingExtensions4D.Classes.Selection;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using System.Collections.Generic;

namespace ZalteTec.CncWood.Service.Frame.LayeredFrame
{
    public class WallAndFramesInitialData
    {
        public WallAndFrames Frame { get; private set; }
        public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

        public List<CompoundStructureLayerInfo> Layers { get; private set; }

        /// <summary>
        /// Stores each argument as given, with no null checks; the layer list reference is kept
        /// rather than copied, and the properties can be set only here.
        /// </summary>
        public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
        {
            Frame = frame;
            FrameHostConfig = frameHostConfig;
            Layers = layers;
        }
    }
}
