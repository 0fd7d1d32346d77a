/*
 * A small topmost notice that shows an operation's name followed by " ..." and that SetFail turns
 * into a failure message with a visible OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TS06
{
    public partial class FormProgress : Form
    {
        private string m_sName;

        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            m_sName = name;
            lblName.Text = name + " ...";
            // Centres the window on (x, y); Width and Height are read after InitializeComponent
            // has sized the form.
            this.Location = new Point(x - this.Width / 2, y - this.Height / 2);
        }

        /// <summary>
        /// 실패 알림창으로 바꾼다.
        /// </summary>
        public void SetFail()
        {
            lblName.Text = m_sName + " Fail !!";
            lblName.ForeColor = Color.DarkRed;
            btnOK.Visible = true;
        }
    }
}
