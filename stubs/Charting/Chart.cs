// Stand-in for the chart control of System.Windows.Forms.DataVisualization, which Mono ships only
// as a shell whose members throw NotImplementedException. The build uses it instead of the real
// assembly when it builds outside Windows. It has only the members the program calls: chart areas
// by name, series with their points, and a plain drawing of each series as a line in its area,
// the areas stacked from top to bottom.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue;
        public double YValue;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action Changed = delegate { };

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed = delegate { };

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Changed = () => Changed();
        }
    }

    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Chart()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Series.Changed = Invalidate;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                Rectangle area = new Rectangle(40, a * Height / ChartAreas.Count + 10, Width - 50, Height / ChartAreas.Count - 20);
                e.Graphics.DrawRectangle(Pens.Gray, area);
                foreach (Series series in Series.Where(s => s.ChartArea == ChartAreas[a].Name && s.Points.Count > 1))
                {
                    double minX = series.Points.Min(p => p.XValue), maxX = series.Points.Max(p => p.XValue);
                    double minY = Math.Min(0, series.Points.Min(p => p.YValue)), maxY = series.Points.Max(p => p.YValue);
                    if (maxY <= minY) maxY = minY + 1;
                    PointF[] line = series.Points.Select(p => new PointF(
                        area.Left + (float)((p.XValue - minX) / (maxX - minX) * area.Width),
                        area.Bottom - (float)((p.YValue - minY) / (maxY - minY) * area.Height))).ToArray();
                    e.Graphics.DrawLines(Pens.Blue, line);
                    e.Graphics.DrawString(maxY.ToString("G4"), Font, Brushes.Black, 0, area.Top);
                    e.Graphics.DrawString(minY.ToString("G4"), Font, Brushes.Black, 0, area.Bottom - Font.Height);
                }
            }
        }
    }
}
