/*
 * Offers the machine's serial port names, preselecting the first if there is one, and on OK stores
 * the chosen or typed name in CDefine.T_ComPort.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TS06
{
    public partial class FormPort : Form
    {
        public FormPort()
        {
            InitializeComponent();

            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbbPort.Items.Count > 0) cbbPort.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CDefine.T_ComPort = cbbPort.Text;
        }
    }
}
