// EasyFrameEzx.cs imports these namespaces and takes nothing from them; they are declared so that
// the imports stand.
namespace ZalteTec.CncWood.Constants.Enumerators
{
}

namespace ZalteTec.CncWood.Utils.BallMark.Implementations.Enumerators
{
}
