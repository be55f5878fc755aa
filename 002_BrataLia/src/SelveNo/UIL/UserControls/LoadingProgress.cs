using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelveNo.UIL.UserControls
{
    /// <summary>
    /// 加载动画样式
    /// </summary>
    public enum LoadingProgressStyle
    {
        /// <summary>
        /// A grey ring with a green arc running round it.
        /// </summary>
        Circle
    }

    /// <summary>
    /// 加载中动画
    /// </summary>
    /// <remarks>
    /// A busy indicator drawn with a Timer. The screens place it over a grid, call Start() and set
    /// Visible while they load, then call Stop() and hide it. The control is clipped to a circle,
    /// so only a white disc with the ring shows over whatever lies beneath it.
    /// </remarks>
    [DefaultProperty("Style")]
    public class LoadingProgress : Control
    {
        /// <summary>
        /// The arc's colour, the green of the focus borders of the other controls.
        /// </summary>
        private static readonly Color cArcColor = Color.FromArgb(87, 152, 43);
        private static readonly Color cTrackColor = Color.FromArgb(225, 235, 218);

        /// <summary>
        /// Degrees the arc moves at each tick.
        /// </summary>
        private const int iStep = 30;

        private Timer timSpin;

        /// <summary>
        /// The angle of the arc's head, in degrees clockwise from three o'clock.
        /// </summary>
        private int iAngle = 0;

        private int iRingThickness = 16;

        private LoadingProgressStyle eStyle = LoadingProgressStyle.Circle;

        /// <summary>
        /// 组件初始化
        /// </summary>
        public LoadingProgress()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.TabStop = false;
            this.BackColor = Color.White;
            this.Size = new Size(128, 128);

            timSpin = new Timer();
            timSpin.Interval = 80;
            timSpin.Tick += new EventHandler(TimSpin_Tick);
        }

        /// <summary>
        /// 圆环粗细（像素）。
        /// </summary>
        [Category("设置"), Description("圆环粗细。"), Browsable(true), DefaultValue(16)]
        public int RingThickness
        {
            get { return iRingThickness; }
            set
            {
                iRingThickness = Math.Max(1, value);
                this.Invalidate();
            }
        }

        /// <summary>
        /// 动画样式。
        /// </summary>
        [Category("设置"), Description("动画样式。"), Browsable(true), DefaultValue(LoadingProgressStyle.Circle)]
        public LoadingProgressStyle Style
        {
            get { return eStyle; }
            set
            {
                eStyle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 开始转动
        /// </summary>
        public void Start()
        {
            if (timSpin == null)
            {
                return;
            }
            timSpin.Enabled = true;
            this.Invalidate();
        }

        /// <summary>
        /// 停止转动
        /// </summary>
        public void Stop()
        {
            if (timSpin != null)
            {
                timSpin.Enabled = false;
            }
            iAngle = 0;
            this.Invalidate();
        }

        private void TimSpin_Tick(object sender, EventArgs e)
        {
            iAngle = (iAngle + iStep) % 360;
            this.Invalidate();
        }

        /// <summary>
        /// Clips the control to the circle it draws in.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }
            using (GraphicsPath oPath = new GraphicsPath())
            {
                oPath.AddEllipse(-1, -1, this.Width + 1, this.Height + 1);
                this.Region = new Region(oPath);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int iSide = Math.Min(this.Width, this.Height);
            if (iSide <= 4)
            {
                return;
            }
            // The ring is centred in the control, its outer edge a few pixels inside the disc.
            int iThick = Math.Min(iRingThickness, iSide / 3);
            float fInset = iThick / 2f + 4;
            RectangleF rcRing = new RectangleF((this.Width - iSide) / 2f + fInset, (this.Height - iSide) / 2f + fInset,
                iSide - 2 * fInset, iSide - 2 * fInset);
            if (rcRing.Width <= 0)
            {
                return;
            }
            lgPaintCircle(g, rcRing, iThick);
        }

        /// <summary>
        /// A light track ring and a green arc of a quarter turn whose head is at iAngle; the arc
        /// fades towards its tail.
        /// </summary>
        private void lgPaintCircle(Graphics g, RectangleF rcRing, int iThick)
        {
            using (Pen oTrack = new Pen(cTrackColor, iThick))
            {
                g.DrawEllipse(oTrack, rcRing);
            }
            const int iParts = 6;
            const float fSweep = 100f;
            for (int i = 0; i < iParts; i++)
            {
                int iAlpha = 255 * (i + 1) / iParts;
                using (Pen oArc = new Pen(Color.FromArgb(iAlpha, cArcColor), iThick))
                {
                    float fStart = iAngle - fSweep + fSweep * i / iParts;
                    g.DrawArc(oArc, rcRing, fStart, fSweep / iParts + 0.5f);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && timSpin != null)
            {
                timSpin.Enabled = false;
                timSpin.Dispose();
                timSpin = null;
            }
            base.Dispose(disposing);
        }
    }
}
