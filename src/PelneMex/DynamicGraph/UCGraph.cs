/*
 * A line chart of one value stream. The series starts as 100 zero points, and the Y axis range,
 * grid and label spacing are set through properties that write straight into the first chart area.
 * The display and log flags are only stored here, for the code that feeds the chart.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraph
{
    public partial class UCGraph : UserControl
    {
        #region [Constants Value]
        /// <summary>
        /// Number of points the series is prefilled with, so the chart opens already showing a full
        /// window of zeros.
        /// </summary>
        private const int C_POINT_CNT = 100;
        #endregion

        #region [Variables]
        private bool displayEnabled = true;
        private bool logEnabled = false;
        #endregion

        public UCGraph(int index)
        {
            InitializeComponent();

            // Gives each instance its own series name, such as Graph3 for index 3.
            chart.Series[0].Name = "Graph" + index.ToString();
            for (int idx = 0; idx < C_POINT_CNT; idx++)
            {
                chart.Series[0].Points.Add(0);
            }

            // Default Y range is 0 to 100, with grid lines and labels every 10; callers may change
            // these through the properties.
            Minimum = 0;
            Maximum = 100;
            GridInterval = 10;
            LabelInterval = 10;
        }

        #region [Properties]
        public Chart Chart
        {
            get { return chart; }
        }

        public bool DisplayEnabled
        {
            get { return displayEnabled; }
            set { displayEnabled = value; }
        }

        public bool LogEnabled
        {
            get { return logEnabled; }
            set { logEnabled = value; }
        }

        public double Minimum
        {
            get { return chart.ChartAreas[0].AxisY.Minimum; }
            set { chart.ChartAreas[0].AxisY.Minimum = value; }
        }

        public double Maximum
        {
            get { return chart.ChartAreas[0].AxisY.Maximum; }
            set { chart.ChartAreas[0].AxisY.Maximum = value; }
        }

        public double GridInterval
        {
            get { return chart.ChartAreas[0].AxisY.MajorGrid.Interval; }
            set { chart.ChartAreas[0].AxisY.MajorGrid.Interval = value; }
        }

        public double LabelInterval
        {
            get { return chart.ChartAreas[0].AxisY.Interval; }
            set { chart.ChartAreas[0].AxisY.Interval = value; }
        }
        #endregion
    }
}
