// Stand-in for System.Windows.Forms.DataVisualization.Charting (Microsoft's chart control).
// Mono ships only a skeleton of that assembly (adding a ChartArea throws NotImplementedException) and no
// package serves the control here, so src/TS06.csproj compiles this file in when it is not built on Windows.
// It holds only the members that UCGraph, FormGraph and FormGraphOption use, and it draws: each series as a
// line over the Y axis range, grid lines and labels at their intervals, and the legend with the series names.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class Chart : Control
    {
        private static readonly Color C_LINE_COLOR = Color.FromArgb(65, 140, 240);
        private readonly Collection<ChartArea> m_ChartAreas = new Collection<ChartArea>();
        private readonly Collection<Legend> m_Legends = new Collection<Legend>();
        private readonly Collection<Series> m_Series = new Collection<Series>();
        private readonly Timer m_Timer = new Timer();

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;

            // the points change without telling the chart: redraw it ten times a second
            m_Timer.Interval = 100;
            // This stub redraws on a 100 ms timer, whereas the real Chart invalidates itself when
            // its points change and uses no timer.
            m_Timer.Tick += (sender, e) => Invalidate();
            m_Timer.Start();
        }

        public Collection<ChartArea> ChartAreas { get { return m_ChartAreas; } }
        public Collection<Legend> Legends { get { return m_Legends; } }
        public Collection<Series> Series { get { return m_Series; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_ChartAreas.Count == 0) return;

            Graphics g = e.Graphics;
            // Only the first chart area's Y axis is used here, whereas the real Chart lays out and
            // draws every area.
            Axis axis = m_ChartAreas[0].AxisY;

            // legend: one line a series at the top right
            Rectangle legend = new Rectangle(Width - 6, 6, 0, 0);
            if (m_Legends.Count > 0 && m_Series.Count > 0)
            {
                int legendWidth = 0;
                foreach (Series s in m_Series)
                    legendWidth = Math.Max(legendWidth, (int)g.MeasureString(s.Name, Font).Width + 28);
                legend = new Rectangle(Width - legendWidth - 6, 6, legendWidth, m_Series.Count * Font.Height + 6);

                using (Brush brush = new SolidBrush(m_Legends[0].BackColor))
                    g.FillRectangle(brush, legend);
                g.DrawRectangle(Pens.Gray, legend);
                for (int i = 0; i < m_Series.Count; i++)
                {
                    int y = legend.Top + 3 + i * Font.Height;
                    // Every series and legend entry is drawn in one fixed color, whereas the real
                    // Chart gives each series its own palette color.
                    using (Pen pen = new Pen(C_LINE_COLOR, 2))
                        g.DrawLine(pen, legend.Left + 4, y + Font.Height / 2, legend.Left + 20, y + Font.Height / 2);
                    g.DrawString(m_Series[i].Name, Font, Brushes.Black, legend.Left + 24, y);
                }
            }

            Rectangle plot = new Rectangle(50, Font.Height, legend.Left - 60, Height - 2 * Font.Height);
            // Axis Minimum and Maximum default to 0 in this stub, so nothing is plotted until both
            // are set; the real axis scales itself when they are left unset.
            if (plot.Width <= 0 || plot.Height <= 0 || axis.Maximum <= axis.Minimum) return;

            Func<double, float> toY = v => plot.Bottom - (float)((v - axis.Minimum) / (axis.Maximum - axis.Minimum) * plot.Height);

            if (axis.MajorGrid.Interval > 0)
            {
                for (double v = axis.Minimum; v <= axis.Maximum; v += axis.MajorGrid.Interval)
                    g.DrawLine(Pens.LightGray, plot.Left, toY(v), plot.Right, toY(v));
            }
            if (axis.Interval > 0)
            {
                for (double v = axis.Minimum; v <= axis.Maximum; v += axis.Interval)
                    g.DrawString(v.ToString(), Font, Brushes.Black, 2, toY(v) - Font.Height / 2);
            }
            g.DrawRectangle(Pens.Black, plot);

            g.SetClip(plot);
            foreach (Series s in m_Series)
            {
                if (s.Points.Count < 2) continue;

                PointF[] line = new PointF[s.Points.Count];
                for (int i = 0; i < line.Length; i++)
                    line[i] = new PointF(plot.Left + (float)i * plot.Width / (line.Length - 1), toY(s.Points[i].YValues[0]));

                using (Pen pen = new Pen(C_LINE_COLOR, 2))
                    g.DrawLines(pen, line);
            }
        }
    }

    public class ChartArea
    {
        private readonly Axis m_AxisY = new Axis();

        public Axis AxisY { get { return m_AxisY; } }
    }

    public class Axis
    {
        private readonly Grid m_MajorGrid = new Grid();

        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Interval { get; set; }
        public Grid MajorGrid { get { return m_MajorGrid; } }
    }

    public class Grid
    {
        public double Interval { get; set; }
    }

    public class Legend
    {
        public Legend()
        {
            BackColor = Color.White;
        }

        public Color BackColor { get; set; }
    }

    public class Series
    {
        private readonly DataPointCollection m_Points = new DataPointCollection();

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get { return m_Points; } }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void Add(double y)
        {
            Add(new DataPoint(y));
        }
    }

    public class DataPoint
    {
        private readonly double[] m_YValues;

        internal DataPoint(double y)
        {
            m_YValues = new double[] { y };
        }

        public double[] YValues { get { return m_YValues; } }
    }
}
