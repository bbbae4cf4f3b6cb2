// Replacement for outside code: namespaces of the report protocol library that the project imports
// with nothing used from them; a namespace needs a type to exist in the library.
namespace ReportProtocol.Zenvovel.DataTransform.Mapping
{
    internal static class NamespaceAnchor
    {
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportCriteriaVO
{
    internal static class NamespaceAnchor
    {
    }
}
