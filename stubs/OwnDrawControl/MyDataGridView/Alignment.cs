// Replacement for outside code: the owner-drawn control library's column alignment codes.
// The values are the codes stored in the column layout files (16 left, 32 centre, 64 right).
namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    public enum Alignment
    {
        左对齐 = 16,
        居中 = 32,
        右对齐 = 64
    }
}
