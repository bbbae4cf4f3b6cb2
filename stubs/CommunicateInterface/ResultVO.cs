// Replacement for outside code: the communication library's base of every report result VO.
namespace CommunicateInterface.Zenvovel.VO.XmlVO
{
    public class ResultVO
    {
        public int RetCode { get; set; }
        public string RetMessage { get; set; }
    }
}

// Imported by the project with nothing used from it; a namespace needs a type to exist in the library.
namespace CommunicateInterface.Zenvovel.DataTransform.Mapping
{
    internal static class NamespaceAnchor
    {
    }
}
