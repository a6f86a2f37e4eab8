/*
 * Draws a vertical thermometer-style gauge as a user control: a bulb and tube outline, a white
 * column whose height tracks the value, and a numeric readout under the bulb. Paint puts the
 * origin at the control's centre and scales both axes by Height / 400, so the draw methods use
 * fixed coordinates in a 400-unit-tall space with y increasing downward. MeterValue is clamped
 * into the MinValue..MaxValue range when set, which keeps the column inside the tube.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace controller
{
    public partial class myTempMeter : UserControl
    {
        private double minValue = 0.0; //最小值
        public double MinValue
        {
            get { return minValue; }
            // A minimum above the maximum is pulled down to the maximum instead of rejected; the
            // MaxValue setter mirrors this.
            set { if (value > maxValue) minValue = maxValue; else minValue = value; this.Invalidate(); }
        }

        private double maxValue = 100;//最大值
        public double MaxValue
        {
            get { return maxValue; }
            set { if (value < minValue) maxValue = minValue; else maxValue = value; this.Invalidate(); }
        }

        private double meterValue = 0;

        public double MeterValue
        {
            get { return meterValue; }
            set
            {
                // Clamping uses the range in force at the time of the call; a later change to
                // MinValue or MaxValue does not re-clamp the stored value.
                if (value > maxValue) meterValue = maxValue;
                else if (value < minValue) meterValue = minValue;
                else meterValue = value;
                this.Invalidate();
            }
        }

        private double majorScale = 10;

        public double MajorScale
        {
            get { return majorScale; }
            set { majorScale = value; }
        }

        private int precision = 1; //精度
        public Int32 Precision
        {
            get { return precision; }
            set { precision = value; }
        }

        private string units = "";
        public string Units
        {
            get { return units; }
            set { units = value; }
        }
        /// <summary>
        /// Readout font size; scaled by the Paint transform along with the rest of the drawing.
        /// </summary>
        private float fontSize = 24;

        /// <summary>
        /// 仪表上数值大小
        /// </summary>
        public float FontSize
        {
            get { return fontSize; }
            set { fontSize = value; this.Invalidate(); }
        }
        public myTempMeter()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            this.BackColor = Color.Transparent;
        }

        private void drawCrown(Graphics gp)
        {
            // Bulb centred at (0, 115) with radius 10, ringed by a radius-15 outline arc that
            // leaves a 90 degree gap at the top where the tube walls join.
            gp.FillEllipse(new System.Drawing.SolidBrush(Color.White), new Rectangle(-10, 105, 20, 20));
            gp.DrawArc(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.FromArgb(255, 255, 255)), 4), -15, 100, 30, 30, -45, 270);
            // Tube walls at x = -10 and 10 run from the bulb ring up to y = -140 and are closed by
            // a top cap.
            gp.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.White), 4), new PointF(-10,104.4f), new PointF(-10, -140));
            gp.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.White), 4), new PointF(-10, -140), new PointF(10, -140));
            gp.DrawLine(new System.Drawing.Pen(new System.Drawing.SolidBrush(Color.White), 4), new PointF(10, -140), new PointF(10, 104.4f));
        }
        private void drawIndicator(Graphics gp)
        {
            // Maps the range linearly onto y from 100 at the minimum up to -140 at the maximum,
            // 240 units; e.g. 50 on 0..100 gives 100 - 120 = -20.
            double columnTop = 100.0 - (meterValue - minValue) * 240 / (maxValue - minValue);
            // Column 10 units wide, starting inside the bulb at y = 115 so it merges with the
            // filled bulb.
            PointF[] points = new PointF[]{
                 new PointF(-5,115),
                 new PointF(-5,(float)columnTop),
                 new PointF(5,(float)columnTop),
                 new PointF(5,115)
            };
            gp.FillPolygon(new System.Drawing.SolidBrush(Color.White), points);
            string strvalue = String.Format("{0:F" + precision + "}", meterValue ) + " " + Units;
            Font ft = new Font("Arial", fontSize);
            SizeF textsize = gp.MeasureString(strvalue, ft);
            double digitWidth = textsize.Width;
            // Centred horizontally, 150 units below the origin, under the bulb.
            gp.DrawString(strvalue, ft, new SolidBrush(Color.White), (float)(-(digitWidth)) / 2, 150);
        }
        private void myTempMeter_Load(object sender, EventArgs e)
        {

        } 

        private void myTempMeter_Paint(object sender, PaintEventArgs e)
        {
            Graphics gp = e.Graphics;
            gp.SmoothingMode = SmoothingMode.HighQuality;
            double x0 = this.Width / 2, y0 = this.Height / 2;
            gp.TranslateTransform((float)x0, (float)y0);
            // Height is used for both axes so proportions are kept; the control's width does not
            // affect the drawing size.
            gp.ScaleTransform((float)(this.Height/400.0), (float)(this.Height/400.0));
            drawCrown(gp);  //绘外观框体
            drawIndicator(gp);
        }
    }
}
