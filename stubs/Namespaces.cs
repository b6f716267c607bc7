// Stand-ins for outside libraries that no package registry serves. The code imports these
// namespaces but uses none of their types, so they are left empty.
namespace TriangleNet
{
}

namespace TriangleNet.Geometry
{
}

namespace TriangleNet.Meshing
{
}

namespace DXF_Sketcher
{
}
