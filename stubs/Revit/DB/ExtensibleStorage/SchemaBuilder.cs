// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB.ExtensibleStorage;

public class SchemaBuilder
{
    private readonly Guid _guid;
    private readonly List<Field> _fields = new();
    private string _name;
    private AccessLevel _read, _write;

    public SchemaBuilder(Guid guid) => _guid = guid;

    public void SetReadAccessLevel(AccessLevel level) => _read = level;
    public void SetWriteAccessLevel(AccessLevel level) => _write = level;
    public void SetSchemaName(string name) => _name = name;

    public FieldBuilder AddMapField(string fieldName, Type keyType, Type valueType)
    {
        _fields.Add(new Field(fieldName, keyType, valueType));
        return new FieldBuilder();
    }

    public Schema Finish() => new(_guid, _name, _read, _write, _fields);
}
