/*
 * Draws a segmented bar: a rectangular outline, up to ScaleMajor filled blocks whose count follows
 * MeterValue's position between MinValue and MaxValue, and the value with its units in the middle.
 * Every setter stores its value and calls Invalidate. The Paint handler then moves the origin to
 * the control centre and scales by Width/270, so drawCrown and drawIndicator work in a fixed
 * 270-unit-wide space. All blocks switch to WarnColor together once the value passes half of the
 * range.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace controller
{
    public partial class myProgress : UserControl
    {
        private int scaleMajor = 10;
        /// <summary>
        /// 一共显示大刻度数量
        /// </summary>
        public int ScaleMajor
        {
            set
            {
                scaleMajor = value;
                this.Invalidate();
            }
            get
            { return scaleMajor; }
        }
        private string units = "s";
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
        private int precision = 1;
        public int Precision
        {
            set
            {
                precision = value;
                this.Invalidate();
            }
            get
            {
                return precision;
            }
        }
        private double minValue = 0.0;
        /// <summary>
        /// 进度条下限
        /// </summary>
        public double MinValue
        {
            set
            {
                minValue = value;
                this.Invalidate();
            }
            get
            { return minValue; }
        }
        private double maxValue = 10;
        /// <summary>
        /// 进度条上限
        /// </summary>
        public double MaxValue
        {
            set
            {
                maxValue = value;
                this.Invalidate();
            }
            get
            { return maxValue; }
        }
        private double meterValue = 0.0;
        /// <summary>
        /// 进度条当前值
        /// </summary>
        public double MeterValue
        {
            set
            {
                // Clamps at set time to the current range, so with range 0..10 a value of 12 is
                // stored and shown as 10.
                if (value > maxValue)
                    meterValue = maxValue;
                else if (value < minValue)
                    meterValue = minValue;
                else
                    meterValue = value;
                this.Invalidate();
            }
            get
            { return meterValue; }
        }
        private float fontSize = 10;
        public float FontSize
        {
            set
            {
                fontSize = value;
                this.Invalidate();
            }
            get { return fontSize; }
        }
        private Color foreground = Color.White;
        public Color Foreground
        {
            set
            {
                foreground = value;
                this.Invalidate();
            }
            get
            { return foreground; }
        }
        private Color background = Color.FromArgb(224, 224, 224);
        public Color Background
        {
            set
            {
                background = value;
                this.Invalidate();
            }
            get
            { return background; }
        }
        private Color warnColor = Color.FromArgb(255, 128, 128);
        public Color WarnColor
        {
            set
            {
                warnColor = value;
                this.Invalidate();
            }
            get
            { return warnColor; }
        }
        private Color fontColor = Color.White;
        public Color FontColor
        {
            set
            {
                fontColor = value;
                this.Invalidate();
            }
            get
            {
                return fontColor;
            }
        }
        public myProgress()
        {
            InitializeComponent();
            //禁止重绘
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }
        private void drawCrown(Graphics gp)//绘制表盘背景
        {
            // Draws a 260 by 50 unit outline centred on the origin with a 3-unit pen in the
            // Background colour; the blocks sit inside it.
            gp.DrawRectangle(new Pen(new SolidBrush(background),3), -130, -25, 260, 50);
        }
        private void drawIndicator(Graphics gp)
        {
            // Splits 250 units into scaleMajor slots starting at x = -125. Each block is drawn 2
            // units narrower than its slot to leave a gap, and 40 units tall from y = -20.
            double everyScaleWidth = 250.0 / scaleMajor;
            double BlockThick = 40;
            double percent = (meterValue - minValue) / (maxValue - minValue);
            // Truncation means a block appears only once its whole slot is reached: with range
            // 0..10 and 10 slots, 6.7 gives percent 0.67 and 6 blocks.
            int blockNumber = (int)(percent * scaleMajor);
            // The colour is chosen for the whole bar, not per block. Above half the range every
            // block uses warnColor, so 6.7 shows six warn blocks, while exactly 5.0 still shows
            // five foreground blocks.
            if (percent > 0.5)
            {
                for (int i = 0; i < blockNumber; i++)
                {
                    gp.FillRectangle(new SolidBrush(warnColor), new RectangleF((float)(-125 + i * everyScaleWidth), -20, (float)(everyScaleWidth - 2), (float)BlockThick));
                }
            }
            else
            {
                for (int i = 0; i < blockNumber; i++)
                {
                    gp.FillRectangle(new SolidBrush(foreground), new RectangleF((float)(-125 + i * everyScaleWidth), -20, (float)(everyScaleWidth - 2), (float)BlockThick));
                }
            }
            //绘制表盘中心的数值
            string numericValue = string.Format("{0:F" + precision + "}", meterValue) + " " + Units;
            // The value string has exactly precision decimals plus units, e.g. 6.7 with precision
            // 1 gives "6.7 s". It is centred on the origin in fontColor over the blocks, and
            // fontSize is scaled along with everything else.
            Font font1 = new System.Drawing.Font("Arial", fontSize);
            SizeF siz = gp.MeasureString(numericValue, font1);
            double width = siz.Width;
            double height = siz.Height;
            gp.DrawString(numericValue, font1, new SolidBrush(fontColor), (float)(0 - width) / 2, (float)(0 - height) / 2);
        }
        private void myProgress_Paint(object sender, PaintEventArgs e)
        {
            Graphics gp = e.Graphics;
            gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            //将坐标系原点变换到控件中心,以方便画图
            double x = this.Width / 2;
            double y = this.Height / 2;
            gp.TranslateTransform((float)(x), (float)(y));
            // Both axes use Width/270, so height does not resize the drawing. The default 286×69
            // control gets a scale of about 1.06, making the outline about 53 pixels tall inside
            // the 69-pixel height.
            gp.ScaleTransform((float)(this.Width / 270.0), (float)(this.Width / 270.0));
            drawCrown(gp);//绘制表盘
            drawIndicator(gp);//绘制指针
        }
    }
}
