/*
 * Stand-in for System.Windows.Forms.DataVisualization.Charting, not Microsoft's chart control:
 * Mono ships that assembly as a skeleton that throws NotImplementedException. It holds only the
 * classes and members that TalvaVik calls, and draws each series' points as a line in the chart
 * area, with the minimum and maximum of both axes labelled.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum ChartValueType { Auto, Double, DateTime }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public Title(string text) { Text = text; }
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point; a DateTime x is kept as an OLE Automation date.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            double x = xValue is DateTime ? ((DateTime)xValue).ToOADate() : Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            double[] y = new double[yValue.Length];
            for (int i = 0; i < y.Length; i++)
                y[i] = Convert.ToDouble(yValue[i], CultureInfo.InvariantCulture);
            Add(new DataPoint { XValue = x, YValues = y });
            return Count - 1;
        }
    }

    public class Series
    {
        /// <summary>
        /// Every series defaults to SteelBlue here; Microsoft's Series leaves Color empty and takes
        /// its colour from the chart's palette.
        /// </summary>
        public Series(string name) { Name = name; Points = new DataPointCollection(); Color = Color.SteelBlue; }
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public Color Color { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    /// <summary>A collection that redraws its chart whenever it changes.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        readonly Control owner;
        internal ChartElementCollection(Control owner) { this.owner = owner; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        internal TitleCollection(Control owner) : base(owner) { }
        public Title Add(string text) { Title title = new Title(text); Add(title); return title; }
    }

    public class Chart : Control
    {
        public Chart()
        {
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new ChartElementCollection<Series>(this);
            Titles = new TitleCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartElementCollection<Series> Series { get; private set; }
        public TitleCollection Titles { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 4;
            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text, Font);
                g.DrawString(title.Text, Font, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }
            if (ChartAreas.Count == 0)
                return;
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            bool dates = false;
            foreach (Series s in Series)
            {
                dates |= s.XValueType == ChartValueType.DateTime;
                foreach (DataPoint p in s.Points)
                {
                    minX = Math.Min(minX, p.XValue); maxX = Math.Max(maxX, p.XValue);
                    minY = Math.Min(minY, p.YValues[0]); maxY = Math.Max(maxY, p.YValues[0]);
                }
            }
            Rectangle area = new Rectangle(70, top + 6, Width - 90, Height - top - 36);
            if (area.Width <= 0 || area.Height <= 0)
                return;
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            if (minX > maxX)
                return;
            string format = dates ? "{0:dd/MM HH:mm}" : "{0:G5}";
            Func<double, string> xLabel = x => string.Format(CultureInfo.InvariantCulture, format, dates ? (object)DateTime.FromOADate(x) : x);
            g.DrawString(maxY.ToString("G5", CultureInfo.InvariantCulture), Font, Brushes.Black, 2, area.Top - 6);
            g.DrawString(minY.ToString("G5", CultureInfo.InvariantCulture), Font, Brushes.Black, 2, area.Bottom - 6);
            g.DrawString(xLabel(minX), Font, Brushes.Black, area.Left, area.Bottom + 4);
            string last = xLabel(maxX);
            g.DrawString(last, Font, Brushes.Black, area.Right - g.MeasureString(last, Font).Width, area.Bottom + 4);
            double spanX = maxX > minX ? maxX - minX : 1, spanY = maxY > minY ? maxY - minY : 1;
            // Each series is drawn only as a two-pixel polyline of its first Y values, scaled to
            // one range shared by all series, with no gridlines or tick marks; Microsoft's control
            // draws gridlines and labelled intervals by default.
            foreach (Series s in Series)
            {
                if (s.Points.Count < 2)
                    continue;
                PointF[] points = new PointF[s.Points.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF((float)(area.Left + (s.Points[i].XValue - minX) / spanX * area.Width),
                                           (float)(area.Bottom - (s.Points[i].YValues[0] - minY) / spanY * area.Height));
                }
                using (Pen pen = new Pen(s.Color, 2))
                    g.DrawLines(pen, points);
            }
        }
    }
}
