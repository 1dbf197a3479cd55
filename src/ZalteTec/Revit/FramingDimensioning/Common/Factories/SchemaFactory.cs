/*
 * Builds a Revit extensible-storage schema under the constructor's name, with public read and
 * write access and one map field "name" from Guid keys to values of the caller's type.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ZalteTec.Revit.FramingDimensioning.Common.Factories
{
    /// <summary>
    /// 全局资源Schema工厂
    /// </summary>
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        string _name;
        public SchemaFactory(string name)
        {
            _name = name;
        }
        public Schema Create(Guid id)
        {
            // The non-generic overload fixes the map's value type to string.
            return Create<string>(id);
        }
        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
