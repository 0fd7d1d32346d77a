/*
 * Drives FormMain as the program runs it. Each test logs in through FormLogin, connects to a
 * PtyPort pseudo-terminal, writes board replies into it and reads back what the program sent.
 * Private handlers are invoked by reflection instead of real clicks, the packet timer is ticked by
 * hand, and modal dialogs are answered from UI timers because the click that opens one blocks
 * until it closes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PelneMex.DynamicGraph;

namespace TS06.Tests
{
    /// <summary>
    /// FormMain as the program runs it: opened by FormLogin, talking to a board on a pseudo-terminal.
    /// </summary>
    [TestFixture]
    public class FormMainTest
    {
        private FormLogin m_Login;
        private FormMain m_Form;
        private PtyPort m_Board;

        [SetUp]
        public void SetUp()
        {
            // The packet queues are static and would otherwise still hold packets from the
            // previous test.
            CDefineTS06.T_RecvDataQue.Clear();
            CDefineTS06.T_RPKQue.Clear();
            m_Board = new PtyPort();
        }

        [TearDown]
        public void TearDown()
        {
            // not Close(): FormMain's FormClosed ends the application, and Mono's next modal dialog with it
            Get<CRecvThread>("m_RTH").Stop();
            // Stopped and joined first, so no receive thread outlives the test.
            Get<Thread>("m_RecvDataThread").Join();
            m_Form.Dispose();
            m_Login.Dispose();
            m_Board.Dispose();
            // Tests log in as Engineer too, and T_LoginID is static.
            CDefine.T_LoginID = CDefine.LOGIN_ID.Admin;
        }

        #region [Helpers]
        private static T Field<T>(object owner, string name)
        {
            return FormGraphTest.Field<T>(owner, name);
        }

        private T Get<T>(string name)
        {
            return Field<T>(m_Form, name);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            // Finds a private instance method by name and calls it with args, the way the form's
            // event wiring would.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        private void Click(string handler)
        {
            Call(m_Form, handler, null, EventArgs.Empty);
        }

        private void Login(CDefine.LOGIN_ID id)
        {
            m_Login = new FormLogin();
            m_Login.Show();
            // The combo holds LOGIN_ID values, so the enum value itself is selected.
            Field<ComboBox>(m_Login, "cbbLoginID").SelectedItem = id;
            Call(m_Login, "btnLogin_Click", null, EventArgs.Empty);
            // The login handler opens FormMain without returning it, so the test takes the newest
            // FormMain from the open forms.
            m_Form = Application.OpenForms.OfType<FormMain>().Last();
        }

        /// <summary>
        /// Acts on the modal window titled title once it has been shown for delay ms.
        /// </summary>
        private static void WhenShown(string title, int delay, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal dialog's own message loop
            // keeps pumping it, so the tick can reach the dialog while the call that opened it is
            // still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = delay;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == title);
                // Not open yet: keep ticking until it is.
                if (form == null) return;
                // Disposed before acting, so the action runs only once.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        private void Connect(string port)
        {
            // Armed before the click, since FM_Connect_Click does not return until the Connect
            // dialog closes.
            WhenShown("Connect", 50, f =>
            {
                // The port combo is not a drop-down list, so any text, even an empty one, can be
                // set.
                Field<ComboBox>(f, "cbbPort").Text = port;
                // btnOK stores the text as the port and, through its DialogResult, closes the
                // dialog.
                Field<Button>(f, "btnOK").PerformClick();
            });
            Click("FM_Connect_Click");
        }

        private void Tick()
        {
            // Runs the packet timer's handler at once instead of waiting for its interval.
            Click("timer_PKProc_Tick");
        }

        /// <summary>
        /// The board sends replies; the program reads them and handles the packets.
        /// </summary>
        private void Receive(string replies)
        {
            m_Board.Write(replies);
            Tick();
            // One packet per '#': "$RT02#$RP0703E803E8#$RP0202BC03E8#" splits into four parts, so
            // count is 3.
            int count = replies.Split('#').Length - 1;
            // Waits up to about 2 s for the receive thread to queue them, then ticks again so the
            // form handles them.
            for (int i = 0; i < 200 && CDefineTS06.T_RPKQue.Count < count; i++)
                Thread.Sleep(10);
            Tick();
        }

        /// <summary>
        /// Login as Admin, connect, turn on the three relays and let the board answer the chip ID read.
        /// </summary>
        private void PowerOn()
        {
            Login(CDefine.LOGIN_ID.Admin);
            Connect(m_Board.Path);
            // Reporting all relays on makes the program ask for the chip ID; after the ID arrives,
            // a second all-on status enables the register menus.
            Receive("$HRDEEE#");
            Receive("$RC4A#");
            Receive("$HRDEEE#");
            // Drains what the program has sent so far, so each test sees only its own traffic.
            m_Board.ReadSent();
        }

        private DataGridViewCell RegCell(string addr)
        {
            DataGridView dgv = Get<DataGridView>("dgvRegister");
            // The grid holds address/value column pairs, each value cell in an odd column with its
            // address to its left; First throws when the address is absent.
            return dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>())
                      .Where(c => c.ColumnIndex % 2 == 1)
                      .First(c => (string)dgv[c.ColumnIndex - 1, c.RowIndex].Value == addr);
        }

        private void EditReg(string addr, string text)
        {
            DataGridViewCell cell = RegCell(addr);
            cell.Value = text;
            // Setting Value does not raise CellEndEdit, so the handler is called as if the user
            // had finished editing.
            Call(m_Form, "dgvRegister_CellEndEdit", null, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
        }

        private string Status
        {
            get { return Get<ToolStripStatusLabel>("StatusLabel").Text; }
        }
        #endregion

        [TestCase("Admin", 31, "1E")]
        [TestCase("Engineer", 22, "15")]
        public void LoginOpensFormMainWithTheRegistersOfTheID(string id, int count, string last)
        {
            Login((CDefine.LOGIN_ID)Enum.Parse(typeof(CDefine.LOGIN_ID), id));

            DataGridView dgv = Get<DataGridView>("dgvRegister");
            // Addresses sit in columns 0, 2 and 4; empty cells are skipped.
            string[] addrs = dgv.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { 0, 2, 4 }.Select(c => (string)r.Cells[c].Value))
                                .Where(a => !string.IsNullOrEmpty(a)).ToArray();
            Assert.IsFalse(m_Login.Visible);
            Assert.AreEqual("TS06 V2.01", m_Form.Text);
            Assert.AreEqual(id, Get<ToolStripStatusLabel>("StatusLabel_ID").Text);
            // Admin sees 31 registers up to 1E, Engineer sees 22 up to 15.
            Assert.AreEqual(count, addrs.Length);
            Assert.AreEqual(last, addrs.Max());
        }

        [Test]
        public void ConnectOpensThePortAndEnablesTheRelays()
        {
            Login(CDefine.LOGIN_ID.Admin);

            Connect(m_Board.Path);

            Assert.IsTrue(Get<SerialPort>("serialPort").IsOpen);
            Assert.AreEqual(m_Board.Path, Get<ToolStripStatusLabel>("StatusLabel_Port").Text);
            Assert.IsTrue(Get<ToolStripMenuItem>("RM_5V").Enabled);
            Assert.IsFalse(Get<ToolStripMenuItem>("FM_Connect").Enabled);
        }

        [Test]
        public void ConnectToAnEmptyPortShowsTheErrorBox()
        {
            Login(CDefine.LOGIN_ID.Admin);
            bool shown = false;
            // The error box is matched by its title, Port open, and closed so that the Connect
            // click can return.
            WhenShown("Port open", 300, f => { shown = true; f.Close(); });

            Connect("");

            Assert.IsTrue(shown);
            Assert.IsFalse(Get<SerialPort>("serialPort").IsOpen);
            Assert.IsFalse(Get<ToolStripMenuItem>("RM_5V").Enabled);
        }

        [Test]
        public void RelaysSendTheirFlagsAndFollowTheBoardStatus()
        {
            Login(CDefine.LOGIN_ID.Admin);
            Connect(m_Board.Path);

            Get<ToolStripMenuItem>("RM_5V").Checked = true;
            Click("RM_5V_Click");
            // With 5V checked, the write carries E in the 5V position and D in the others,
            // followed by a status request.
            Assert.AreEqual("@HWDEDD#@HR#", m_Board.ReadSent());

            Receive("$HRDDEE#");
            // The menus follow the board's answer, DDEE, not the click: 5V off, I2C and I2C enable
            // on.
            Assert.IsFalse(Get<ToolStripMenuItem>("RM_5V").Checked);
            Assert.IsTrue(Get<ToolStripMenuItem>("RM_I2C").Checked);
            Assert.IsTrue(Get<ToolStripButton>("TBar_I2C_EN").Checked);
        }

        [Test]
        public void ChipIDIsReadOnceTheRelaysAreOnAndEnablesTheRegisterMenus()
        {
            Login(CDefine.LOGIN_ID.Admin);
            Connect(m_Board.Path);

            Receive("$HRDEEE#");
            // All relays on makes the program send a chip ID read.
            StringAssert.Contains("@RC#", m_Board.ReadSent());
            Receive("$RC4A#");
            Receive("$HRDEEE#");

            Assert.AreEqual("4A", Get<TextBox>("txtChipID").Text);
            Assert.IsTrue(Get<ToolStripMenuItem>("GM_RegRead").Enabled);
            Assert.IsTrue(Get<ToolStripMenuItem>("MM_Touch").Enabled);

            // I2C reported off (D in its place) disables register access again.
            Receive("$HRDEDE#");
            Assert.IsFalse(Get<ToolStripMenuItem>("GM_RegRead").Enabled);
        }

        [Test]
        public void FirmwareInfoIsShownInTheStatusBarAndBothWaysAreLogged()
        {
            Login(CDefine.LOGIN_ID.Admin);
            Connect(m_Board.Path);

            Click("RM_FWInfo_Click");
            Assert.AreEqual("@HF#", m_Board.ReadSent());
            // A send is logged with [SEND] as it happens, before any answer.
            StringAssert.EndsWith("[SEND][@HF#]", CRecvThreadTest.LastLogLine(".log"));
            Receive("$HFTS06,V1.00,2015-08-01#");

            // The three comma-separated fields are shown in brackets, joined by " : ".
            Assert.AreEqual("[TS06 : V1.00 : 2015-08-01]", Status);
            StringAssert.EndsWith("[RECV][$HFTS06,V1.00,2015-08-01#]", CRecvThreadTest.LastLogLine(".log"));
        }

        [Test]
        public void RegisterReadFillsTheGridWithTheBoardsValues()
        {
            PowerOn();

            Click("GM_RegRead_Click");
            // The read request is @RR around the same read string that CRegister builds.
            Assert.AreEqual("@RR" + new CRegister().getReadStr() + "#", m_Board.ReadSent());
            Receive("$RR0203120C7F#");

            Assert.AreEqual("12", RegCell("03").Value);
            Assert.AreEqual("7F", RegCell("0C").Value);
            Assert.AreEqual("I2C Read Success.", Status);
        }

        [Test]
        public void RegisterWriteSendsTheGridAndReportsTheBoardsAnswer()
        {
            PowerOn();
            EditReg("03", "5a");

            Click("GM_RegWrite_Click");
            // The edited 03 = 5A goes out inside the write string.
            StringAssert.Contains("035A04", m_Board.ReadSent());
            Receive("$RWS#");
            Assert.AreEqual("I2C Write Success.", Status);

            bool failShown = false;
            // An F answer brings up a modal window titled TS06, which is matched and closed here.
            WhenShown("TS06", 300, f => { failShown = true; f.Close(); });
            Click("GM_RegWrite_Click");
            Receive("$RWF#");
            Assert.IsTrue(failShown);
            Assert.AreEqual("I2C Write Fail !!", Status);
        }

        [Test]
        public void CellTakesHexAndTheBitBoxesFollowTheSelectedRegister()
        {
            Login(CDefine.LOGIN_ID.Admin);

            // Non-hex text falls back to 00; hex is stored in upper case.
            EditReg("03", "zz");
            Assert.AreEqual("00", RegCell("03").Value);
            EditReg("03", "a5");
            Get<DataGridView>("dgvRegister").CurrentCell = RegCell("03");

            Assert.AreEqual("A5", RegCell("03").Value);
            Assert.AreEqual("CTRL1", Get<Label>("lblRegName").Text);
            // A5 is 1010 0101: bit 7 set, bit 6 clear.
            Assert.IsTrue(Get<CheckBox>("ChkBox_Val7").Checked);
            Assert.IsFalse(Get<CheckBox>("ChkBox_Val6").Checked);
            Assert.AreEqual("MS", Get<CheckBox>("ChkBox_Val5").Text);
            // As Admin, every bit box is enabled and shows the bit's name.
            Assert.IsTrue(Get<CheckBox>("ChkBox_Val6").Enabled);

            Get<CheckBox>("ChkBox_Val1").Checked = true;
            // Ticking bit 1 turns A5 into A7 in both the grid and T_Register.
            Assert.AreEqual("A7", RegCell("03").Value);
            Assert.AreEqual("A7", CDefineTS06.T_Register.getData("03").Value);
        }

        [Test]
        public void EngineerSeesBitNumbersAndSetsOnlyTheNamedBits()
        {
            Login(CDefine.LOGIN_ID.Engineer);

            // The Engineer mask 3F keeps bits 0 to 5; bits without a name show no text and cannot
            // be ticked.
            EditReg("03", "FF");
            Get<DataGridView>("dgvRegister").CurrentCell = RegCell("03");

            Assert.AreEqual("3F", RegCell("03").Value);
            Assert.AreEqual("Bit 5", Get<CheckBox>("ChkBox_Val5").Text);
            Assert.AreEqual("", Get<CheckBox>("ChkBox_Val7").Text);
            Assert.IsFalse(Get<CheckBox>("ChkBox_Val7").Enabled);
        }

        [Test]
        public void FileSaveThenOpenBringsTheValuesBack()
        {
            Login(CDefine.LOGIN_ID.Admin);
            string path = Path.GetTempFileName();
            EditReg("03", "5A");

            Get<SaveFileDialog>("saveFileDialog").FileName = path;
            // The FileOk handlers are called with FileName already set, so no file dialog is
            // shown.
            Call(m_Form, "saveFileDialog_FileOk", null, new CancelEventArgs());
            EditReg("03", "11");
            Get<OpenFileDialog>("openFileDialog").FileName = path;
            Call(m_Form, "openFileDialog_FileOk", null, new CancelEventArgs());

            // The file starts with the address/value pairs 00 00, 01 00, 02 00, 03 5A; loading it
            // restores 5A over the edited 11.
            StringAssert.StartsWith("000001000200035A04", File.ReadAllText(path));
            Assert.AreEqual("5A", RegCell("03").Value);
            File.Delete(path);
        }

        [Test]
        public void ChipIDChangeReportsTheBoardsAnswerAndAnEmptyOrNonHexBoxGetsTheOldID()
        {
            PowerOn();
            TextBox txtChipID = Get<TextBox>("txtChipID");

            txtChipID.Text = "5b";
            // Return in the box sends the ID in upper case.
            Call(m_Form, "txtChipID_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.AreEqual("@RH5B#", m_Board.ReadSent());
            Receive("$RH5B#");
            Assert.AreEqual("Chip ID has changed successfully.", Status);

            txtChipID.Text = "6C";
            Click("GM_ChangeChipID_Click");
            Assert.AreEqual("@RH6C#", m_Board.ReadSent());
            // The board answers 5B rather than the requested 6C, which counts as failure.
            Receive("$RH5B#");
            Assert.AreEqual("Chip ID change failed.", Status);

            txtChipID.Text = "";
            Click("GM_ChangeChipID_Click");
            // Empty or non-hex text puts 6C back in the box and sends nothing.
            Assert.AreEqual("6C", txtChipID.Text);
            txtChipID.Text = "zz";
            Click("GM_ChangeChipID_Click");
            Assert.AreEqual("6C", txtChipID.Text);
            Assert.AreEqual("", m_Board.ReadSent());
        }

        [Test]
        public void SoftwareResetIsSentToTheBoard()
        {
            PowerOn();

            Click("MM_SWReset_Click");

            Assert.AreEqual("@RI#", m_Board.ReadSent());
        }

        [Test]
        public void TouchMonitoringShowsTheChannelsAndLogsEachRow()
        {
            PowerOn();
            Get<ToolStripButton>("TBar_Touch").Checked = true;

            Click("TBar_Touch_Click");
            // The touch switch sends E when checked and D when unchecked, as the end of this test
            // shows.
            Assert.AreEqual("@RTE#", m_Board.ReadSent());
            // Touch 02 marks channel 2 only, so only row 2 is selected; channel 7 gets equal
            // counts, and channel 2 gets 700 of 1000, which is 30.00 percent.
            Receive("$RT02#$RP0703E803E8#$RP0202BC03E8#");

            DataGridView dgvMonitor = Get<DataGridView>("dgvMonitor");
            Assert.IsTrue(dgvMonitor[0, 2].Selected);
            Assert.IsFalse(dgvMonitor[0, 1].Selected);
            Assert.AreEqual("700", dgvMonitor[1, 2].Value.ToString());
            Assert.AreEqual("1000", dgvMonitor[2, 2].Value.ToString());
            Assert.AreEqual("30.00", dgvMonitor[3, 2].Value);
            Assert.AreEqual("1000", dgvMonitor[1, 7].Value.ToString());
            // The .txt monitoring log gets one line per row; row 2's line ends with 2, 1, 700,
            // 1000 and 30.00.
            StringAssert.EndsWith(" 2 1 700 1000 30.00", CRecvThreadTest.LastLogLine(".txt"));

            Get<ToolStripButton>("TBar_Touch").Checked = false;
            Click("TBar_Touch_Click");
            Assert.AreEqual("@RTD#", m_Board.ReadSent());
        }

        [Test]
        public void GraphShowsTheSevenChannelsFedFromTheMonitorGrid()
        {
            Login(CDefine.LOGIN_ID.Admin);
            // The graph window takes channel 2's value from the percent column of the monitor
            // grid.
            Get<DataGridView>("dgvMonitor")[3, 2].Value = "30.00";
            // The graph window is modal; it is closed after 500 ms so the click can return.
            WhenShown("Graph", 500, f => f.Close());

            Click("MM_Graph_Click");

            Assert.AreEqual(7, FormGraph.ListUCGraph.Count);
            Assert.AreEqual("CH_DM", FormGraph.ListUCGraph[0].Chart.Series[0].Name);
            Assert.AreEqual("CH_2", FormGraph.ListUCGraph[2].Chart.Series[0].Name);
            // Channel graphs get a Y maximum of 70.
            Assert.AreEqual(70, FormGraph.ListUCGraph[2].Maximum);
            var points = FormGraph.ListUCGraph[2].Chart.Series[0].Points;
            Assert.AreEqual(30.0, points[points.Count - 1].YValues[0]);
        }

        [Test]
        public void RegisterReadWithoutAnswerEndsInADisconnect()
        {
            PowerOn();
            bool failShown = false;
            WhenShown("TS06", 300, f => { failShown = true; f.Close(); });

            Click("GM_RegRead_Click");
            // Over 300 ticks with no reply let the read run out its wait, which shows the fail
            // window and closes the port.
            for (int i = 0; i <= 300; i++)
                Tick();

            Assert.IsTrue(failShown);
            Assert.AreEqual("I2C Read Fail !!", Status);
            Assert.IsFalse(Get<SerialPort>("serialPort").IsOpen);
            // After the disconnect, Connect is offered again.
            Assert.IsTrue(Get<ToolStripMenuItem>("FM_Connect").Enabled);
        }
    }
}
