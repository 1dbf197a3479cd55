using Autodesk.Revit.DB;
using ZalteTec.BimCore.Enums;

namespace ZalteTec.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as a list shows it: its id, its name, where its value comes from and how it is
    /// stored.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
