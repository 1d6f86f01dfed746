// Stand-in for Easy Save 2's namespaces ES2Utils and ES2Internal: src/ only names them in `using`
// lines, so each holds one internal placeholder type.
namespace ES2Utils
{
    internal static class Placeholder
    {
    }
}

namespace ES2Internal
{
    internal static class Placeholder
    {
    }
}
