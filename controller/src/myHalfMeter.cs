/*
 * Draws a dial gauge: a disc, a thin scale arc with a gap at the bottom, a red arc for the Area1
 * range, major and minor ticks, value labels, a title, and a thick arc plus a number for
 * Metervalue. The Paint handler moves the origin to the dial centre and scales by Width/200. Every
 * draw method therefore works in a fixed space where the dial has radius 100, and only the angles
 * come from the fields. The scale sweep is 360 - startAngle - endAngle degrees, and each value is
 * mapped onto it linearly between minValue and maxValue. Most setters store the value and call
 * Invalidate so the next Paint redraws everything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace controller
{
    public partial class myHalfMeter : UserControl
    {
        /// <summary>
        /// Double buffering and user painting let each Paint build the whole dial off screen in one
        /// pass.
        /// </summary>
        public myHalfMeter()
        {
            InitializeComponent();
            //禁止重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }
        private double multiple = 1;//多量程时的倍增系数
        /// <summary>
        /// Degrees from straight down to the scale start, clockwise on screen; endAngle is the gap
        /// measured the other way. The defaults 100 and 100 give a 160° sweep from 10° above the
        /// left horizontal to 10° above the right.
        /// </summary>
        private double startAngle = 100;
        private double endAngle = 100;
        private int scaleMajor = 18;
        private int scaleMinor = 10;
        private double diameter;
        private string title = "扭力";
        private string units = "N";
        private int precision = 1;
        private double minValue = 0;
        private Color foreground = Color.White;
        private Color background = Color.Black;

        private double area1_start = 23.5;
        private double area1_stop = 26.5;
        /// <summary>
        /// Applied only to the displayed reading; the indicator angle and the Area1 test still use
        /// the raw metervalue.
        /// </summary>
        private double valueK = 1.0;
        private double maxValue = 180;
        private double metervalue = 0;

        private Color pinColor = Color.FromArgb(191, 148, 28);

        [Category("wy1"), Description("仪表显示的最小值")]
        public double MinValue
        {
            set
            {

                // A minimum at or above maxValue is replaced by 0, so to move the range above the
                // current maximum, set MaxValue first; with max 180, MinValue = 200 gives 0.
                if (value >= maxValue)
                {
                    minValue = 0;
                }
                else
                {
                    minValue = value;
                }
                this.Invalidate();
            }
            get
            { return minValue; }
        }
        [Category("wy1"), Description("仪表显示的最大值")]
        public double MaxValue
        {
            set
            {
                // Likewise, a maximum at or below minValue is replaced by 180; with min 0,
                // MaxValue = -5 gives 180.
                if (value <= minValue)
                {
                    maxValue = 180;
                }
                else
                {
                    maxValue = value;
                }
                this.Invalidate();
            }
            get
            { return maxValue; }
        }
        [Category("wy1"), Description("Value")]
        public double Metervalue
        {
            set
            {
                metervalue = value;
                this.Invalidate();
            }
            get
            { return metervalue; }
        }
        public Color PinColor
        {
            set
            {
                pinColor = value;
                this.Invalidate();
            }
            get
            { return pinColor; }
        }
        [Category("wy1"), Description("起始角度")]
        public double StartAngle
        {
            set
            {
                startAngle = value;
                this.Invalidate();
            }
            get
            {
                return startAngle;
            }
        }
        [Category("wy1"), Description("终止角度")]
        public double EndAngle
        {
            set
            {
                endAngle = value;
                this.Invalidate();
            }
            get
            {
                return endAngle;
            }
        }
        [Category("wy1"), Description("大刻度")]
        public int ScaleMajor
        {
            set
            {
                scaleMajor = value;
                this.Invalidate();
            }
            get
            {
                return scaleMajor;
            }
        }
        [Category("wy1"), Description("小刻度")]
        public int ScaleMinor
        {
            set
            {
                scaleMinor = value;
                this.Invalidate();
            }
            get
            {
                return scaleMinor;
            }
        }
        [Category("wy1"), Description("名称")]
        public string Title
        {
            set
            {
                title = value;
                this.Invalidate();
            }
            get
            {
                return title;
            }
        }
        [Category("wy1"), Description("单位")]
        public string Units
        {
            set
            {
                units = value;
                this.Invalidate();
            }
            get
            {
                return units;
            }
        }
        [Category("wy1"), Description("精度")]
        public int Precision
        {
            set
            {
                precision = value;
            }
            get
            {
                return precision;
            }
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
        [Category("wy1"), Description("区域1开始")]
        public double Area1_start
        {
            set
            {
                area1_start = value;
                this.Invalidate();
            }
            get
            { return area1_start; }
        }
        [Category("wy1"), Description("区域1结束")]
        public double Area1_stop
        {
            set
            {
                area1_stop = value;
                this.Invalidate();
            }
            get
            { return area1_stop; }
        }
        public double ValueK
        {
            set
            {
                valueK = value;
                this.Invalidate();
            }
            get
            { return valueK; }
        }
        private void drawCrown(Graphics gp)//绘制表盘背景
        {
            int radius = 100;
            gp.FillEllipse(new SolidBrush(background), new Rectangle(0 - radius, 0 - radius, radius * 2, radius * 2));
            // GDI+ angles run clockwise from the positive x axis, so 90 is straight down. The
            // outline starts at 90 + startAngle and, with the defaults, runs from 190° to 350°
            // over the top at radius 98.
            gp.DrawArc(new Pen(new SolidBrush(Color.FromArgb(211, 211, 211)), 1), -98, -98, 196, 196, (float)(90 + startAngle),
                (float)(360 - startAngle - endAngle));
        }
        /// <summary>
        /// 绘制表盘上的可动态配置大小的区域
        /// </summary>
        /// <param name="gp"></param>
        private void drawArea(Graphics gp)
        {
            //根据数据绘制一个区域,
            if (area1_start < area1_stop)
            {
                // Maps a value to an angle in the same convention as the tick rotation. The
                // defaults give 160/180 × 23.5 + 100 ≈ 120.9, and 26.5 gives ≈ 123.6, a red arc of
                // about 2.7°.
                double startarea1 = (360 - startAngle - endAngle) / (maxValue - minValue) * (area1_start - minValue) + startAngle;
                double stoparea1 = (360 - startAngle - endAngle) / (maxValue - minValue) * (area1_stop - minValue) + startAngle;
                gp.DrawArc(new Pen(new SolidBrush(Color.FromArgb(255, 48, 48)), 2), -97, -97,
                194, 194, (float)(90 + startarea1), (float)(stoparea1 - startarea1));
            }
        }
        /// <summary>
        /// 这个是刻度数值
        /// </summary>
        /// <param name="gp"></param>
        private void drawScaleNum(Graphics gp)
        {
            {
                // Labels use math angles, counterclockwise with y up, so the GDI+ start 90 +
                // startAngle becomes 270 - startAngle, which is 170° with the defaults.
                // Subtracting everyscale per label then walks clockwise on screen, 160/18 ≈ 8.9°
                // at a time.
                double angle = (270 - startAngle) * (Math.PI / 180);
                double everyscale = ((360 - startAngle - endAngle) * (Math.PI / 180)) / scaleMajor;
                double sin, cos;
                int ox, oy;
                double scaleValue;
                string str;
                double strwidth;
                double strheight;
                for (int j = 0; j <= scaleMajor; j++)
                {
                    sin = Math.Sin(angle - j * everyscale);
                    cos = Math.Cos(angle - j * everyscale);
                    // Gives scaleMajor + 1 evenly spaced labels from minValue to maxValue, 0, 10,
                    // …, 180 by default; the "0" format rounds each to a whole number whatever
                    // precision is.
                    scaleValue = (double)j * ((maxValue - minValue) / scaleMajor) + minValue;
                    str = scaleValue.ToString("0");
                    Font font1 = new System.Drawing.Font("Arial", (float)7, FontStyle.Bold);
                    SizeF siz = gp.MeasureString(str, font1);
                    strwidth = siz.Width;
                    strheight = siz.Height;
                    // Centres the text on a point at radius 75; sin is negated because screen y
                    // grows downward.
                    ox = (int)((75) * cos - strwidth / 2);
                    oy = (int)(-75 * sin - strheight / 2);
                    gp.DrawString(str, font1, new SolidBrush(foreground), ox, oy);
                }
            }
        }
        /// <summary>
        /// 这个是所有的刻度（大刻度+小刻度）
        /// </summary>
        /// <param name="gp"></param>
        private void drawScale(Graphics gp)
        {
            GraphicsState gs = gp.Save();//以后还原原始坐标
            // One rotation step per minor tick: 180 steps of about 0.89° by default.
            int totalScale = scaleMajor * scaleMinor;
            double tempAngle = (360 - startAngle - endAngle) / totalScale;
            // Each tick is drawn along +y, straight down, so rotating by startAngle first puts
            // tick 0 at the arc start, 90 + startAngle.
            gp.RotateTransform((float)startAngle);
            // Using <= draws totalScale + 1 ticks, so both ends of the scale get a major tick.
            for (int i = 0; i <= totalScale; i++)
            {
                // Every scaleMinor-th tick is major and spans radius 88 to 98; minor ticks span 93
                // to 98.
                if (i % scaleMinor == 0)
                {
                    gp.DrawLine(new Pen(new SolidBrush(foreground), 1), 0, 88, 0, 98);
                }
                else
                {
                    gp.DrawLine(new Pen(new SolidBrush(foreground), 0), 0, 93, 0, 98);
                }
                gp.RotateTransform((float)tempAngle);//瞬时针画刻度
            }
            gp.Restore(gs);//还原原始坐标，准备下一步画东西
        }
        /// <summary>
        /// 这个是那个字幕
        /// </summary>
        /// <param name="gp"></param>
        private void drawTitle(Graphics gp)
        {
            // The title is centred horizontally with its top 30 units above the dial centre.
            Font font1 = new System.Drawing.Font("Arial", (float)10, FontStyle.Bold);
            SizeF siz = gp.MeasureString(title, font1);
            double width = siz.Width;
            gp.DrawString(title, font1, new SolidBrush(foreground), (float)(0 - width) / 2, -30);
        }
        /// <summary>
        /// 这个是那个正下方的值
        /// </summary>
        /// <param name="gp"></param>
        private void drawNumericValue(Graphics gp)
        {
            string numericValue = Math.Round(metervalue, precision).ToString() + " " + units;
            Font font1 = new System.Drawing.Font("Arial", (float)6);
            SizeF siz = gp.MeasureString(numericValue, font1);
            double width = siz.Width;
            gp.DrawString(numericValue, font1, new SolidBrush(foreground), (float)(0 - width) / 2, 42);
        }
        private void drawIndicator(Graphics gp)
        {

            double mAngle;
            // Indicator sweep, clamped to 0 below minValue and to the full sweep above maxValue;
            // with the defaults, 90 gives 160/180 × 90 = 80°, ending straight up at 270°.
            if (metervalue < minValue) mAngle = 0;
            else if (metervalue > maxValue) mAngle = 360 - startAngle - endAngle;
            else
                mAngle = (360 - startAngle - endAngle) / (maxValue - minValue) * (metervalue - minValue);
            //指针
            if (metervalue >= area1_start && metervalue <= area1_stop)
            {
                // A 33-unit pen on the radius-80 arc fills a band from about radius 63.5 to 96.5.
                // It is translucent cyan while metervalue lies within Area1, ends included, and
                // translucent gold otherwise.
                gp.DrawArc(
                    new Pen(new SolidBrush(Color.FromArgb(200, 0, 255, 255)),
                             33),
                    -80, -80, 160, 160, (float)(90 + startAngle), (float)mAngle);
            }
            else
            {
                gp.DrawArc(
                    new Pen(new SolidBrush(Color.FromArgb(200, 255, 215, 0)),
                        33),
                    -80, -80, 160, 160, (float)(90 + startAngle), (float)mAngle);
            }
            //画出当前值的大小
            string numericValue = string.Format("{0:F" + precision + "}", (metervalue * (valueK))) + " " + Units;
            // The reading has exactly precision decimals, e.g. 12.345 with precision 1 shows "12.3
            // N". It is drawn in white, centred, with its top on the dial centre.
            Font font1 = new System.Drawing.Font("Arial", (float)10);
            SizeF siz = gp.MeasureString(numericValue, font1);
            double width = siz.Width;
            gp.DrawString(numericValue, font1, new SolidBrush(Color.White), (float)(0 - width) / 2, 0);
        }
        private void myHalfMeter_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draw order sets the layering: disc, Area1 arc, title, ticks, labels, then the indicator
        /// on top.
        /// </summary>
        private void myHalfMeter_Paint(object sender, PaintEventArgs e)
        {
            diameter = this.Width;
            Graphics gp = e.Graphics;
            gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            //将坐标系原点变换到控件下部的水平中心,以方便画图
            double x = this.Width / 2;
            // Width and Height are divided as integers. With the default 402×347 size the centre
            // lands at (201, 277) and the radius scales to 201, so the bottom of the disc is cut
            // off by the control edge. Only Width sets the scale.
            double y = this.Height * 4 / 5;
            gp.TranslateTransform((float)(x), (float)(y));
            gp.ScaleTransform((float)(diameter / 200), (float)(diameter / 200));
            drawCrown(gp);//绘制表盘
            drawArea(gp);
            drawTitle(gp);
            drawScale(gp);
            drawScaleNum(gp);
            drawIndicator(gp);//绘制指针

        }

        /// <summary>
        /// Origin and scale depend on the size, so a resize must repaint.
        /// </summary>
        private void myHalfMeter_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }
    }
}
