/*
 * Drives a serial-connected test fixture from one window. User actions (relay toggles, register
 * read/write, touch monitoring, chip ID change, firmware info) become packet strings, mostly built
 * by CSPacketMake and written through SendData. Incoming bytes are only queued as text on
 * CDefineTS06.T_RecvDataQue. Parsed CRPacket objects are drained from CDefineTS06.T_RPKQue by
 * timer_PKProc_Tick every 10 ms, which updates the grids, the status bar and the shared flags.
 * m_bRelayOnFlag gates the register and monitoring controls, while m_ProgressMod marks one
 * register operation in flight between StartProgress and EndProgress. The register grid and the
 * eight bit check boxes both mirror values held in CDefineTS06.T_Register.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PelneMex.DynamicGraph;

using System.Threading;
using BLib;

namespace TS06
{
    public partial class FormMain : Form
    {
        #region Member Constant
        /// <summary>
        /// SetStatusLabel loads m_iStatusLabelDisTime with this, and timer_HWStat_Tick counts it
        /// down once per 1000 ms tick, so a message clears after about ten seconds while that timer
        /// runs.
        /// </summary>
        private const int C_StatusLableDisplayTime = 10;
        private const int C_BaseInfo_Fail_MaxCnt = 5;
        /// <summary>
        /// Timeout for an in-flight operation, counted in timer_PKProc ticks. At the 10 ms interval
        /// that is nominally about 3 seconds, and longer when ticks run late.
        /// </summary>
        private const int C_Progess_Delay_Cnt = 300;
        /// <summary>
        /// Rows per Addr/Value column pair in dgvRegister. InitDGV and DisplayDGV move to the next
        /// pair after this many visible registers, so the 12th visible register lands in row 0 of
        /// columns 2 and 3.
        /// </summary>
        private const int C_DGV_ROW_CNT = 11;        // DataGridView Row Count
        /// <summary>
        /// Number of entries in CRegister.C_REG_ADDR that the grid fill, grid refresh and file save
        /// loops walk.
        /// </summary>
        private const int C_REG_CNT = CRegister.C_REG_CNT;    // Register Count
        #endregion

        #region Member Variable(Private)
        /// <summary>
        /// Zero means no pending clear. Any positive value is decremented per hardware-status tick,
        /// and the label is emptied when it reaches zero.
        /// </summary>
        private int m_iStatusLabelDisTime;    // Display Counter for width status label

        /// <summary>
        /// Set by PK_REG_A and PK_REG_C replies and cleared by ProcRelay or HWProc whenever any of
        /// the three relays is off. It enables the register and monitoring controls, and while it
        /// is false with all relays on, timer_PKProc_Tick keeps requesting the chip ID.
        /// </summary>
        private bool m_bRelayOnFlag;          // Relay Flag
        /// <summary>
        /// Index i holds ChkBox_Vali. ChkBoxProc(idx), the bit arrays and the bit-name lookups all
        /// use the list index as the bit position, so the Add order in the constructor must stay 0
        /// to 7.
        /// </summary>
        private List<CheckBox> m_CHBoxValList = new List<CheckBox>();

        /// <summary>
        /// Ticks elapsed since StartProgress. It is compared against C_Progess_Delay_Cnt and reset
        /// to 0 by both StartProgress and EndProgress.
        /// </summary>
        private int m_iProgessCnt;            // Progress Counter

        /// <summary>
        /// Worker thread running m_RTH.DoWork. It is started in FormMain_Load and aborted in
        /// FormMain_FormClosed.
        /// </summary>
        private System.Threading.Thread m_RecvDataThread;
        private CRecvThread m_RTH;

        /// <summary>
        /// Non-modal window shown by StartProgress. On failure EndProgress replaces it with a modal
        /// one in its failure state.
        /// </summary>
        private FormProgress m_FormProgress;
        /// <summary>
        /// Operation currently in flight, or None when idle. Its numeric value also indexes
        /// C_PM_NAME.
        /// </summary>
        private ProgressMod m_ProgressMod;

        /// <summary>
        /// Used only for register name and bit name/enable lookups in DisplayRegInfo and
        /// ChkBox_BitName_Set. The values the grid shows live in m_Register, published as
        /// CDefineTS06.T_Register.
        /// </summary>
        private CRegister m_CRegister = new CRegister();
        /// <summary>
        /// Published as CDefineTS06.T_MonitorData in the constructor. The touch and percent packet
        /// handlers read per-channel results from it.
        /// </summary>
        private CMonitorData m_MonitorData = new CMonitorData();
        private CRegister m_Register = new CRegister();

        private List<TextBox> m_TP_TBList = new List<TextBox>();
        private List<Label> m_TP_LBList = new List<Label>();
        private List<Panel> m_TP_PNList = new List<Panel>();
        /// <summary>
        /// Non-null only while the graph dialog from MM_Graph_Click is open. timerGraph_Tick pushes
        /// data into it during that time.
        /// </summary>
        private FormGraph frmGraph;

        
        /// <summary>
        /// Values 0 to 8 index C_PM_NAME directly, so the name array must keep the same order. None
        /// (-1) must never reach that index, which is why EndProgress returns early when idle.
        /// </summary>
        private enum ProgressMod
        {
            None                = -1,
            I2CRead             = 0,
            I2CWrite            = 1,
            MTPEEPRead          = 2,
            MTPEEPWrite         = 3,
            ICEEPWrite          = 4,
            ICEEPVerify         = 5,
            ICEEPClear          = 6,

            ChipIDChange        = 7,
            ICReset             = 8
        }

        /// <summary>
        /// Outcome passed to EndProgress. SUCC closes the progress window quietly, and FAIL also
        /// shows a modal failure window.
        /// </summary>
        private enum Result { None, SUCC, FAIL }

        /// <summary>
        /// One display name per ProgressMod value starting at 0, used for the progress window
        /// caption and the status text. A new mode needs its name added at the matching position.
        /// </summary>
        static private string[] C_PM_NAME = { "I2C Read",
                                              "I2C Write",
                                              "MTP EEPRom Read",
                                              "MTP EEPRom Write",
                                              "IC EEPRom Write",
                                              "IC EEPRom Verify",
                                              "IC EEPRom Clear",
                                              "Chip ID Change",
                                              "Chip Reset"
                                             };
        /// <summary>
        /// Last known chip ID as two hex digits. A PK_REG_C reply or an accepted entry in
        /// ChipIDChage replaces it, and it is written back into txtChipID when the entry is empty
        /// or cannot be parsed.
        /// </summary>
        string chipID = "D4";
        #endregion

        #region Constructor & Form Load
        /// <summary>
        /// Collects the bit check boxes and publishes the monitor data, the register set and the
        /// form itself through static CDefineTS06/CDefine fields, so other classes can reach them.
        /// All of this runs before FormMain_Load starts the receive thread.
        /// </summary>
        public FormMain()
        {
            // Must run first, because the check box fields added below are null until the designer
            // code creates them.
            InitializeComponent();

            // Debug Flag settings - '1' : Debug print / '0' : No print
            CLog.OutFlag = CDefine.T_LogFlag;

            // CheckBox List Settings
            m_CHBoxValList.Add(ChkBox_Val0);
            m_CHBoxValList.Add(ChkBox_Val1);
            m_CHBoxValList.Add(ChkBox_Val2);
            m_CHBoxValList.Add(ChkBox_Val3);
            m_CHBoxValList.Add(ChkBox_Val4);
            m_CHBoxValList.Add(ChkBox_Val5);
            m_CHBoxValList.Add(ChkBox_Val6);
            m_CHBoxValList.Add(ChkBox_Val7);


            // From here on, other code sees the same CMonitorData instance through
            // CDefineTS06.T_MonitorData that this form reads in the packet handlers.
            CDefineTS06.T_MonitorData = m_MonitorData;

            CDefineTS06.T_Register = m_Register;

            // Exposes this form through a static field so code outside the class can reach it, for
            // example to call the public SendData or SetStatusLabel.
            CDefine.T_FM = this;



        }

        /// <summary>
        /// Starts the receive worker, then prepares the UI while the port is still closed.
        /// BtnDisplay therefore leaves the relay, register and monitoring items disabled until a
        /// connection is made.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
             // Receive Thread instance & Start
            m_RTH = new CRecvThread();
            m_RecvDataThread = new Thread(m_RTH.DoWork);
            // The empty loop right after Start spins until IsAlive turns true, so the rest of the
            // load only runs once the worker is actually running.
            m_RecvDataThread.Start();    // Thread Start
            while (!m_RecvDataThread.IsAlive);

            // Form Title
            this.Text = this.Text + " " + CDefine.T_Version;

            BtnDisplay();
            // Fills the register address cells and the monitor channel labels. DisplayDGV relies
            // on this layout later.
            InitDGV();

            SetStatusLabel_ID();

            DisplayChipID();

            // Marks no operation in flight, so hardware status packets are processed from the
            // first tick.
            m_ProgressMod = ProgressMod.None;
        }

        private void DisplayChipID()
        {
            txtChipID.Text = chipID;
        }

        /// <summary>
        /// Disconnects first so the all-relays-off packet can still be written while the port is
        /// open. Only then does it stop the worker thread and end the application.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FM_Disconnect_Click(sender, e);
            m_RecvDataThread.Abort();
            Application.Exit();
        }
        #endregion
        #region Menu & Tool Bar Control (Connect/Disconnect, 5V Relay, I2C Relay, I2C EN)
        /// <summary>
        /// Opens the port chosen in FormPort. After an OK result, the port name is read from
        /// CDefine.T_ComPort.
        /// </summary>
        private void FM_Connect_Click(object sender, EventArgs e)
        {

            FormPort fp = new FormPort();
            fp.ShowDialog(this);
            if (fp.DialogResult == DialogResult.OK)
            {
                // Both receive queues are emptied before the port opens, so data left from an
                // earlier session is not parsed as part of this one.
                try
                {
                    // Queue packet clear
                    CDefineTS06.T_RecvDataQue.Clear();
                    CDefineTS06.T_RPKQue.Clear();

                    serialPort.PortName = CDefine.T_ComPort;
                    // Open throws if the port cannot be opened. The catch below reports that, and
                    // the IsOpen check handles the non-throwing case.
                    serialPort.Open();

                    if (!serialPort.IsOpen)
                    {
                        MessageBox.Show("Can not open Com Port !!", "Connect",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        // The timers run only while the port is open: hardware status is polled
                        // every 1000 ms and received packets are drained every 10 ms.
                        timer_HWStat.Enabled = true; // To check hardware status
                        timer_PKProc.Enabled = true; // To Process the packet from Hardware

                        SetStatusLabel_Port();
                    }

                    // Runs whether or not the open succeeded, so the menus match the real port
                    // state.
                    BtnDisplay();
                }
                catch (Exception err)
                {
                    // Shows the full exception text. The timers stay off because they are only
                    // started after a successful open.
                    MessageBox.Show(err.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        /// <summary>
        /// Shared by the Disconnect items, form close and the progress timeout. It turns all relays
        /// off in the UI and sends that state while the port is still open, then closes the port,
        /// stops both timers and clears the port name.
        /// </summary>
        private void DisconnectProc()
        {
            // All Relay Clear            
            RM_5V.Checked = false;
            RM_I2C.Checked = false;
            RM_I2C_EN.Checked = false;
            TBar_5V.Checked = false;
            TBar_I2C.Checked = false;
            TBar_I2C_EN.Checked = false;

            // With all three relays unchecked, Send_HWWrite sends the work string "DDDD".
            // ProcRelay also turns monitoring off if it was on.
            ProcRelay();

            try
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }

                // The timers are stopped even if the port was already closed, so no poll or packet
                // drain runs against a closed port.
                timer_HWStat.Enabled = false;
                timer_PKProc.Enabled = false;

                // Clear Port
                CDefine.T_ComPort = "";

                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                // A failure here is only logged. BtnDisplay below still refreshes the controls.
                CLog.ERROUT("[FormMain][FM_Disconnect_Click()]");
                CLog.ERROUT(ex.ToString());                
            }

            BtnDisplay();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each relay has a menu item and a toolbar button. CheckOnClick has already toggled the
        /// clicked one before Click fires, so its state is copied to the partner and then sent by
        /// ProcRelay.
        /// </summary>
        private void RM_5V_Click(object sender, EventArgs e)
        {
            TBar_5V.Checked = RM_5V.Checked;
            ProcRelay();
        }

        private void TBar_5V_Click(object sender, EventArgs e)
        {
            RM_5V.Checked = TBar_5V.Checked;
            ProcRelay();
        }

        private void RM_I2C_Click(object sender, EventArgs e)
        {
            TBar_I2C.Checked = RM_I2C.Checked;
            ProcRelay();
        }

        private void RM_I2C_EN_Click(object sender, EventArgs e)
        {
            TBar_I2C_EN.Checked = RM_I2C_EN.Checked;
            ProcRelay();
        }

        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            RM_I2C.Checked = TBar_I2C.Checked;
            ProcRelay();
        }

        private void TBar_I2C_EN_Click(object sender, EventArgs e)
        {
            RM_I2C_EN.Checked = TBar_I2C_EN.Checked;
            ProcRelay();
        }

        /// <summary>
        /// Clears all three relays in both menus and toolbar without sending anything yet.
        /// ProcTouchPercent sends a touch packet with the current touch state, then ProcRelay sees
        /// the relays off, turns monitoring off if it was on, and sends the all-off hardware write.
        /// </summary>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            RM_5V.Checked = false;
            RM_I2C.Checked = false;
            RM_I2C_EN.Checked = false;
            TBar_5V.Checked = false;
            TBar_I2C.Checked = false;
            TBar_I2C_EN.Checked = false;

            ProcTouchPercent();
            ProcRelay();
        }

        /// <summary>
        /// Requests firmware info. The reply arrives as PK_HW_F and is shown in the status label.
        /// </summary>
        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }
        /// <summary>
        /// If any relay is off, touch and graph monitoring are unchecked (sending a touch packet
        /// with false) and m_bRelayOnFlag is cleared. The hardware write is sent in every case.
        /// Example: 5V and I2C on with EN off clears the flag and sends the work string "DEED".
        /// </summary>
        private void ProcRelay()
        {
            if (!TBar_5V.Checked || !TBar_I2C.Checked || !TBar_I2C_EN.Checked)
            {
                if (TBar_Touch.Checked)
                {
                    MM_Touch.Checked = false;
                    TBar_Touch.Checked = false;

                    MM_Graph.Checked = false;
                    TBar_Graph.Checked = false;

                    ProcTouchPercent();
                }
                // Clearing the flag takes effect when Send_HWWrite calls BtnDisplay: register and
                // monitoring controls are disabled. Once all relays are on again,
                // timer_PKProc_Tick resumes the chip ID request.
                m_bRelayOnFlag = false;
            }

            Send_HWWrite();
        }
        #endregion

        #region Menu Register Control (File Open/Save, Register Read/Write)
        /// <summary>
        /// Only shows the dialog. Loading happens in openFileDialog_FileOk when the user confirms.
        /// </summary>
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }

        /// <summary>
        /// Only shows the dialog. Writing happens in saveFileDialog_FileOk.
        /// </summary>
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// Progress is started before sending, so m_ProgressMod is already set when the reply
        /// arrives. A PK_REG_R reply ends it as success, a throwing write ends it as failure inside
        /// SendData, and otherwise the tick timeout in timer_PKProc_Tick ends it.
        /// </summary>
        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMod.I2CRead);

            // The read request is built from whatever CDefineTS06.T_Register.getReadStr returns
            // for the current register set.
            string readStr = CSPacketMake.MKPK_RR(CDefineTS06.T_Register.getReadStr());
            if (!SendData(readStr))
            {
                CLog.ERROUT("[Register Read Send Fail !!][" + readStr + "]");
            }
        }

        /// <summary>
        /// Same pattern as the read: a PK_REG_W reply with Succ equal to "S" ends the progress as
        /// success, and any other Succ ends it as failure.
        /// </summary>
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMod.I2CWrite);

            string writeStr = CSPacketMake.MKPK_RW(CDefineTS06.T_Register.getWriteStr());
            if (!SendData(writeStr))
            {
                CLog.ERROUT("[Register Write Send Fail !!][" + writeStr + "]");
            }
        }
        #endregion

        #region Menu Monitoring (Touch Preess Percent)
        /// <summary>
        /// Copies the menu check to the toolbar, then sends a touch packet carrying the new state.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            TBar_Touch.Checked = MM_Touch.Checked;
            ProcTouchPercent();
        }

        /// <summary>
        /// Switches touch monitoring on if needed, then opens a modal graph with seven series:
        /// CH_DM for index 0 and CH_1 to CH_6. ShowDialog blocks this handler until the graph
        /// closes. The graph items are then unchecked again.
        /// </summary>
        private void MM_Graph_Click(object sender, EventArgs e)
        {
            if (!TBar_Touch.Checked)
            {
                TBar_Touch.Checked = true;
                MM_Touch.Checked = true;

                ProcTouchPercent();
            }

            frmGraph = new FormGraph(7);
            for (int ch = 0; ch < 7; ch++)
            {
                if (ch == 0)
                    frmGraph.SetName(ch, "CH_DM");
                else
                    frmGraph.SetName(ch, "CH_" + ch.ToString());

                frmGraph.SetViewOption(ch, -2, 70, 10, 10);
            }

            // The timer must be enabled before ShowDialog, because that call does not return until
            // the window closes. Timer ticks still run inside the modal message loop.
            timerGraph.Enabled = true;
            frmGraph.ShowDialog();
            // Stopped before frmGraph is cleared, so timerGraph_Tick never runs with a null graph.
            timerGraph.Enabled = false;
            frmGraph = null;

            MM_Graph.Checked = false;
            TBar_Graph.Checked = false;
        }

        /// <summary>
        /// When touch is switched on, the data log gets a header line whose columns match the lines
        /// written by the PK_REG_P handler.
        /// </summary>
        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            MM_Touch.Checked = TBar_Touch.Checked;
            if (TBar_Touch.Checked)
            {
                CLog.DataOut(" CH TOUCH SEN REF PERCENT");
             
            }
            ProcTouchPercent();
        }

        private void ProcTouchPercent()
        {
            Send_Touch();
        }

        /// <summary>
        /// Sends the reset packet as a literal string rather than through CSPacketMake. No progress
        /// mode is started and no reply is waited for here.
        /// </summary>
        private void MM_SWReset_Click(object sender, EventArgs e)
        {
            string strReset = "@RI" + "#";

            if (!SendData(strReset))
            {
                CLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }
        #endregion

        #region Menu Button Control
        /// <summary>
        /// Recomputes every menu and toolbar enable state from two inputs: whether the port is open
        /// and m_bRelayOnFlag. It is called after each change to either.
        /// </summary>
        private void BtnDisplay()
        {
            BtnDisplay_File();
            BtnDisplay_Relay();
            BtnDisplay_Register();
            BtnDisplay_Monitoring();
        }

        /// <summary>
        /// Connect and Disconnect are mutually exclusive on port state, and Exit stays enabled in
        /// both cases.
        /// </summary>
        private void BtnDisplay_File()
        {
            if (serialPort.IsOpen)
            {
                FM_Connect.Enabled = false;
                FM_Disconnect.Enabled = true;
                FM_Exit.Enabled = true;

                TBar_Connect.Enabled = false;
                TBar_Disconnect.Enabled = true;
            }
            else
            {
                FM_Connect.Enabled = true;
                FM_Disconnect.Enabled = false;
                FM_Exit.Enabled = true;

                TBar_Disconnect.Enabled = false;
                TBar_Connect.Enabled = true;
            }
        }

        /// <summary>
        /// Relay controls, Clear and firmware info are usable only while the port is open.
        /// </summary>
        private void BtnDisplay_Relay()
        {
            if (serialPort.IsOpen)
            {
                RM_5V.Enabled = true;
                RM_I2C.Enabled = true;
                RM_I2C_EN.Enabled = true;
                RM_Clear.Enabled = true;
                RM_FWInfo.Enabled = true;

                TBar_5V.Enabled = true;
                TBar_I2C.Enabled = true;
                TBar_I2C_EN.Enabled = true;
                TBar_Clear.Enabled = true;
            }
            else
            {
                RM_5V.Enabled = false;
                RM_I2C.Enabled = false;
                RM_I2C_EN.Enabled = false;
                RM_Clear.Enabled = false;
                RM_FWInfo.Enabled = false;

                TBar_5V.Enabled = false;
                TBar_I2C.Enabled = false;
                TBar_I2C_EN.Enabled = false;
                TBar_Clear.Enabled = false;
            }
        }

        /// <summary>
        /// File open and save work without a connection because they only touch T_Register and the
        /// grid. Register commands depend on the relay flag.
        /// </summary>
        private void BtnDisplay_Register()
        {
            GM_FileOpen.Enabled = true;
            GM_FileSave.Enabled = true;
            TBar_FileOpen.Enabled = true;
            TBar_FileSave.Enabled = true;

            BtnDisplay_Register_Engineer();
        }

        /// <summary>
        /// Register read/write, software reset and chip ID change need m_bRelayOnFlag, meaning all
        /// relays are on and a chip ID or PK_REG_A reply has been seen.
        /// </summary>
        private void BtnDisplay_Register_Engineer()
        {
            if (m_bRelayOnFlag)
            {
                GM_RegRead.Enabled = true;
                GM_RegWrite.Enabled = true;
                GM_SWReset.Enabled = true;
                TBar_RegRead.Enabled = true;
                TBar_RegWrite.Enabled = true;
                gbChipID.Enabled = true;
                GM_ChangeChipID.Enabled = true;
            }
            else
            {
                GM_RegRead.Enabled = false;
                GM_RegWrite.Enabled = false;
                GM_SWReset.Enabled = false;
                TBar_RegRead.Enabled = false;
                TBar_RegWrite.Enabled = false;
                gbChipID.Enabled = false;
                GM_ChangeChipID.Enabled = false;
            }
        }

        private void BtnDisplay_Register_Test()
        {
            if (m_bRelayOnFlag)
            {
                GM_RegRead.Enabled = true;
                GM_RegWrite.Enabled = true;
                GM_SWReset.Enabled = true;
                TBar_RegRead.Enabled = true;
                TBar_RegWrite.Enabled = true;
                gbChipID.Enabled = true;
                GM_ChangeChipID.Enabled = true;
            }
            else
            {
                GM_RegRead.Enabled = false;
                GM_RegWrite.Enabled = false;
                GM_SWReset.Enabled = false;
                TBar_RegRead.Enabled = false;
                TBar_RegWrite.Enabled = false;
                gbChipID.Enabled = false;
                GM_ChangeChipID.Enabled = false;
            }
        }

        private void BtnDisplay_Register_Work()
        {
            GM_RegRead.Enabled = false;
            GM_RegWrite.Enabled = false;
            GM_SWReset.Enabled = false;
            TBar_RegRead.Enabled = false;
            TBar_RegWrite.Enabled = false;
            gbChipID.Enabled = false;
            GM_ChangeChipID.Enabled = false;
        }

        /// <summary>
        /// When the flag is false, touch is also unchecked here. Setting Checked in code does not
        /// raise Click, so no touch packet is sent from this path.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (m_bRelayOnFlag) 
            {
                MM_Touch.Enabled = true;
                TBar_Touch.Enabled = true;

                MM_Graph.Enabled = true;
                TBar_Graph.Enabled = true;
            }
            else
            {
                MM_Touch.Checked = false;
                TBar_Touch.Checked = false;

                MM_Touch.Enabled = false;
                TBar_Touch.Enabled = false;

                MM_Graph.Enabled = false;
                TBar_Graph.Enabled = false;
            }
        }

        /// <summary>
        /// Used by StartProgress to lock the UI during an operation. EndProgress restores it
        /// through BtnDisplay.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            FM_Connect.Enabled = false;
            FM_Disconnect.Enabled = false;
            FM_Exit.Enabled = false;

            TBar_Connect.Enabled = false;
            TBar_Disconnect.Enabled = false;

            RM_5V.Enabled = false;
            RM_I2C.Enabled = false;
            RM_I2C_EN.Enabled = false;
            RM_Clear.Enabled = false;

            TBar_5V.Enabled = false;
            TBar_I2C.Enabled = false;
            TBar_I2C_EN.Enabled = false;
            TBar_Clear.Enabled = false;

            GM_FileOpen.Enabled = false;
            GM_FileSave.Enabled = false;
            TBar_FileOpen.Enabled = false;
            TBar_FileSave.Enabled = false;

            GM_RegRead.Enabled = false;
            GM_RegWrite.Enabled = false;
            GM_SWReset.Enabled = false;
            TBar_RegRead.Enabled = false;
            TBar_RegWrite.Enabled = false;
            gbChipID.Enabled = false;
            GM_ChangeChipID.Enabled = false;

            
            MM_Touch.Enabled = false;
            TBar_Touch.Enabled = false;

            MM_Graph.Enabled = false;
            TBar_Graph.Enabled = false;
        }
        #endregion

        #region Register read/write/hardware status read send packet
        /// <summary>
        /// SerialPort raises this event off the UI thread, so it only enqueues the decoded text. It
        /// reads whatever bytes are present, which may be part of a packet or several packets.
        /// </summary>
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                int iLen = serialPort.BytesToRead;

                byte[] readBuf = new byte[iLen];
                serialPort.Read(readBuf, 0, iLen);
                // Bytes are turned into text with the system default code page before queuing.
                string recvStr = Encoding.Default.GetString(readBuf);
                CDefineTS06.T_RecvDataQue.Enqueue(recvStr);
            }
        }

        /// <summary>
        /// Returns false without writing when the port is closed. On a write exception it logs,
        /// fails any in-flight operation and returns false. True only means the write call
        /// returned.
        /// </summary>
        public bool SendData(string PKStr)
        {
            if (!serialPort.IsOpen)
            {
                return false;
            }

            try
            {
                serialPort.Write(PKStr);

                // Hardware status polls ("HR") run every second and after each relay change, so
                // they are left out of the send log to keep it readable.
                if (!PKStr.Contains("HR"))
                {
                    CLog.LOGOUT("[SEND][" + PKStr + "]");
                }
            }
            catch (Exception ex)
            {
                CLog.ERROUT("[FormMain][SendData()][Write Data:" + PKStr + "]");
                CLog.ERROUT(ex.ToString());

                // EndProgress(FAIL) shows a modal failure window, so this call does not return
                // until the user closes it.
                if (m_ProgressMod != ProgressMod.None)
                    EndProgress(Result.FAIL);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Requests relay status. It is called each second by timer_HWStat_Tick and after every
        /// relay write, and the PK_HW_R reply goes to HWProc only when no operation is in flight.
        /// </summary>
        private void Send_HWRead()
        {
            string PKStr = CSPacketMake.MKPK_HR();

            if (!SendData(PKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        /// <summary>
        /// Requests the chip ID. timer_PKProc_Tick calls this every tick while all relays are
        /// checked and m_bRelayOnFlag is false. The PK_REG_C reply sets the flag, which stops the
        /// repeats.
        /// </summary>
        private void Send_BInfo()
        {
            string PKStr = CSPacketMake.MKPK_RC();

            if (!SendData(PKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Chip ID Read packet]");
            }
        }

        /// <summary>
        /// Builds "D" followed by one letter per relay in the order 5V, I2C, I2C EN: "E" when
        /// checked, "D" when not. For example, only 5V on gives "DEDD".
        /// </summary>
        private void Send_HWWrite()
        {
            string workStr = "D";
            if (TBar_5V.Checked)
            {
                workStr += "E";
            }
            else
            {
                workStr += "D";
            }

            if (TBar_I2C.Checked)
            {
                workStr += "E";
            }
            else
            {
                workStr += "D";
            }

            if (TBar_I2C_EN.Checked)
            {
                workStr += "E";
            }
            else
            {
                workStr += "D";
            }

            string PKStr = CSPacketMake.MKPK_HW(workStr);

            if (!SendData(PKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }

            // Refreshes the controls from the UI state just sent, before any reply arrives.
            BtnDisplay();

            // Reading status back lets HWProc sync the check marks with what the hardware actually
            // reports.
            Send_HWRead();
        }

        private void Send_FWInfo()
        {
            string PKStr = CSPacketMake.MKPK_HF();

            if (!SendData(PKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        /// <summary>
        /// The touch packet carries the current toolbar check state, logged as START when true and
        /// END when false.
        /// </summary>
        private void Send_Touch()
        {
            string PKStr = CSPacketMake.MKPK_RT(TBar_Touch.Checked);

            if (!SendData(PKStr))
            {
                CLog.ERROUT("[Packet Send Fail] [Touch packet" + (TBar_Touch.Checked == true ? "START" : "END") + "]");
            }
        }
        #endregion

        #region Timer
        // Timer_HWStat : To periodic send of the hardware status packet.
        private void timer_HWStat_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the body runs and restarted at the end, so the next
            // one-second period starts after this work.
            timer_HWStat.Enabled = false;

            // Hardware Status Read
            Send_HWRead();

            // StatusLabel Clear
            if (m_iStatusLabelDisTime > 0)
            {
                // Pre-decrement means the label is cleared on the tick that takes the count from 1
                // to 0.
                if (--m_iStatusLabelDisTime == 0)
                {
                    StatusLabel.Text = "";
                }
            }

            timer_HWStat.Enabled = true;
        }

        //Timer_PKProc : To processing packet from hardware/
        private void timer_PKProc_Tick(object sender, EventArgs e)
        {
            // Same stop-and-restart pattern as the status timer. The packet drain, the chip ID
            // poll and the timeout check below all run once per 10 ms tick.
            timer_PKProc.Enabled = false;

            // Mono never raises SerialPort.DataReceived: read the port here
            if (serialPort.IsOpen && Type.GetType("Mono.Runtime") != null)
                serialPort_DataReceived(sender, null);

            // All queued packets are handled in one tick. Each packet has its own try/catch, so
            // one that throws is logged and the rest are still processed.
            while (CDefineTS06.T_RPKQue.Count > 0)
            {
                CRPacket RPK = CDefineTS06.T_RPKQue.Dequeue();

                try
                {
                    switch (RPK.Kind)
                    {
                        // The grid is refreshed from CDefineTS06.T_Register, then the bit panel,
                        // before the read is marked successful.
                        case CRPacket.PKKind.PK_REG_R:
                            {
                                // Register Data Display
                                DisplayDGV();

                                // The selection handler is called directly because no selection
                                // change happens here, and the panel must show the newly read
                                // value of the current cell.
                                dgvRegister_SelectionChanged(sender, e);
                                

                                // Register Read Success
                                EndProgress(Result.SUCC);
                            }
                            break;
                        case CRPacket.PKKind.PK_REG_W:
                            {
                                if (RPK.Succ == "S")
                                {
                                    // Register Write Success
                                    EndProgress(Result.SUCC);
                                }
                                else
                                {
                                    // Register Write Fail
                                    EndProgress(Result.FAIL);
                                }
                            }
                            break;
                        // This reply alone enables the register and monitoring controls, which
                        // take effect at the next BtnDisplay.
                        case CRPacket.PKKind.PK_REG_A:
                            m_bRelayOnFlag = true;
                            break;

                        case CRPacket.PKKind.PK_HW_R:
                            {
                                // Status replies are ignored while an operation is in flight, so
                                // relay states and enables are not changed in the middle of it.
                                if (m_ProgressMod == ProgressMod.None)
                                {
                                    HWProc(RPK);
                                }
                            }
                            break;

                        case CRPacket.PKKind.PK_HW_F:
                            {
                                // Firmware Version Info
                                string StrFVer;

                                // Produces text like "[target : version : date]" from the three
                                // firmware fields of the packet.
                                StrFVer = string.Format("[{0} : {1} : {2}]", RPK.FWTargetIC, RPK.FWVersion, RPK.FWMakeDate);

                                SetStatusLabel(StrFVer, false);
                            }
                            break;

                        case CRPacket.PKKind.PK_REG_T:
                            {
                                // Touch packet.
                                // This packet include touch result of all channel(#0~8)
                                lock (this)
                                {
                                    //Change data value in dgvMonitor order
                                    for (int i = 0; i < 8; i++)
                                    {
                                        // The selected state of the channel-name cell marks touch
                                        // on rows 0 to 7. This same state is later logged as 1/0
                                        // and forwarded to the graph.
                                        dgvMonitor[0, i].Selected = CDefineTS06.T_MonitorData.Channel[i].Touch;
                                    }
                                }
                            }
                            break;

                        case CRPacket.PKKind.PK_REG_P:
                            {
                                // Percent packet.
                                // Sebsor, Reference, Percent value is included(fgvMonitor index matched with channel number)
                                lock (this)
                                {
                                    // The channel number from the packet is used directly as the
                                    // grid row, so it must be 0 to 7. Any other value throws and
                                    // is caught by the per-packet catch.
                                    int ch = RPK.Channel;

                                    // Value Display
                                    dgvMonitor[1, ch].Value = CDefineTS06.T_MonitorData.Channel[ch].SenCount;
                                    dgvMonitor[2, ch].Value = CDefineTS06.T_MonitorData.Channel[ch].RefCount;
                                    dgvMonitor[3, ch].Value = string.Format("{0:0.00}", CDefineTS06.T_MonitorData.Channel[ch].Percent);

                                    // Writes ch, touch 1/0, sensor, reference and percent,
                                    // matching the header written when touch monitoring is
                                    // switched on.
                                    CLog.DataOut(string.Format
                                          (" {0} {1} {2} {3} {4}", ch.ToString(),
                                                                  (dgvMonitor[0, ch].Selected ? "1" : "0"),
                                                                  dgvMonitor[1, ch].Value.ToString(),
                                                                  dgvMonitor[2, ch].Value.ToString(),
                                                                  dgvMonitor[3, ch].Value.ToString()));
                                }
                            }
                            break;

                        case CRPacket.PKKind.PK_REG_C:
                            {
                                // ChipID packet.
                                m_bRelayOnFlag = true;
                                // The chip ID reply both sets the relay flag and refreshes the
                                // remembered ID. This ends the repeated chip ID requests made
                                // below.
                                chipID = RPK.ChipID;
                                txtChipID.Text = RPK.ChipID;
                            }
                            break;

                        case CRPacket.PKKind.PK_REG_H:
                            {
                                // Compares the ID reported after a change with the text box.
                                // ChipIDChage has already normalized that text to two uppercase
                                // hex digits before sending.
                                if (txtChipID.Text == RPK.ChipID)
                                {
                                    SetStatusLabel("Chip ID has changed successfully.", false);
                                }
                                else
                                {
                                    SetStatusLabel("Chip ID change failed.", true);
                                }
                            }
                            break; 
                    }
                }
                catch (Exception ex)
                {
                    CLog.ERROUT("[FormMain][timer_PKProc_Tick()][" + RPK.Kind + "]");
                    CLog.ERROUT(ex.ToString());
                }               

            }

            // ChipID Read
            if (TBar_5V.Checked && TBar_I2C.Checked &&
                TBar_I2C_EN.Checked && !m_bRelayOnFlag)
            {
                // Sent on every tick while all three relays are checked and no chip ID reply has
                // set the flag yet.
                Send_BInfo();
            }

            if (m_ProgressMod != ProgressMod.None)
            {
                // After more than C_Progess_Delay_Cnt ticks the operation fails and the port is
                // disconnected. EndProgress blocks on its modal failure window first, so
                // DisconnectProc runs only after the user closes it.
                if (++m_iProgessCnt > C_Progess_Delay_Cnt)
                {
                    EndProgress(Result.FAIL);
                    DisconnectProc();
                }
            }

            // Re-enabled last, so the next tick starts after all of this tick's work, including
            // any modal window above.
            timer_PKProc.Enabled = true;
        }

        private void DisplayDetails(int ch, UInt16 senCount, UInt16 refCount)
        {
            double temp = 0;
            dgvMonitor[1, ch].Value = senCount;
            dgvMonitor[2, ch].Value = refCount;

            if (refCount > 0)
                temp = (refCount - senCount) / (double)refCount * 100.0;

            dgvMonitor[3, ch].Value = string.Format("{0:0.00}", temp);


            if (frmGraph != null)
            {
                for (int idx = 0; idx < 7; idx++)
                    frmGraph.UpdateGraph(idx, Convert.ToDouble(dgvMonitor[3, idx].Value));
            }
        }

        /// <summary>
        /// Copies the reported relay states into both menus and toolbar. Setting Checked in code
        /// raises no Click, so no new hardware write is triggered. The relay flag is cleared if any
        /// relay is off.
        /// </summary>
        private void HWProc(CRPacket RPK)
        {
            // Display the Touch Controller Relay & EN Status
            RM_5V.Checked = RPK.H5V;
            RM_I2C.Checked = RPK.HI2C;
            RM_I2C_EN.Checked = RPK.HI2CEn;
            TBar_5V.Checked = RPK.H5V;
            TBar_I2C.Checked = RPK.HI2C;
            TBar_I2C_EN.Checked = RPK.HI2CEn;
            

            if (!TBar_5V.Checked || !TBar_I2C.Checked || !TBar_I2C_EN.Checked)
            {
                m_bRelayOnFlag = false;
            }

            BtnDisplay();
        }
        #endregion

        #region Control Setting (StatusLabel, Port, ID)
        /// <summary>
        /// Each call restarts the ten-tick display countdown. Errors are shown in dark red, other
        /// messages in the normal text color.
        /// </summary>
        public void SetStatusLabel(string statStr, bool ErrFlag)
        {
            m_iStatusLabelDisTime = C_StatusLableDisplayTime;

            if (ErrFlag)
                StatusLabel.ForeColor = Color.DarkRed;
            else
                StatusLabel.ForeColor = SystemColors.ControlText;

            StatusLabel.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            StatusLabel_ID.Text = CDefine.T_LoginID.ToString();
        }

        private void SetStatusLabel_Port()
        {
            StatusLabel_Port.Text = CDefine.T_ComPort;
        }
        #endregion

        #region DataGridView Init & Display
        /// <summary>
        /// Lays out the visible registers down each 11-row Addr/Value column pair, giving three
        /// pairs and 33 slots. Admin sees every register except debug ones unless T_RegDebug is
        /// set. Other logins see only registers with IsComEN.
        /// </summary>
        private void InitDGV()
        {
            int iCols = 0;
            int iRows = 0;

            // All 11 rows exist before any cell is written, because cells are addressed by row
            // index.
            dgvRegister.RowCount = C_DGV_ROW_CNT;

            // init
            for (int i = 0; i < C_REG_CNT; i++)
            {
                CRegData regData = CDefineTS06.T_Register.getData(CRegister.C_REG_ADDR[i]);
                if (CDefine.T_LoginID == CDefine.LOGIN_ID.Admin ||
                    regData.IsComEN)
                {
                    if (CDefine.T_LoginID != CDefine.LOGIN_ID.Admin ||
                        !regData.IsRegDebug || CDefineTS06.T_RegDebug)
                    {
                        dgvRegister.Rows[iRows].Cells[iCols].Value     = CRegister.C_REG_ADDR[i];
                        // The value shows "00" until a register read or a file load replaces it.
                        dgvRegister.Rows[iRows].Cells[iCols + 1].Value = "00";

                        iRows++;
                        // Example: the 11th visible register fills row 10, iRows becomes 11, and
                        // the next one goes to row 0 of columns 2 and 3.
                        if (iRows == C_DGV_ROW_CNT)
                        {
                            iCols += 2;
                            iRows = 0;
                        }
                    }
                }
            }

            // Clears the default first-cell selection so nothing appears picked at start.
            dgvRegister[0, 0].Selected = false;

            dgvMonitor.AllowUserToAddRows = false; // row 7 (ND) is a channel row, not the new row
            // Eight rows: DM, CH1 to CH6, and ND as the last row.
            dgvMonitor.RowCount = 8;
            dgvMonitor[0, 0].Selected = false;

            //display ch on DGV(monitoring)
            for (int i = 0; i < dgvMonitor.Rows.Count; i++)
            {
                if (i == 0)
                    dgvMonitor[0, i].Value = "DM";
                else if (i < 7)
                    dgvMonitor[0, i].Value = "CH" + i.ToString();
                else 
                    dgvMonitor[0, i].Value = "ND";

                dgvMonitor.Rows[i].Height = 25;
            }
        }

        /// <summary>
        /// Walks the registers with exactly the same filter and wrap as InitDGV, so each value
        /// lands beside the address InitDGV wrote there. Changing the filter in one method requires
        /// the same change in the other.
        /// </summary>
        private void DisplayDGV()
        {
            int iCols = 0;
            int iRows = 0;

            for (int i = 0; i < C_REG_CNT; i++)
            {
                CRegData regData = CDefineTS06.T_Register.getData(CRegister.C_REG_ADDR[i]);
                if (CDefine.T_LoginID == CDefine.LOGIN_ID.Admin ||
                    regData.IsComEN)
                {
                    if (CDefine.T_LoginID != CDefine.LOGIN_ID.Admin ||
                        !regData.IsRegDebug || CDefineTS06.T_RegDebug)
                    {
                        dgvRegister.Rows[iRows].Cells[iCols + 1].Value = regData.Value;

                        iRows++;
                        if (iRows == C_DGV_ROW_CNT)
                        {
                            iCols += 2;
                            iRows = 0;
                        }
                    }
                }
            }
        }
        #endregion

        #region DataGridView Control
        /// <summary>
        /// Address columns are read-only, so edits arrive in a value column, with its address one
        /// column to the left. Text that is null or not hex becomes "00". Valid text such as "1f"
        /// is upper-cased to "1F", stored in T_Register, and the cell is then shown with the value
        /// the register now holds.
        /// </summary>
        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;
            string workString = (string)dgvRegister.Rows[iRow].Cells[iCol].Value;
            
            // Wrong Data
            try
            {
                if (workString == null) throw new Exception();
                Convert.ToInt16(workString, 16);
            }
            catch (Exception)
            {
                workString = "00";
            }

            if (dgvRegister.Rows[iRow].Cells[iCol - 1].Value != null &&
                (string)dgvRegister.Rows[iRow].Cells[iCol - 1].Value != "")
            {
                workString = workString.ToUpper();

                CDefineTS06.T_Register.setVal((string)dgvRegister.Rows[iRow].Cells[iCol - 1].Value, workString);
                dgvRegister.Rows[iRow].Cells[iCol].Value =
                    CDefineTS06.T_Register.getData((string)dgvRegister.Rows[iRow].Cells[iCol - 1].Value).Value;
            }
            else
            {
                // A value typed next to an empty address slot is wiped instead of being stored.
                dgvRegister.Rows[iRow].Cells[iCol].Value = "";
            }
        }

        /// <summary>
        /// Uses CurrentCell rather than the event arguments, so it can also be called directly
        /// after a register read or a file load to refresh the register name, bit check boxes and
        /// bit labels.
        /// </summary>
        private void dgvRegister_SelectionChanged(object sender, EventArgs e)
        {
            int iRow = dgvRegister.CurrentCell.RowIndex;
            int iCol = dgvRegister.CurrentCell.ColumnIndex;

            DisplayRegInfo(iRow, iCol);
            DGV_RegToChkBox(iRow, iCol);
            ChkBox_BitName_Set(iRow, iCol);
        }

        private void DisplayRegInfo(int row, int col)
        {
            // Either column of a pair maps to its address column: odd (value) columns step back by
            // one.
            if (col % 2 == 1) col--;

            string workStr;
            workStr = (string)dgvRegister.Rows[row].Cells[col].Value;

            CRegData regData = m_CRegister.getData(workStr);
            if (regData == null)
            {
                lblRegName.Text = "";
                return;
            }

            lblRegName.Text = regData.RegName;
        }
#endregion

        #region Check box -> Print the value of the received packet, Set the value to change the checkbox, Index = Checkbox #
        /// <summary>
        /// Either column of a pair maps to its value column. An empty value leaves the check boxes
        /// unchanged, and text that is not hex clears them all. Each box whose state changes raises
        /// CheckedChanged and rewrites the cell through ChkBoxToSetVal. If two boxes change, the
        /// first write holds an intermediate value and the second writes the final one.
        /// </summary>
        private void DGV_RegToChkBox(int row, int col)
        {
            int iRegVal;            
            bool[] BitArr = new bool[8];

            if (col % 2 == 0) col++;

            string workStr = (string)dgvRegister.Rows[row].Cells[col].Value;
            if (workStr != "" && workStr != null)
            {
                try
                {
                    iRegVal = Convert.ToInt16(workStr, 16);
                }
                catch (Exception)
                {
                    iRegVal = 0;
                }
            }
            else
            {
                iRegVal = 0;
                return;
            }

            CFun.IntToBinArr(iRegVal, BitArr);
            for (int i = 0; i < 8; i++)
            {
                m_CHBoxValList[i].Checked = BitArr[i];
            }
        }

        /// <summary>
        /// The register table lists bits from the top, so box i reads entry 7 - i. Admin sees the
        /// register's bit names, while other logins see "Bit i" on enabled boxes and blank text on
        /// disabled ones. An empty address cell disables and blanks all eight boxes.
        /// </summary>
        private void ChkBox_BitName_Set(int row, int col)
        {
            if (col % 2 == 1) col--;
            
            if (dgvRegister.Rows[row].Cells[col].Value != null)
            {
                CRegData regData = m_CRegister.getData((string)dgvRegister.Rows[row].Cells[col].Value);

                for (int i = 0; i < 8; i++)
                {
                    m_CHBoxValList[i].Enabled = regData.BitEnable[7 - i];
                    if (CDefine.T_LoginID == CDefine.LOGIN_ID.Admin)
                    {
                        toolTip.SetToolTip(m_CHBoxValList[i], regData.BitName[7 - i]);
                        m_CHBoxValList[i].Text = regData.BitName[7 - i];
                    }
                    else
                    {
                        if (m_CHBoxValList[i].Enabled)
                        {
                            toolTip.SetToolTip(m_CHBoxValList[i], "Bit " + i);
                            m_CHBoxValList[i].Text = "Bit " + i;
                        }
                        else
                        {
                            toolTip.SetToolTip(m_CHBoxValList[i], "");
                            m_CHBoxValList[i].Text = "";
                        }
                    }
                }                
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_CHBoxValList[i], "");
                    m_CHBoxValList[i].Text = "";
                    m_CHBoxValList[i].Enabled = false;
                }
            }


        }

        /// <summary>
        /// Rebuilds the value of the current row from the eight boxes and writes it to the value
        /// column of the current pair. T_Register is updated only when an address exists to the
        /// left of that column.
        /// </summary>
        private void ChkBoxToSetVal()
        {
            int iRow = dgvRegister.CurrentCell.RowIndex;
            int iCol = dgvRegister.CurrentCell.ColumnIndex;
            bool[] BitArr = new bool[8];

            if (iCol % 2 == 0) iCol++;

            int i;
            for (i = 0; i < 8; i++)
            {
                BitArr[i] = m_CHBoxValList[i].Checked;
            }

            

            int iData = CFun.BinArrToInt(BitArr);
            // Two uppercase hex digits: 165 gives "A5" and 5 gives "05".
            string workStr = String.Format("{0:X2}", iData);
            if (iRow < C_REG_CNT)
            {
                dgvRegister.Rows[iRow].Cells[iCol].Value = workStr;

                if (dgvRegister.Rows[iRow].Cells[iCol - 1].Value != null &&
                    (string)dgvRegister.Rows[iRow].Cells[iCol - 1].Value != "")
                {                    
                    CDefineTS06.T_Register.setVal(
                        (string)dgvRegister.Rows[iRow].Cells[iCol - 1].Value,
                        workStr);
                }
            }        
        }

        /// <summary>
        /// Checked boxes are highlighted and unchecked ones made transparent, then the register
        /// value is recomputed from all eight boxes.
        /// </summary>
        private void ChkBoxProc(int idx)
        {
            if (m_CHBoxValList[idx].Checked)
            {
                m_CHBoxValList[idx].BackColor = SystemColors.Highlight;
            }
            else
            {
                m_CHBoxValList[idx].BackColor = Color.Transparent;
            }

            ChkBoxToSetVal();
        }

        /// <summary>
        /// Each handler passes the bit index that matches the box's position in m_CHBoxValList.
        /// </summary>
        private void ChkBox_Val7_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(7);
        }

        private void ChkBox_Val6_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(6);
        }

        private void ChkBox_Val5_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(5);
        }

        private void ChkBox_Val4_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(4);
        }

        private void ChkBox_Val3_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(3);
        }

        private void ChkBox_Val2_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(2);
        }

        private void ChkBox_Val1_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(1);
        }

        private void ChkBox_Val0_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxProc(0);
        }
        #endregion

#region ---Event-Hanler Section---
        #region ---File Open -> Show the value of the file---
        /// <summary>
        /// Only the first line of the file is read, four characters per register, so a 12-character
        /// line gives a count of 3. A missing first line becomes "" and a count of 0. The grid and
        /// bit panel are refreshed afterwards.
        /// </summary>
        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sRegData = "";

            using (System.IO.StreamReader file = new System.IO.StreamReader(openFileDialog.FileName))
            {
                sRegData = file.ReadLine() ?? "";
            }

            CDefineTS06.T_Register.setVals(sRegData.Length / 4, sRegData);
            DisplayDGV();

            dgvRegister_SelectionChanged(sender, e);
        }
        #endregion

        #region ---File Save---
        /// <summary>
        /// Saves every register in C_REG_ADDR, including ones hidden from the grid, as one line of
        /// address followed by value per register. This is the layout openFileDialog_FileOk reads
        /// back.
        /// </summary>
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string savestr = "";

            for (int i = 0; i < C_REG_CNT; i++)
            {
                savestr += String.Format("{0}{1}", CRegister.C_REG_ADDR[i], CDefineTS06.T_Register.getData(CRegister.C_REG_ADDR[i]).Value);
            }

            if (System.IO.File.Exists(saveFileDialog.FileName))
            {
                // The old file is deleted first, so the appending writer below produces a file
                // holding only this line.
                System.IO.File.Delete(saveFileDialog.FileName);
            }

            using (System.IO.StreamWriter file = new System.IO.StreamWriter(saveFileDialog.FileName, true))
            {
                file.WriteLine(savestr);
            }
        }
#endregion

#region Progress
        /// <summary>
        /// Stops status polling, locks all controls and records the mode before any packet is sent,
        /// so the reply finds the mode set. The progress window is placed using the form's location
        /// plus half its width and height.
        /// </summary>
        private void StartProgress(ProgressMod pm)
        {
            timer_HWStat.Enabled = false;
            BtnDisplay_AllDisable();

            m_ProgressMod = pm;
            m_FormProgress = new FormProgress(this.Location.X + this.Width / 2,
                                              this.Location.Y + this.Height / 2,
                                              C_PM_NAME[(int)m_ProgressMod]);
            m_FormProgress.Show();
            m_iProgessCnt = 0;
        }

        /// <summary>
        /// Does nothing when idle, which matters because SendData and the timeout call it without
        /// checking. In every other case it resets the mode and counter, restarts status polling
        /// and restores the controls.
        /// </summary>
        private void EndProgress(Result rs)
        {
            if (m_ProgressMod == ProgressMod.None) return;

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Success.", false);

                m_FormProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMod] + " Fail !!", true);

                m_FormProgress.Close();
                // On failure a new window is created in its failure state and shown modally. The
                // caller is held here until the user closes it.
                m_FormProgress = new FormProgress(Location.X + this.Width / 2,
                                                  Location.Y + this.Height / 2,
                                                  C_PM_NAME[(int)m_ProgressMod]);
                m_FormProgress.SetFail();
                m_FormProgress.ShowDialog(this);
            }

            m_ProgressMod = ProgressMod.None;
            m_iProgessCnt = 0;

            timer_HWStat.Enabled = true;

            BtnDisplay();
        }

        #endregion
        #region [[[ ChipID Change Event Handler ]]]
        private void GM_ChangeChipID_Click(object sender, EventArgs e)
        {
            ChipIDChage();
        }

        /// <summary>
        /// An empty box just restores the remembered ID. Otherwise the text is parsed as hex and
        /// normalized, for example "a" to "0A", then stored in chipID and sent. Text that is not
        /// hex restores the remembered ID. The PK_REG_H reply reports whether the change succeeded.
        /// </summary>
        private void ChipIDChage()
        {
            if (txtChipID.Text == "")
            {
                txtChipID.Text = chipID;
                return;
            }

            try
            {
                int iChipID = Convert.ToInt16(txtChipID.Text, 16);
                string strChipID = String.Format("{0:X2}", iChipID);
                txtChipID.Text = strChipID;

                // chipID is updated before the send, so a later empty or invalid entry restores
                // the new value.
                chipID = strChipID;
                // Chip ID Change Packet setting/send
                string ChipIDChangeStr = CSPacketMake.MKPK_RH(strChipID);
                if (!SendData(ChipIDChangeStr))
                {
                    CLog.ERROUT("[Chip ID Change Send Fail !!][" + ChipIDChangeStr + "]");
                }
            }
            catch (Exception)
            {
                txtChipID.Text = chipID;
            }
        }

        private void txtChipID_Click(object sender, EventArgs e)
        {
            // Selects the whole ID on click, so typing replaces it within the two-character limit.
            txtChipID.SelectAll();
        }

        private void txtChipID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter triggers the same change as the Change button and the menu item.
                ChipIDChage();
            }
        }
        #endregion [[[ ChipID Change Event Handler ]]]

        #region [[[ Graph Check ]]]
        /// <summary>
        /// Stops itself while working. For rows 0 to 6 (DM to CH6) it marks the series as touched
        /// from the channel cell's selection and pushes the percent cell parsed as a double. Row 7
        /// is not graphed, and an empty percent cell converts to 0.
        /// </summary>
        private void timerGraph_Tick(object sender, EventArgs e)
        {
            timerGraph.Enabled = false;

            for (int ch = 0; ch < 7; ch++)
            {
                frmGraph.SelectGraph(ch, dgvMonitor[0, ch].Selected);

                frmGraph.UpdateGraph(ch, Convert.ToDouble(dgvMonitor[3, ch].Value));  
            }

            timerGraph.Enabled = true;
        }
        #endregion [[[ Graph Check ]]]
#endregion
    }
}
