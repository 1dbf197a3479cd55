/*
 * Holds a parameter's settings and checks, in a Revit document, whether the named parameter on
 * instance elements of its categories is shared.
 */
using System.Collections.Generic;
using ZalteTec.ElementUtils;
using Autodesk.Revit.DB;
using Microsoft.VisualBasic;

namespace ZalteTec.Revit.Extentions.Common.Serializations.ParameterDefinitions;

public class ParameterDefinition
{
    public bool IsReadOnly;
    public string Name;
    public bool InstanceParameter;
    public bool Visible;
    public List<Category> Categories;
    public string Value;
    public bool CheckValue;

    /// <summary>
    /// Only the first element found with the parameter decides the result: False if it is shared,
    /// True if not. UseDefault comes back when no element in any category has it, including when
    /// Categories is empty.
    /// </summary>
    public TriState IsProjectParameter(Document document, string name)
    {
        foreach (var category in this.Categories)
        {
            var collector = new FilteredElementCollector(document);
            // Element types are excluded, so only placed instances are checked.
            collector.OfCategoryId(category.Id).WhereElementIsNotElementType();
            foreach (var element in collector)
            {
                var parameter = ParameterUtilsAc.GetParameter(element, this.Name);
                if (parameter is null)
                {
                    continue;
                }

                if (parameter.IsShared)
                {
                    return TriState.False;
                }

                return TriState.True;
            }
        }

        return TriState.UseDefault;
    }

    /// <summary>
    /// These start as default-constructed ForgeTypeId values, not null.
    /// </summary>
    public ForgeTypeId ValueDUT = new();
    public ForgeTypeId ParameterType = new();
    public ForgeTypeId ParameterGroup = new();
}
