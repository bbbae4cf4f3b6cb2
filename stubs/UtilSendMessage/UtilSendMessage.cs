// Replacement for outside code: the message-sending library. The project imports the namespace
// and uses nothing from it; a namespace only reaches another assembly if it holds a type, hence
// the internal anchor.
namespace UtilSendMessage
{
    internal static class NamespaceAnchor
    {
    }
}
