/*
 * Lists mouse interaction states; two pairs of names differ only in letter case.
 */
namespace GALBEZO.Beautify
{
    /// <summary>
    /// 鼠标与控件的交互状态。Designer 文件按各自保存时的版本写入不同的名字，所以大小写两种拼法都保留。
    /// </summary>
    public enum MouseStateBase
    {
        HOVER,
        Normal,
        None,
        Out,
        OUT,
        NORMAL,
        OnMouseLeave,
        OutOfControl
    }
}
