using Autodesk.Revit.DB;
using ZalteTec.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ZalteTec.Revit.InsertExtensions.Model.Base;
using System;
using System.Collections.Generic;

namespace ZalteTec.Revit.InsertExtensions.Searching.ElementSearchers;

/// <summary>
/// Finds the elements around a host that a rule asks for, each with its transform into the
/// host's coordinates.
/// </summary>
public interface IElementSearcher
{
    IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule);
}
