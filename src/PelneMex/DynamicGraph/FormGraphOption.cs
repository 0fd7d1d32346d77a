/*
 * A dialog that edits the shared graph list in FormGraph.ListUCGraph: each graph's Y-axis range,
 * grid and label intervals, its display and log flags, and the log file mode. The constructor
 * fills the combo box and both checked lists from that list in the same order, so checked-list
 * index i is graph i, and combo index i + 1 is graph i, because index 0 is "ALL". Edits call
 * EnableApplyButton. Apply writes the values back to the graphs and disables the button again. OK
 * applies and then closes.
 */
using System;
using System.Windows.Forms;

namespace PelneMex.DynamicGraph
{
    public partial class FormGraphOption : Form
    {
        public FormGraphOption()
        {
            InitializeComponent();

            cbbItems.Items.Add("ALL");
            // Selecting "ALL" here raises cbbItems_SelectedIndexChanged, which loads the spin
            // boxes from the first graph's Y axis and enables Apply.
            cbbItems.SelectedIndex = 0;

            for (int i = 0; i < FormGraph.ListUCGraph.Count; i++)
            {
                cbbItems.Items.Add(FormGraph.ListUCGraph[i].Chart.Series[0].Name);
                clstDisplayEnabled.Items.Add(FormGraph.ListUCGraph[i].Chart.Series[0].Name);
                // Both lists start empty, so i is also the index of the item just added.
                clstDisplayEnabled.SetItemChecked(i, FormGraph.ListUCGraph[i].DisplayEnabled);
                clstLogEnabled.Items.Add(FormGraph.ListUCGraph[i].Chart.Series[0].Name);
                clstLogEnabled.SetItemChecked(i, FormGraph.ListUCGraph[i].LogEnabled);
            }

            // The dialog always opens in single-file mode, whatever FormGraph.LogOption currently
            // holds.
            rbtnSingleFile.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Apply runs first so the settings reach the graphs before the form closes.
            btnApply_Click(sender, e);
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Range Check
            if (nudRangeMin.Value > nudRangeMax.Value)
            {
                // Swaps the bounds so min <= max, e.g. min 50 and max 10 become 10 and 50. Each
                // assignment raises ValueChanged and re-enables Apply.
                decimal temp = nudRangeMin.Value;
                nudRangeMin.Value = nudRangeMax.Value;
                nudRangeMax.Value = temp;
            }

            // Minimum & Maximum & Grid Interval & Label Interval
            if (cbbItems.SelectedIndex == 0)
            {
                for (int i = 0; i < FormGraph.ListUCGraph.Count; i++)
                {
                    FormGraph.ListUCGraph[i].Minimum = (double)nudRangeMin.Value;
                    FormGraph.ListUCGraph[i].Maximum = (double)nudRangeMax.Value;
                    FormGraph.ListUCGraph[i].GridInterval = (double)nudGridInterval.Value;
                    FormGraph.ListUCGraph[i].LabelInterval = (double)nudLabelInterval.Value;
                }
            }
            else
            {
                // Combo index minus one gives the graph index: selecting item 3 writes to
                // ListUCGraph[2].
                FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Minimum = (double)nudRangeMin.Value;
                FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Maximum = (double)nudRangeMax.Value;
                FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].GridInterval = (double)nudGridInterval.Value;
                FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].LabelInterval = (double)nudLabelInterval.Value;
            }

            // DisplayEnabled
            for (int i = 0; i < clstDisplayEnabled.Items.Count; i++)
            {
                // Relies on checked-list index i matching graph i, as the constructor built it.
                FormGraph.ListUCGraph[i].DisplayEnabled = clstDisplayEnabled.GetItemChecked(i);
            }

            // LogEnabled
            for (int i = 0; i < clstLogEnabled.Items.Count; i++)
            {
                FormGraph.ListUCGraph[i].LogEnabled = clstLogEnabled.GetItemChecked(i);
            }

            // Log Directory Create
            if ((clstLogEnabled.CheckedItems.Count > 0) && !System.IO.Directory.Exists(FormGraph.LogPath))
            {
                // The folder is only created when at least one graph is set to log and it does not
                // exist yet. Holding LogMutex orders the creation with other code that takes the
                // same mutex.
                FormGraph.LogMutex.WaitOne();

                System.IO.Directory.CreateDirectory(FormGraph.LogPath); //Log 폴더가 없을 때 폴더 생성

                FormGraph.LogMutex.ReleaseMutex();
            }

            // Log Option
            if (rbtnSingleFile.Checked)
            {
                FormGraph.LogOption = FormGraph.LogOptions.SingleFile;
            }
            else
            {
                FormGraph.LogOption = FormGraph.LogOptions.HourlyFiles;
            }
            // Disabled last, after the swap above may have re-enabled the button.
            btnApply.Enabled = false;
        }
        
        private void FormGraphOption_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, whose SelectedIndex and radio-button changes have
            // already enabled Apply through their handlers, so the button is reset here.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Only turns the button on; Apply and Load are what turn it off.
        /// </summary>
        private void EnableApplyButton()
        {
            if (btnApply.Enabled == false)
            {
                btnApply.Enabled = true;
            }
        }

        private void nudRangeMin_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        private void nudRangeMax_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        private void nudGridInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        private void nudLabelInterval_ValueChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Copies the chosen graph's first chart area Y-axis settings into the spin boxes; "ALL"
        /// shows the first graph's values. A NumericUpDown throws ArgumentOutOfRangeException if it
        /// is given a value outside its Minimum..Maximum, e.g. a range bound beyond ±10000.
        /// </summary>
        private void cbbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbItems.SelectedIndex == 0)
            {
                nudRangeMin.Value = (decimal)FormGraph.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Minimum;
                nudRangeMax.Value = (decimal)FormGraph.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Maximum;
                nudGridInterval.Value = (decimal)FormGraph.ListUCGraph[0].Chart.ChartAreas[0].AxisY.MajorGrid.Interval;
                nudLabelInterval.Value = (decimal)(FormGraph.ListUCGraph[0].Chart.ChartAreas[0].AxisY.Interval);
            }
            else
            {
                nudRangeMin.Value = (decimal)FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Chart.ChartAreas[0].AxisY.Minimum;
                nudRangeMax.Value = (decimal)FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Chart.ChartAreas[0].AxisY.Maximum;
                nudGridInterval.Value = (decimal)FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Chart.ChartAreas[0].AxisY.MajorGrid.Interval;
                nudLabelInterval.Value = (decimal)(FormGraph.ListUCGraph[cbbItems.SelectedIndex - 1].Chart.ChartAreas[0].AxisY.Interval);
            }

            EnableApplyButton();
        }

        private void clstDisplayEnabled_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            EnableApplyButton();
        }

        /// <summary>
        /// Each SetItemChecked that changes an item's state raises ItemCheck, so Apply is enabled
        /// by the handler rather than here.
        /// </summary>
        private void btnDisplayEnabledSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstDisplayEnabled.Items.Count; i++)
            {
                clstDisplayEnabled.SetItemChecked(i, true);
            }
        }

        private void btnDisplayEnabledDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstDisplayEnabled.Items.Count; i++)
            {
                clstDisplayEnabled.SetItemChecked(i, false);
            }
        }

        private void clstLogEnabled_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            EnableApplyButton();
        }

        private void btnLogEnabled_SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstLogEnabled.Items.Count; i++)
            {
                clstLogEnabled.SetItemChecked(i, true);
            }
        }

        private void btnLogEnabled_DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstLogEnabled.Items.Count; i++)
            {
                clstLogEnabled.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Only the single-file button has a handler. Choosing hourly files unchecks single file,
        /// so that change also arrives here.
        /// </summary>
        private void rbtnSingleFile_CheckedChanged(object sender, EventArgs e)
        {
            EnableApplyButton();
        }
    }
}
