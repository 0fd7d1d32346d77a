/*
 * Lays out a near-square grid of up to 42 UCGraph charts on the form. The charts are held in a
 * static list that each new form clears and refills, and the form re-sizes them whenever it is
 * resized. Index-checked public methods rename, highlight or configure a chart. They also push a
 * value into the chart's first series, dropping its oldest point, and can append that value to a
 * per-graph text file under Log\Graph. The static LogOption picks daily or hourly file names, and
 * a static mutex serializes the file writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace PelneMex.DynamicGraph
{
    public partial class FormGraph : Form
    {
        #region [Constants Value]
        private const int C_MAX_CONTROL_CNT = 42;
        #endregion
        
        #region [Components & Variables]
        public enum LogOptions { SingleFile, HourlyFiles }
        #region [Variables]
        /// <summary>
        /// Exposed through LogMutex, so other code can hold the same lock as the graph log writes.
        /// </summary>
        private static Mutex logMutex = new Mutex();
        /// <summary>
        /// The trailing backslash lets the file name be appended directly. Log does not create this
        /// folder, and FileStream throws when the folder is missing.
        /// </summary>
        private static readonly string logPath = Application.StartupPath + "\\Log\\Graph\\";
        /// <summary>
        /// Static, so the list is shared by every FormGraph and holds only the controls of the most
        /// recently constructed one.
        /// </summary>
        private static List<UCGraph> listUCGraph = new List<UCGraph>();
        private static LogOptions logOption;
        private int rowCount = 0;
        private int colCount = 0;
        private int width = 0;
        private int height = 0;
        #endregion
        #endregion

        #region [Properties]
        public static List<UCGraph> ListUCGraph
        {
            get { return FormGraph.listUCGraph; }
            set { FormGraph.listUCGraph = value; }
        }

        public static LogOptions LogOption
        {
            get { return FormGraph.logOption; }
            set { FormGraph.logOption = value; }
        }

        public static Mutex LogMutex
        {
            get { return logMutex; }
        }

        public static string LogPath
        {
            get { return logPath;}
        }
        #endregion

        public FormGraph(uint controlCount)
        {
            // Controls from an earlier form stay on that form but leave this list.
            listUCGraph.Clear();
            InitializeComponent();
            if (controlCount > C_MAX_CONTROL_CNT)   controlCount = C_MAX_CONTROL_CNT;
            // For example, 5 graphs: sqrt is about 2.24, so 2 rows and 3 columns. For 7 graphs:
            // about 2.65, so 3 by 3. For 0 graphs no controls are made and layout never divides.
            rowCount = (int)Math.Round(Math.Sqrt(controlCount));
            colCount = (int)Math.Ceiling(Math.Sqrt(controlCount));

            for (int idx = 0; idx < controlCount; idx++)
            {
                listUCGraph.Add(new UCGraph(idx));
                this.Controls.Add(listUCGraph[idx]);
            }

            SetSizeAndLocation();
        }

        #region [Private Method,EventProcedure]
        private void SetSizeAndLocation()
        {
            // The parent's ClientSize is unchanged during the loop, so every control gets the same
            // cell size. Integer division leaves any leftover pixels empty at the right and
            // bottom.
            for (int idx = 0; idx < listUCGraph.Count; idx++)
            {
                // 그래프 컨트롤 크기 설정
                width = this.ClientSize.Width / colCount;
                height = (this.ClientSize.Height - this.menuStrip.Height) / rowCount;
                listUCGraph[idx].Size = new Size(width, height);

                // 그래프 컨트롤 위치 설정
                int x, y;

                // The column is the index modulo the column count.
                x = (idx % colCount) * width;

                // Rounding and ceiling of the same root differ by at most 1, so when rows !=
                // columns, rowCount + 1 equals colCount. Both branches therefore use index /
                // colCount as the row, e.g. index 4 of 5 sits in row 1, column 1.
                if (rowCount == colCount) y = (idx / rowCount) * height;
                else y = (idx / (rowCount + 1)) * height;

                // Shifts every row below the menu strip.
                y += this.menuStrip.Height;
                listUCGraph[idx].Location = new Point(x, y);
            }
        }

        private void FormGraph_Resize(object sender, EventArgs e)
        {
            SetSizeAndLocation();
        }
        
        private void menuOption_Click(object sender, EventArgs e)
        {
            // A modal dialog, disposed as soon as it closes.
            using (FormGraphOption formGraphOption = new FormGraphOption())
            {
                formGraphOption.ShowDialog();
            }
        }
        #endregion

        #region [Public Methods]
        public void SetName(int index, string name)
        {
            if ((-1 < index) && (index < listUCGraph.Count))
            {
                listUCGraph[index].Chart.Series[0].Name = name;
            }
        }

        /// <summary>
        /// The oldest point is removed before the new one is added, so the series keeps a fixed
        /// length. The series must already hold a point, or RemoveAt(0) throws.
        /// </summary>
        public void UpdateGraph(int index, int value)
        {
            if ((-1 < index) && (index < listUCGraph.Count))
            {
                listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                if (listUCGraph[index].DisplayEnabled)
                {
                    listUCGraph[index].Chart.Series[0].Points.Add(value);
                }
                else
                {
                    // Hidden charts plot 0, but the real value is still logged below.
                    listUCGraph[index].Chart.Series[0].Points.Add(0);
                }
                
                if (listUCGraph[index].LogEnabled)
                {
                    // The series name forms part of the log file name, so SetName changes which
                    // file receives the values.
                    Log(listUCGraph[index].Chart.Series[0].Name, value);
                }
            }
        }

        public void UpdateGraph(int index, double value)
        {
            if ((-1 < index) && (index < listUCGraph.Count))
            {
                // Same behavior as the int overload, for double values.
                listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
                if (listUCGraph[index].DisplayEnabled)
                {
                    listUCGraph[index].Chart.Series[0].Points.Add(value);
                }
                else
                {
                    listUCGraph[index].Chart.Series[0].Points.Add(0);
                }

                if (listUCGraph[index].LogEnabled)
                {
                    Log(listUCGraph[index].Chart.Series[0].Name, value);
                }
            }
        }
        
        public void SelectGraph(int index, bool isSelected)
        {
            if ((-1 < index) && (index < listUCGraph.Count))
            {
                if (isSelected)
                {
                    // The chart and its first legend share one background color, so a selected
                    // chart is highlighted as a whole.
                    listUCGraph[index].Chart.BackColor = SystemColors.GradientActiveCaption;
                    listUCGraph[index].Chart.Legends[0].BackColor = SystemColors.GradientActiveCaption;
                }
                else
                {
                    listUCGraph[index].Chart.BackColor = Color.White;
                    listUCGraph[index].Chart.Legends[0].BackColor = Color.White;
                }
            }
        }

        public void SetViewOption(int index, double min, double max, double gridInterval, double labelInterval)
        {
            if ((-1 < index) && (index < listUCGraph.Count))
            {
                // Only stores the values on the UCGraph. How they take effect is up to that
                // control.
                listUCGraph[index].Minimum = min;
                listUCGraph[index].Maximum = max;
                listUCGraph[index].GridInterval = gridInterval;
                listUCGraph[index].LabelInterval = labelInterval;
            }
        }
        #endregion

        #region [Private Methods]
        private void Log(string graphName, int value)
        {
            string timelog = "";
            DateTime t = System.DateTime.Now;
            
            // For example, graph "Temp" at hour 9 writes Temp_yyyyMMdd09.txt when hourly,
            // otherwise Temp_yyyyMMdd.txt. SingleFile therefore still starts a new file each day.
            if (logOption == LogOptions.HourlyFiles)timelog = string.Format("_{0:D4}{1:D2}{2:D2}{3:D2}", t.Year, t.Month, t.Day, t.Hour);
            else timelog = string.Format("_{0:D4}{1:D2}{2:D2}", t.Year, t.Month, t.Day);

            string strLogPath = logPath + graphName+timelog+".txt";

            //로그파일이 없으면 생성

            if (!File.Exists(strLogPath))
            {
                // The existence check runs outside the mutex. Only the creation itself is
                // serialized.
                logMutex.WaitOne();
                try
                {
                    FileStream stream = new FileStream(strLogPath, FileMode.CreateNew);
                    stream.Close();
                }
                finally
                {
                    logMutex.ReleaseMutex();
                }
            }
            // DateTime.ToString uses the current culture, so the timestamp format depends on the
            // machine's settings.
            string s = string.Format("[{0}][VALUE : {1}]", t.ToString(), value.ToString());
            logMutex.WaitOne();
            try
            {
                // Appends under the mutex, which is released in finally even when writing fails.
                using (StreamWriter w = new StreamWriter(strLogPath, true))
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    w.WriteLine(s);
                }
            }
            finally
            {
                logMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Duplicate of the int overload. The double's ToString also follows the current culture,
        /// including its decimal separator.
        /// </summary>
        private void Log(string graphName, double value)
        {
            string timelog = "";
            DateTime t = System.DateTime.Now;

            if (logOption == LogOptions.HourlyFiles) timelog = string.Format("_{0:D4}{1:D2}{2:D2}{3:D2}", t.Year, t.Month, t.Day, t.Hour);
            else timelog = string.Format("_{0:D4}{1:D2}{2:D2}", t.Year, t.Month, t.Day);

            string strLogPath = logPath + graphName + timelog + ".txt";

            //로그파일이 없으면 생성

            if (!File.Exists(strLogPath))
            {
                logMutex.WaitOne();
                try
                {
                    FileStream stream = new FileStream(strLogPath, FileMode.CreateNew);
                    stream.Close();
                }
                finally
                {
                    logMutex.ReleaseMutex();
                }
            }
            string s = string.Format("[{0}][VALUE : {1}]", t.ToString(), value.ToString());
            logMutex.WaitOne();
            try
            {
                using (StreamWriter w = new StreamWriter(strLogPath, true))
                {
                    //경로_날짜.log 파일에 s내용 쓰기 
                    w.WriteLine(s);
                }
            }
            finally
            {
                logMutex.ReleaseMutex();
            }
        }
        #endregion
    }
}
