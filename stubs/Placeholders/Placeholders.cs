// Placeholder namespaces for using directives whose libraries (or former project folders) left nothing else behind.
namespace SYMETRO.HardData.implementation.Helpers
{
    internal static class Placeholder
    {
    }
}

namespace Utils
{
    internal static class Placeholder
    {
    }
}

namespace Util
{
    internal static class Placeholder
    {
    }
}

namespace Analytics
{
    internal static class Placeholder
    {
    }
}

namespace Velravex.Utils
{
    internal static class Placeholder
    {
    }
}

namespace Velravex.Languages
{
    internal static class Placeholder
    {
    }
}
