// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB.ExtensibleStorage;

/// <summary>A map field: values of ValueType by keys of KeyType.</summary>
public class Field
{
    internal Field(string fieldName, Type keyType, Type valueType)
    {
        FieldName = fieldName;
        KeyType = keyType;
        ValueType = valueType;
    }

    public string FieldName { get; }
    public Type KeyType { get; }
    public Type ValueType { get; }
}
