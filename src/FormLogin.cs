/*
 * Login window: lists every LOGIN_ID value in a combo box with the first one preselected. On the
 * button click it stores the choice in CDefine.T_LoginID, hides itself and opens a new FormMain.
 */
using System;
using System.Windows.Forms;

namespace TS06
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            foreach (CDefine.LOGIN_ID id in Enum.GetValues(typeof(CDefine.LOGIN_ID)))
            {
                cbbLoginID.Items.Add(id);
            }
            cbbLoginID.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            CDefine.T_LoginID = (CDefine.LOGIN_ID)cbbLoginID.SelectedItem;

            this.Hide();
            new FormMain().Show();
        }
    }
}
