// Stand-in for the Revit API: Revit is the CAD host and is not here. Plain, real work only.
namespace Autodesk.Revit.DB.ExtensibleStorage;

public class Schema
{
    internal Schema(Guid guid, string schemaName, AccessLevel readAccessLevel, AccessLevel writeAccessLevel, List<Field> fields)
    {
        GUID = guid;
        SchemaName = schemaName;
        ReadAccessLevel = readAccessLevel;
        WriteAccessLevel = writeAccessLevel;
        _fields = fields;
    }

    private readonly List<Field> _fields;

    public Guid GUID { get; }
    public string SchemaName { get; }
    public AccessLevel ReadAccessLevel { get; }
    public AccessLevel WriteAccessLevel { get; }

    public IList<Field> ListFields() => _fields.ToList();
}
