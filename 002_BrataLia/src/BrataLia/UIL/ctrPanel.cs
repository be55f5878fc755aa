using System.Windows.Forms;

namespace BrataLia.UIL
{
    /// <summary>
    /// 面板容器
    /// </summary>
    /// <remarks>
    /// A plain Panel that paints through a back buffer, so the screens' panels full of labels and
    /// grids do not flicker while they are resized or refilled. It adds no members.
    /// </remarks>
    public class ctrPanel : Panel
    {
        /// <summary>
        /// 组件初始化
        /// </summary>
        public ctrPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw, true);
        }
    }
}
