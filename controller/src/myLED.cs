/*
 * Draws a round indicator lamp. The Paint handler centres the origin and scales by Width/32, then
 * drawCrown fills a 30-unit circle in Foreground when IsLightLed is true and in Background
 * otherwise. Each property setter invalidates the control so the next Paint shows the new state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace controller
{
    public partial class myLED : UserControl
    {
        private bool isLightLed = false;
        private Color foreground = Color.FromArgb(50, 205, 50);
        private Color background = Color.Gray;
        private double diameter;
        /// <summary>
        /// Double buffering and user painting make each repaint draw the lamp off screen in one
        /// pass.
        /// </summary>
        public myLED()
        {
            InitializeComponent();
            //禁止重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }
        [Category("wy1"), Description("前景色")]
        public Color Foreground
        {
            set
            {
                foreground = value;
                this.Invalidate();
            }
            get
            {
                return foreground;
            }
        }
        [Category("wy1"), Description("背景色")]
        public Color Background
        {
            set
            {
                background = value;
                this.Invalidate();
            }
            get
            {
                return background;
            }
        }
        public bool IsLightLed
        {
            set
            {
                isLightLed = value;
                this.Invalidate();
            }
            get
            {
                return isLightLed;
            }
        }
        private void drawCrown(Graphics gp)//绘制表盘背景
        {


            // A lit lamp and an unlit one share the same circle of radius 15; only the fill colour
            // changes.
            if (isLightLed)
                gp.FillEllipse(new SolidBrush(Foreground), new Rectangle(-15, -15, 30, 30));
            else
                gp.FillEllipse(new SolidBrush(Background), new Rectangle(-15, -15, 30, 30));

        }

        private void myLED_Paint(object sender, PaintEventArgs e)
        {
            diameter = this.Width;
            Graphics gp = e.Graphics;
            gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            //将坐标系原点变换到控件中心,以方便画图
            double x = this.Width / 2;
            double y = this.Height / 2;
            gp.TranslateTransform((float)(x), (float)(y));
            // Scaling uses Width only, so the circle is always Width × 30/32 across. At the
            // default 32×32 that is 30 pixels with a 1-pixel margin, and a control taller than it
            // is wide leaves empty space above and below.
            gp.ScaleTransform((float)(diameter / 32), (float)(diameter / 32));
            drawCrown(gp);//绘制表盘
        }

        private void myLED_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }
    }
}
