/*
 * Draws a round dial gauge as a WinForms user control: a background disc with a rim arc, a red
 * band marking a sub-range, major and minor tick marks with numeric labels, a title, a filled
 * progress arc, a needle and a text readout of the current value. Most property setters call
 * Invalidate, and the Paint handler redraws everything from the fields. Paint maps a fixed
 * 200-unit logical square, centred on the control, onto the smaller of width and height, so the
 * draw methods use hard-coded coordinates around an origin at the centre. Angles follow GDI+
 * convention, in degrees clockwise with 90 pointing straight down, and the dial starts startAngle
 * past the bottom and stops endAngle short of it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace controller
{
    public partial class mySpeedMeter : UserControl
    {
        /// <summary>
        /// Side in pixels of the square the dial occupies; recomputed on every paint as the smaller
        /// client dimension minus 10.
        /// </summary>
        double diameter;

        private double multiple = 1.0;  //标定倍数
        /// <summary>
        /// startAngle and endAngle are the gaps in degrees on either side of the bottom of the
        /// dial; the usable sweep is 360 - startAngle - endAngle, which is 270 with the defaults.
        /// </summary>
        private double startAngle = 45; //起始角度
        private double endAngle = 45;   //终止角度
        private int scaleMajor = 18;    //大刻度
        private int scaleMinor = 10;      //小刻度
        private String title = "速度";//标题
        private String units = "km/h"; //单位
        private int precision = 1;   //精度
        private double minValue = 0.0; //最小值
        private Color foreground = Color.White; //前景色
        private Color background = Color.Black; //背景色
        /// <summary>
        /// Band bounds are in meter units, not degrees; the band is drawn only when start is below
        /// stop.
        /// </summary>
        private double area1_start = 23.5; //区域1起始位置刻度
        private double area1_stop = 26.5; //区域1终止位置刻度
        [Category("zendalin")]
        [Description("仪表显示的最小值")]
        public double MinValue
        {
            get { return minValue; }
            // A minimum at or above the current maximum is replaced by 0 rather than rejected, so
            // to move the range upward set MaxValue first: going from 0..180 to 200..300 by
            // setting MinValue = 200 first yields 0.
            set { if (value >= maxValue) minValue = 0; else minValue = value; this.Invalidate();}
        }

        private double maxValue = 180;//最大值
        [Category("zendalin")]
        [Description("仪表显示的最大值")]
        public double MaxValue
        {
            get { return maxValue; }
            // Likewise a maximum at or below the current minimum falls back to 180.
            set { if (value <= minValue) maxValue = 180; else maxValue = value; this.Invalidate();}
        }

        private double metervalue = 0;
        [Category("zendalin")]
        [Description("Value")]
        public double Metervalue
        {
            get { return metervalue; }
            // Stored unclamped; drawIndicator pins the needle and arc to the ends of the scale,
            // while the text readout still shows the raw value.
            set { metervalue = value; this.Invalidate(); }
        }


        private Color pinColor = Color.FromArgb(191, 148, 28);
        public Color PinColor
        {
            get { return pinColor; }
            set { pinColor = value; this.Invalidate(); }
        }


        [Category("zendalin")]
        [Description("起始角度")]
        public double StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("终止角度")]
        public double EndAngle
        {
            get { return endAngle; }
            set { endAngle = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("大刻度")]
        public Int32 ScaleMajor
        {
            get { return scaleMajor; }
            set { scaleMajor = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("小刻度")]
        public Int32 ScaleMinor
        {
            get { return scaleMinor; }
            set { scaleMinor = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("名称")]
        public String Title
        {
            get { return title; }
            set { title = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("单位")]
        public String Units
        {
            get { return units; }
            set { units = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("精度")]
        public Int32 Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        [Category("zendalin")]
        [Description("前景色")]
        public Color Foreground
        {
            get { return foreground; }
            set { foreground = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("背景色")]
        public Color Background
        {
            get { return background; }
            set { background = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("区域1开始")]
        public double Area1_start
        {
            get { return area1_start; }
            set { area1_start = value; this.Invalidate(); }
        }

        [Category("zendalin")]
        [Description("区域1结束")]
        public double Area1_stop
        {
            get { return area1_stop; }
            set { area1_stop = value; this.Invalidate(); }
        }
        /// <summary>
        /// Factor applied only to the text readout in drawIndicator; the needle and arc use the
        /// unscaled Metervalue.
        /// </summary>
        private double valueK = 1;

        public double ValueK
        {
            get { return valueK; }
            set { valueK = value;this.Invalidate();}
        }
        /// <summary>
        /// Point size of the readout font, in logical units, so the text scales with the dial.
        /// </summary>
        private float fontSize = 10;

        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value;this.Invalidate();}
        }

        public mySpeedMeter()
        {
            InitializeComponent();
            // Double-buffered painting matters here because the whole dial is redrawn on every
            // invalidation.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            this.BackColor = Color.Transparent;  
        }


        private void drawCrown(Graphics gp)
        {
            int radius = 100;
            // Radius 100 fills the 200-unit logical square set up in Paint.
            gp.FillEllipse(new System.Drawing.SolidBrush(this.background), new Rectangle(-1 * radius, -1 * radius, 2 * radius, 2 * radius)); //画背景色
            // Thin grey rim inset 2 units, starting at 90 + startAngle (startAngle clockwise from
            // straight down) and sweeping the usable angle, so with defaults it runs from 135
            // round to 405 degrees.
            gp.DrawArc(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.FromArgb(211, 211, 211)), 1), -1 * radius + 2, -1 * radius + 2, (radius - 2) * 2, 2 * (radius - 2), (float)(90 + startAngle), (float)(360 - startAngle - endAngle));
        }

        private void drawArea(Graphics gp)
        {
            if (area1_start < area1_stop)
            {
                // Converts a meter value to degrees past the bottom: sweep / range * (value - min)
                // + startAngle. With defaults 270 / 180 * 23.5 + 45 = 80.25, and 26.5 gives 84.75,
                // a 4.5 degree band.
                double Angle_start = (360 - startAngle - endAngle) / (maxValue - minValue) * (area1_start - minValue) + startAngle;
                double Angle_stop = (360 - startAngle - endAngle) / (maxValue - minValue) * (area1_stop - minValue) + startAngle;
                // Drawn at radius 97, just inside the rim and over the outer ends of the tick
                // marks.
                gp.DrawArc(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.FromArgb(255, 48, 48)), 2), -97, -97, 194, 194, (float)(90 + Angle_start), (float)(Angle_stop - Angle_start));
            }
        }
        private void drawScaleNum(Graphics gp)
        {
            // Label positions use the math convention (counter-clockwise, y up), hence 270 -
            // startAngle and the negated sine below; with startAngle 45 the first label sits at
            // 225 degrees, lower left, matching the first tick.
            double sAngle = (270 - startAngle) * Math.PI / 180.0;
            double IntervalAngle = (360 - startAngle - endAngle) * Math.PI / 180.0 / scaleMajor;
            double sin, cos;
            int ptX, ptY;
            double sValue;
            string drawValue;
            double digitWidth, digitHight;
            // The inclusive loop gives scaleMajor + 1 labels, one per major tick; defaults label
            // 0, 10, ..., 180 every 15 degrees.
            for (int i = 0; i <= scaleMajor; i++)
            {
                // Subtracting the step moves clockwise on screen, the same direction as the ticks.
                sin = Math.Sin(sAngle - i * IntervalAngle);
                cos = Math.Cos(sAngle - i * IntervalAngle);
                sValue = 1.0 * i * ((maxValue - minValue) / scaleMajor) + minValue;
                // Labels are rounded to whole numbers regardless of Precision.
                drawValue = sValue.ToString("0");
                Font ft=new Font("Arial", 7, FontStyle.Bold);
                SizeF textsize = gp.MeasureString(drawValue, ft);
                digitWidth = textsize.Width;
                digitHight = textsize.Height;
                // Offsetting by half the measured text size centres each label on its radius-75
                // point.
                ptX = (int)(75 * cos - digitWidth / 2);
                ptY = (int)(-75 * sin - digitHight / 2);
                gp.DrawString(drawValue, ft, new SolidBrush(foreground), ptX, ptY);
            }
        }

        private void drawScale(Graphics gp)
        {
            GraphicsState gs = gp.Save();
            // Total minor steps; with 18 major and 10 minor that is 180 steps of 1.5 degrees.
            int count = scaleMajor * scaleMinor;
            double ang = (360 - startAngle - endAngle) / count;
            // Ticks are drawn along the positive y axis (straight down) and the world is rotated
            // between them, so this first rotation aligns tick 0 with the dial start.
            gp.RotateTransform((float)startAngle);
            // The inclusive loop draws count + 1 ticks so both ends of the scale get one.
            for (int i = 0; i <= count; i++)
            {
                // Every scaleMinor-th tick is major: 10 units long (radius 88 to 98) against 5 for
                // minor ticks.
                if ((i % scaleMinor) == 0)
                {
                    gp.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(foreground), 1), 0, 88, 0, 98);
                }
                else
                {
                    gp.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(foreground), 0), 0, 93, 0, 98);
                }
                gp.RotateTransform((float)ang);
            }
            // Restoring removes the accumulated rotations so the labels drawn next are not
            // rotated.
            gp.Restore(gs);
        }

        private void drawTitle(Graphics gp)
        {
            System.Drawing.Font ft = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
            System.Drawing.SizeF textsize = gp.MeasureString(title, ft);
            double digitWidth = textsize.Width;
            // Centred horizontally, 30 units above the hub.
            gp.DrawString(title, ft, new SolidBrush(foreground), (float)(-(digitWidth)) / 2, -30);
        }

        private void drawNumericValue(Graphics gp)
        {
            string strvalue = Math.Round(metervalue, precision) + " " + units;
            Font ft = new Font("Arial", 6);
            SizeF textsize = gp.MeasureString(strvalue, ft);
            double digitWidth = textsize.Width;
            gp.DrawString(strvalue, ft, new SolidBrush(foreground), (float)(-(digitWidth)) / 2, 42);
        }

        private void drawIndicator(Graphics gp)
        {
            double pinang;
            // pinang is the needle's angle past the dial start, clamped to 0..sweep; e.g. 90 on
            // the default 0..180 scale gives 270 / 180 * 90 = 135 degrees.
            if (metervalue < minValue) pinang = 0;
            else if (metervalue > maxValue) pinang = 360 - startAngle - endAngle;
            else
                pinang = (360 - startAngle - endAngle) / (maxValue - minValue) * (metervalue - minValue);
            // Progress arc of width 13 at radius 90 from the dial start to the needle; translucent
            // cyan while the value lies inside the red band (bounds inclusive), translucent gold
            // otherwise.
            if (metervalue >= area1_start && metervalue <= area1_stop) gp.DrawArc(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.FromArgb(200, 0, 255, 255)), 13), -90, -90, 180, 180, (float)(90 + startAngle), (float)(pinang));
            else gp.DrawArc(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.FromArgb(200, 255, 215, 0)), 13), -90, -90, 180, 180, (float)(90 + startAngle), (float)(pinang));
            int hubRadius = 5;
            GraphicsPath gPath = new GraphicsPath();
            gPath.AddEllipse(-1 * hubRadius, -1 * hubRadius, 2 * hubRadius, 2 * hubRadius);
            // The gradient from white at the centre to black at the edge shades the hub.
            PathGradientBrush pt = new PathGradientBrush(gPath);
            pt.CenterPoint = new Point(0, 0);
            pt.CenterColor = Color.White;
            pt.SurroundColors = new Color[] { Color.Black };
            gp.FillEllipse(pt, -1 * hubRadius, -1 * hubRadius, 2 * hubRadius, 2 * hubRadius);
            GraphicsState gs = gp.Save();
            gp.RotateTransform((float)startAngle);
            // The needle polygon points down the positive y axis, so rotating by startAngle then
            // pinang aims it at the value, the same way drawScale places ticks.
            gp.RotateTransform((float)pinang);
            // Kite shape: tip 80 units out, 2 units either side of the pivot, short tail of 4
            // units behind it.
            PointF[] ptf = new PointF[]{
                new PointF(0, 80),
                new PointF(-2, 0.0f),
                new PointF(0, -4),
                new PointF(2, 0.0f)};
            gp.FillPolygon(new System.Drawing.SolidBrush(PinColor), ptf);
            gp.FillEllipse(new System.Drawing.SolidBrush(Color.White), new RectangleF(-0.5f, -0.5f, 1, 1));
            gp.Restore(gs);
            // Builds a format such as F1 from Precision, so 12.345 with Precision 1 and ValueK 1
            // shows 12.3 km/h; drawn after Restore so the text is not rotated.
            string strvalue = String.Format("{0:F" + precision + "}", metervalue * valueK) + " " + Units;
            Font ft = new Font("Arial", fontSize);
            SizeF textsize = gp.MeasureString(strvalue, ft);
            double digitWidth = textsize.Width;
            // Centred 42 units below the hub, in the gap at the bottom of the dial.
            gp.DrawString(strvalue, ft, new SolidBrush(Color.White), (float)(-(digitWidth)) / 2, 42);
        }

        private void mySpeedMeter_Load(object sender, EventArgs e)
        {

        }

        private void mySpeedMeter_Paint(object sender, PaintEventArgs e)
        {
            if (this.Width > this.Height)
            {
                // Using the smaller side keeps the dial circular and fully visible; the 10-pixel
                // margin leaves room around the rim.
                diameter = this.Height - 10;
            }
            else
            {
                diameter = this.Width - 10;
            }
            Graphics gp = e.Graphics;
            gp.SmoothingMode = SmoothingMode.HighQuality;
            double x0 = this.Width / 2, y0 = this.Height / 2;
            gp.TranslateTransform((float)x0, (float)y0);
            // Dividing by 200 maps the logical radius-100 disc onto the diameter.
            gp.ScaleTransform((float)(diameter / 200), (float)(diameter / 200));
            // Later calls paint over earlier ones, so the background disc comes first and the
            // needle and readout last.
            drawCrown(gp);
            drawArea(gp);
            drawTitle(gp);
            drawScale(gp);
            drawScaleNum(gp);
            drawIndicator(gp);
        }

        private void mySpeedMeter_Resize(object sender, EventArgs e)
        {
            // Control size drives the scale factor in Paint, so any resize needs a full redraw.
            this.Invalidate();
        }

 
    }
}
