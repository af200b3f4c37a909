// 替身（stand-in）：RtfConverter 库的空白替身。frmSearch 只为它起了别名，没有调用任何成员。
namespace RtfConverter
{
    public class Utility
    {
    }
}
