using Autodesk.Revit.DB;

namespace ZalteTec.ElementUtils.StorageClasses
{
    /// <summary>
    /// The six planes that bound a host, each normal pointing out of the host.
    /// </summary>
    public class BoundingPlanes
    {
        public Plane Left { get; set; }
        public Plane Right { get; set; }
        public Plane Front { get; set; }
        public Plane Back { get; set; }
        public Plane Top { get; set; }
        public Plane Bottom { get; set; }
    }
}
