// Stand-in for the Chart control of System.Windows.Forms.DataVisualization, which Mono ships with its
// collections and points unimplemented (Series.Add, Points.AddXY and Points.Clear throw). Only what
// the programs use: named series drawn as lines over the control, x and y scaled to the data.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only these two chart types exist here, while the library's SeriesChartType has many more.
    /// </summary>
    public enum SeriesChartType { Point, Line }

    public class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    public class ChartArea : ChartNamedElement { }

    public class Legend : ChartNamedElement { }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get { return this.First(x => x.Name == name); }
        }
    }

    public class DataPoint
    {
        public double XValue;
        public double[] YValues;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart chart;

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        /// <summary>
        /// Line is the default in this stub; the library's Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal Chart chart;

        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control
    {
        private static readonly Color[] palette = { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();

        public Chart()
        {
            Series.chart = this;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(40, 20, Width - 50, Height - 40);
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            DataPoint[] all = Series.SelectMany(s => s.Points).ToArray();
            for (int i = 0; i < Series.Count; i++)
                e.Graphics.DrawString(Series[i].Name, Font, new SolidBrush(palette[i % palette.Length]), 40 + i * (plot.Width / Math.Max(1, Series.Count)), 2);
            if (all.Length == 0 || plot.Width <= 0 || plot.Height <= 0)
                return;
            double x0 = all.Min(p => p.XValue), x1 = Math.Max(all.Max(p => p.XValue), x0 + 1);
            double y0 = Math.Min(0, all.Min(p => p.YValues[0])), y1 = Math.Max(all.Max(p => p.YValues[0]), y0 + 1);
            e.Graphics.DrawString(y1.ToString("0.##"), Font, Brushes.Black, 0, plot.Top);
            e.Graphics.DrawString(y0.ToString("0.##"), Font, Brushes.Black, 0, plot.Bottom - Font.Height);
            // Every series is drawn as a line into this one plot, whatever its ChartType,
            // ChartArea or Legend; the library draws Point series as markers and puts each series
            // in its named chart area.
            for (int i = 0; i < Series.Count; i++)
            {
                PointF[] line = Series[i].Points.Select(p => new PointF(
                    plot.Left + (float)((p.XValue - x0) / (x1 - x0) * plot.Width),
                    plot.Bottom - (float)((p.YValues[0] - y0) / (y1 - y0) * plot.Height))).ToArray();
                if (line.Length > 1)
                    e.Graphics.DrawLines(new Pen(palette[i % palette.Length]), line);
            }
        }
    }
}
