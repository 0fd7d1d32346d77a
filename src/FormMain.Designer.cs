namespace TS06
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FM_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.FM_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FM_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.RelayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_5V = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_I2C = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_I2C_EN = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.RM_FWInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_FileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.GM_RegRead = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_RegWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GM_ChangeChipID = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_SWReset = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitoringMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_Touch = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_Graph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.TBar_Connect = new System.Windows.Forms.ToolStripButton();
            this.TBar_Disconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_5V = new System.Windows.Forms.ToolStripButton();
            this.TBar_I2C = new System.Windows.Forms.ToolStripButton();
            this.TBar_I2C_EN = new System.Windows.Forms.ToolStripButton();
            this.TBar_Clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_FileOpen = new System.Windows.Forms.ToolStripButton();
            this.TBar_FileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_RegRead = new System.Windows.Forms.ToolStripButton();
            this.TBar_RegWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_Touch = new System.Windows.Forms.ToolStripButton();
            this.TBar_Graph = new System.Windows.Forms.ToolStripButton();
            this.dgvRegister = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_PKProc = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ChkBox_Val0 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val1 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val2 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val3 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val4 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val5 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val6 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val7 = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_FirmwareVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer_HWStat = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.tlpBitSel = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gbMonitor = new System.Windows.Forms.GroupBox();
            this.dgvMonitor = new System.Windows.Forms.DataGridView();
            this.timerGraph = new System.Windows.Forms.Timer(this.components);
            this.gbChipID = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnChange = new System.Windows.Forms.Button();
            this.txtChipID = new System.Windows.Forms.TextBox();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.gbRegister.SuspendLayout();
            this.tlpBitSel.SuspendLayout();
            this.gbMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).BeginInit();
            this.gbChipID.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.RelayMenu,
            this.RegisterMenu,
            this.MonitoringMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(656, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FM_Connect,
            this.FM_Disconnect,
            this.toolStripSeparator5,
            this.FM_Exit});
            this.FileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(57, 20);
            this.FileMenu.Text = "File (&F)";
            // 
            // FM_Connect
            // 
            this.FM_Connect.Image = ((System.Drawing.Image)(resources.GetObject("FM_Connect.Image")));
            this.FM_Connect.ImageTransparentColor = System.Drawing.Color.Black;
            this.FM_Connect.Name = "FM_Connect";
            this.FM_Connect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.FM_Connect.Size = new System.Drawing.Size(198, 22);
            this.FM_Connect.Text = "Connect (&C)";
            this.FM_Connect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // FM_Disconnect
            // 
            this.FM_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("FM_Disconnect.Image")));
            this.FM_Disconnect.Name = "FM_Disconnect";
            this.FM_Disconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.FM_Disconnect.Size = new System.Drawing.Size(198, 22);
            this.FM_Disconnect.Text = "Disconnect (&D)";
            this.FM_Disconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // FM_Exit
            // 
            this.FM_Exit.Image = ((System.Drawing.Image)(resources.GetObject("FM_Exit.Image")));
            this.FM_Exit.Name = "FM_Exit";
            this.FM_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.FM_Exit.Size = new System.Drawing.Size(198, 22);
            this.FM_Exit.Text = "Exit (&X)";
            this.FM_Exit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // RelayMenu
            // 
            this.RelayMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RM_5V,
            this.RM_I2C,
            this.RM_I2C_EN,
            this.RM_Clear,
            this.toolStripMenuItem3,
            this.RM_FWInfo});
            this.RelayMenu.Name = "RelayMenu";
            this.RelayMenu.Size = new System.Drawing.Size(70, 20);
            this.RelayMenu.Text = "Relay (&R)";
            // 
            // RM_5V
            // 
            this.RM_5V.CheckOnClick = true;
            this.RM_5V.Image = ((System.Drawing.Image)(resources.GetObject("RM_5V.Image")));
            this.RM_5V.Name = "RM_5V";
            this.RM_5V.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Q)));
            this.RM_5V.Size = new System.Drawing.Size(238, 22);
            this.RM_5V.Text = "5V Relay (&V)";
            this.RM_5V.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // RM_I2C
            // 
            this.RM_I2C.CheckOnClick = true;
            this.RM_I2C.Image = ((System.Drawing.Image)(resources.GetObject("RM_I2C.Image")));
            this.RM_I2C.Name = "RM_I2C";
            this.RM_I2C.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.W)));
            this.RM_I2C.Size = new System.Drawing.Size(238, 22);
            this.RM_I2C.Text = "I2C Relay (&I)";
            this.RM_I2C.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // RM_I2C_EN
            // 
            this.RM_I2C_EN.CheckOnClick = true;
            this.RM_I2C_EN.Image = ((System.Drawing.Image)(resources.GetObject("RM_I2C_EN.Image")));
            this.RM_I2C_EN.Name = "RM_I2C_EN";
            this.RM_I2C_EN.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E)));
            this.RM_I2C_EN.Size = new System.Drawing.Size(238, 22);
            this.RM_I2C_EN.Text = "I2C EN (&E)";
            this.RM_I2C_EN.Click += new System.EventHandler(this.RM_I2C_EN_Click);
            // 
            // RM_Clear
            // 
            this.RM_Clear.Image = ((System.Drawing.Image)(resources.GetObject("RM_Clear.Image")));
            this.RM_Clear.Name = "RM_Clear";
            this.RM_Clear.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.RM_Clear.Size = new System.Drawing.Size(238, 22);
            this.RM_Clear.Text = "Clear (&C)";
            this.RM_Clear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(235, 6);
            // 
            // RM_FWInfo
            // 
            this.RM_FWInfo.Image = ((System.Drawing.Image)(resources.GetObject("RM_FWInfo.Image")));
            this.RM_FWInfo.Name = "RM_FWInfo";
            this.RM_FWInfo.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.RM_FWInfo.Size = new System.Drawing.Size(238, 22);
            this.RM_FWInfo.Text = "Firmware Info (&F)";
            this.RM_FWInfo.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // RegisterMenu
            // 
            this.RegisterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GM_FileOpen,
            this.GM_FileSave,
            this.toolStripSeparator11,
            this.GM_RegRead,
            this.GM_RegWrite,
            this.toolStripSeparator2,
            this.GM_ChangeChipID,
            this.GM_SWReset});
            this.RegisterMenu.Name = "RegisterMenu";
            this.RegisterMenu.Size = new System.Drawing.Size(89, 20);
            this.RegisterMenu.Text = " Register (&G)";
            // 
            // GM_FileOpen
            // 
            this.GM_FileOpen.Image = ((System.Drawing.Image)(resources.GetObject("GM_FileOpen.Image")));
            this.GM_FileOpen.Name = "GM_FileOpen";
            this.GM_FileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.GM_FileOpen.Size = new System.Drawing.Size(251, 22);
            this.GM_FileOpen.Text = "File Open (&O)";
            this.GM_FileOpen.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // GM_FileSave
            // 
            this.GM_FileSave.Image = ((System.Drawing.Image)(resources.GetObject("GM_FileSave.Image")));
            this.GM_FileSave.Name = "GM_FileSave";
            this.GM_FileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.GM_FileSave.Size = new System.Drawing.Size(251, 22);
            this.GM_FileSave.Text = "File Save (&S)";
            this.GM_FileSave.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(248, 6);
            // 
            // GM_RegRead
            // 
            this.GM_RegRead.Image = ((System.Drawing.Image)(resources.GetObject("GM_RegRead.Image")));
            this.GM_RegRead.Name = "GM_RegRead";
            this.GM_RegRead.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.GM_RegRead.Size = new System.Drawing.Size(251, 22);
            this.GM_RegRead.Text = "Register Read (&R)";
            this.GM_RegRead.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // GM_RegWrite
            // 
            this.GM_RegWrite.Image = ((System.Drawing.Image)(resources.GetObject("GM_RegWrite.Image")));
            this.GM_RegWrite.Name = "GM_RegWrite";
            this.GM_RegWrite.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.GM_RegWrite.Size = new System.Drawing.Size(251, 22);
            this.GM_RegWrite.Text = "Register Write (&W)";
            this.GM_RegWrite.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(248, 6);
            // 
            // GM_ChangeChipID
            // 
            this.GM_ChangeChipID.Image = ((System.Drawing.Image)(resources.GetObject("GM_ChangeChipID.Image")));
            this.GM_ChangeChipID.Name = "GM_ChangeChipID";
            this.GM_ChangeChipID.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.GM_ChangeChipID.Size = new System.Drawing.Size(251, 22);
            this.GM_ChangeChipID.Text = " Chip ID Change (&I)";
            this.GM_ChangeChipID.Click += new System.EventHandler(this.GM_ChangeChipID_Click);
            // 
            // GM_SWReset
            // 
            this.GM_SWReset.Image = ((System.Drawing.Image)(resources.GetObject("GM_SWReset.Image")));
            this.GM_SWReset.Name = "GM_SWReset";
            this.GM_SWReset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.GM_SWReset.Size = new System.Drawing.Size(251, 22);
            this.GM_SWReset.Text = "Software Reset (&C)";
            this.GM_SWReset.Click += new System.EventHandler(this.MM_SWReset_Click);
            // 
            // MonitoringMenu
            // 
            this.MonitoringMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MM_Touch,
            this.MM_Graph});
            this.MonitoringMenu.Name = "MonitoringMenu";
            this.MonitoringMenu.Size = new System.Drawing.Size(96, 20);
            this.MonitoringMenu.Text = "Monitoring (&M)";
            // 
            // MM_Touch
            // 
            this.MM_Touch.CheckOnClick = true;
            this.MM_Touch.Image = ((System.Drawing.Image)(resources.GetObject("MM_Touch.Image")));
            this.MM_Touch.Name = "MM_Touch";
            this.MM_Touch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.MM_Touch.Size = new System.Drawing.Size(170, 22);
            this.MM_Touch.Text = "Touch (&T)";
            this.MM_Touch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // MM_Graph
            // 
            this.MM_Graph.CheckOnClick = true;
            this.MM_Graph.Image = ((System.Drawing.Image)(resources.GetObject("MM_Graph.Image")));
            this.MM_Graph.Name = "MM_Graph";
            this.MM_Graph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.MM_Graph.Size = new System.Drawing.Size(170, 22);
            this.MM_Graph.Text = "Graph (&G)";
            this.MM_Graph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBar_Connect,
            this.TBar_Disconnect,
            this.toolStripSeparator1,
            this.TBar_5V,
            this.TBar_I2C,
            this.TBar_I2C_EN,
            this.TBar_Clear,
            this.toolStripSeparator4,
            this.TBar_FileOpen,
            this.TBar_FileSave,
            this.toolStripSeparator6,
            this.TBar_RegRead,
            this.TBar_RegWrite,
            this.toolStripSeparator7,
            this.TBar_Touch,
            this.TBar_Graph});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(656, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // TBar_Connect
            // 
            this.TBar_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Connect.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Connect.Image")));
            this.TBar_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Connect.Name = "TBar_Connect";
            this.TBar_Connect.Size = new System.Drawing.Size(23, 22);
            this.TBar_Connect.Text = "Connect";
            this.TBar_Connect.ToolTipText = "Connect";
            this.TBar_Connect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // TBar_Disconnect
            // 
            this.TBar_Disconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Disconnect.Image")));
            this.TBar_Disconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Disconnect.Name = "TBar_Disconnect";
            this.TBar_Disconnect.Size = new System.Drawing.Size(23, 22);
            this.TBar_Disconnect.Text = "Disconnect";
            this.TBar_Disconnect.ToolTipText = "Disconnect";
            this.TBar_Disconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_5V
            // 
            this.TBar_5V.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.TBar_5V.CheckOnClick = true;
            this.TBar_5V.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_5V.Image = ((System.Drawing.Image)(resources.GetObject("TBar_5V.Image")));
            this.TBar_5V.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_5V.Name = "TBar_5V";
            this.TBar_5V.Size = new System.Drawing.Size(23, 22);
            this.TBar_5V.Text = "5V Relay";
            this.TBar_5V.ToolTipText = "5V Relay";
            this.TBar_5V.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // TBar_I2C
            // 
            this.TBar_I2C.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.TBar_I2C.CheckOnClick = true;
            this.TBar_I2C.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_I2C.Image = ((System.Drawing.Image)(resources.GetObject("TBar_I2C.Image")));
            this.TBar_I2C.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_I2C.Name = "TBar_I2C";
            this.TBar_I2C.Size = new System.Drawing.Size(23, 22);
            this.TBar_I2C.Text = "I2C Realy";
            this.TBar_I2C.ToolTipText = "I2C Relay";
            this.TBar_I2C.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // TBar_I2C_EN
            // 
            this.TBar_I2C_EN.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.TBar_I2C_EN.CheckOnClick = true;
            this.TBar_I2C_EN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_I2C_EN.Image = ((System.Drawing.Image)(resources.GetObject("TBar_I2C_EN.Image")));
            this.TBar_I2C_EN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_I2C_EN.Name = "TBar_I2C_EN";
            this.TBar_I2C_EN.Size = new System.Drawing.Size(23, 22);
            this.TBar_I2C_EN.Text = "I2C EN";
            this.TBar_I2C_EN.ToolTipText = "I2C EN";
            this.TBar_I2C_EN.Click += new System.EventHandler(this.TBar_I2C_EN_Click);
            // 
            // TBar_Clear
            // 
            this.TBar_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Clear.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Clear.Image")));
            this.TBar_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Clear.Name = "TBar_Clear";
            this.TBar_Clear.Size = new System.Drawing.Size(23, 22);
            this.TBar_Clear.Text = "Clear";
            this.TBar_Clear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_FileOpen
            // 
            this.TBar_FileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_FileOpen.Image = ((System.Drawing.Image)(resources.GetObject("TBar_FileOpen.Image")));
            this.TBar_FileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_FileOpen.Name = "TBar_FileOpen";
            this.TBar_FileOpen.Size = new System.Drawing.Size(23, 22);
            this.TBar_FileOpen.Text = "File Open";
            this.TBar_FileOpen.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // TBar_FileSave
            // 
            this.TBar_FileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_FileSave.Image = ((System.Drawing.Image)(resources.GetObject("TBar_FileSave.Image")));
            this.TBar_FileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_FileSave.Name = "TBar_FileSave";
            this.TBar_FileSave.Size = new System.Drawing.Size(23, 22);
            this.TBar_FileSave.Text = "File Save";
            this.TBar_FileSave.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_RegRead
            // 
            this.TBar_RegRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_RegRead.Image = ((System.Drawing.Image)(resources.GetObject("TBar_RegRead.Image")));
            this.TBar_RegRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_RegRead.Name = "TBar_RegRead";
            this.TBar_RegRead.Size = new System.Drawing.Size(23, 22);
            this.TBar_RegRead.Text = "Register Read";
            this.TBar_RegRead.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // TBar_RegWrite
            // 
            this.TBar_RegWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_RegWrite.Image = ((System.Drawing.Image)(resources.GetObject("TBar_RegWrite.Image")));
            this.TBar_RegWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_RegWrite.Name = "TBar_RegWrite";
            this.TBar_RegWrite.Size = new System.Drawing.Size(23, 22);
            this.TBar_RegWrite.Text = "Register Write";
            this.TBar_RegWrite.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_Touch
            // 
            this.TBar_Touch.CheckOnClick = true;
            this.TBar_Touch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Touch.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Touch.Image")));
            this.TBar_Touch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Touch.Name = "TBar_Touch";
            this.TBar_Touch.Size = new System.Drawing.Size(23, 22);
            this.TBar_Touch.Text = "Touch";
            this.TBar_Touch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // TBar_Graph
            // 
            this.TBar_Graph.CheckOnClick = true;
            this.TBar_Graph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Graph.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Graph.Image")));
            this.TBar_Graph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Graph.Name = "TBar_Graph";
            this.TBar_Graph.Size = new System.Drawing.Size(23, 22);
            this.TBar_Graph.Text = "Graph";
            this.TBar_Graph.ToolTipText = "Graph";
            this.TBar_Graph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // dgvRegister
            // 
            this.dgvRegister.AllowUserToAddRows = false;
            this.dgvRegister.AllowUserToDeleteRows = false;
            this.dgvRegister.AllowUserToResizeColumns = false;
            this.dgvRegister.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRegister.Location = new System.Drawing.Point(6, 21);
            this.dgvRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvRegister.MultiSelect = false;
            this.dgvRegister.Name = "dgvRegister";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRegister.RowHeadersVisible = false;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRegister.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRegister.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvRegister.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvRegister.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.RowTemplate.Height = 20;
            this.dgvRegister.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister.Size = new System.Drawing.Size(373, 243);
            this.dgvRegister.TabIndex = 21;
            this.dgvRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister.SelectionChanged += new System.EventHandler(this.dgvRegister_SelectionChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 62;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 62;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 62;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Value";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 62;
            // 
            // Column3
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "Addr";
            this.Column3.MaxInputLength = 2;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 62;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "Value";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 62;
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // timer_PKProc
            // 
            this.timer_PKProc.Interval = 10;
            this.timer_PKProc.Tick += new System.EventHandler(this.timer_PKProc_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "FDF file(*.fdf)|*.fdf|all|*.*";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // ChkBox_Val0
            // 
            this.ChkBox_Val0.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val0.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val0.Location = new System.Drawing.Point(237, 152);
            this.ChkBox_Val0.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val0.Name = "ChkBox_Val0";
            this.ChkBox_Val0.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val0.TabIndex = 7;
            this.ChkBox_Val0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val0.UseVisualStyleBackColor = false;
            this.ChkBox_Val0.CheckedChanged += new System.EventHandler(this.ChkBox_Val0_CheckedChanged);
            // 
            // ChkBox_Val1
            // 
            this.ChkBox_Val1.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val1.Location = new System.Drawing.Point(237, 117);
            this.ChkBox_Val1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val1.Name = "ChkBox_Val1";
            this.ChkBox_Val1.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val1.TabIndex = 6;
            this.ChkBox_Val1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val1.UseVisualStyleBackColor = true;
            this.ChkBox_Val1.CheckedChanged += new System.EventHandler(this.ChkBox_Val1_CheckedChanged);
            // 
            // ChkBox_Val2
            // 
            this.ChkBox_Val2.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val2.Location = new System.Drawing.Point(237, 82);
            this.ChkBox_Val2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val2.Name = "ChkBox_Val2";
            this.ChkBox_Val2.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val2.TabIndex = 5;
            this.ChkBox_Val2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val2.UseVisualStyleBackColor = true;
            this.ChkBox_Val2.CheckedChanged += new System.EventHandler(this.ChkBox_Val2_CheckedChanged);
            // 
            // ChkBox_Val3
            // 
            this.ChkBox_Val3.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val3.Location = new System.Drawing.Point(237, 47);
            this.ChkBox_Val3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val3.Name = "ChkBox_Val3";
            this.ChkBox_Val3.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val3.TabIndex = 4;
            this.ChkBox_Val3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val3.UseVisualStyleBackColor = true;
            this.ChkBox_Val3.CheckedChanged += new System.EventHandler(this.ChkBox_Val3_CheckedChanged);
            // 
            // ChkBox_Val4
            // 
            this.ChkBox_Val4.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val4.Location = new System.Drawing.Point(51, 152);
            this.ChkBox_Val4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val4.Name = "ChkBox_Val4";
            this.ChkBox_Val4.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val4.TabIndex = 3;
            this.ChkBox_Val4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val4.UseVisualStyleBackColor = true;
            this.ChkBox_Val4.CheckedChanged += new System.EventHandler(this.ChkBox_Val4_CheckedChanged);
            // 
            // ChkBox_Val5
            // 
            this.ChkBox_Val5.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val5.Location = new System.Drawing.Point(51, 117);
            this.ChkBox_Val5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val5.Name = "ChkBox_Val5";
            this.ChkBox_Val5.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val5.TabIndex = 2;
            this.ChkBox_Val5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val5.UseVisualStyleBackColor = true;
            this.ChkBox_Val5.CheckedChanged += new System.EventHandler(this.ChkBox_Val5_CheckedChanged);
            // 
            // ChkBox_Val6
            // 
            this.ChkBox_Val6.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val6.Location = new System.Drawing.Point(51, 82);
            this.ChkBox_Val6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val6.Name = "ChkBox_Val6";
            this.ChkBox_Val6.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val6.TabIndex = 1;
            this.ChkBox_Val6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val6.UseVisualStyleBackColor = true;
            this.ChkBox_Val6.CheckedChanged += new System.EventHandler(this.ChkBox_Val6_CheckedChanged);
            // 
            // ChkBox_Val7
            // 
            this.ChkBox_Val7.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val7.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.ChkBox_Val7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val7.Location = new System.Drawing.Point(51, 47);
            this.ChkBox_Val7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val7.Name = "ChkBox_Val7";
            this.ChkBox_Val7.Size = new System.Drawing.Size(134, 26);
            this.ChkBox_Val7.TabIndex = 0;
            this.ChkBox_Val7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.UseVisualStyleBackColor = false;
            this.ChkBox_Val7.CheckedChanged += new System.EventHandler(this.ChkBox_Val7_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_FirmwareVer,
            this.StatusLabel_Port,
            this.StatusLabel_ID});
            this.statusStrip.Location = new System.Drawing.Point(0, 512);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(656, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.StatusLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(490, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_FirmwareVer
            // 
            this.StatusLabel_FirmwareVer.AutoSize = false;
            this.StatusLabel_FirmwareVer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_FirmwareVer.Name = "StatusLabel_FirmwareVer";
            this.StatusLabel_FirmwareVer.Size = new System.Drawing.Size(35, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.AutoSize = false;
            this.StatusLabel_Port.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(50, 17);
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.AutoSize = false;
            this.StatusLabel_ID.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(60, 17);
            this.StatusLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer_HWStat
            // 
            this.timer_HWStat.Interval = 1000;
            this.timer_HWStat.Tick += new System.EventHandler(this.timer_HWStat_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "FDF file(*.fdf)|*.fdf|all|*.*";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.tlpBitSel);
            this.gbRegister.Controls.Add(this.dgvRegister);
            this.gbRegister.Location = new System.Drawing.Point(12, 52);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(384, 457);
            this.gbRegister.TabIndex = 53;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register";
            // 
            // tlpBitSel
            // 
            this.tlpBitSel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tlpBitSel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBitSel.ColumnCount = 4;
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tlpBitSel.Controls.Add(this.ChkBox_Val4, 1, 5);
            this.tlpBitSel.Controls.Add(this.label6, 0, 5);
            this.tlpBitSel.Controls.Add(this.label5, 0, 4);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val5, 1, 4);
            this.tlpBitSel.Controls.Add(this.label4, 0, 3);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val6, 1, 3);
            this.tlpBitSel.Controls.Add(this.label3, 0, 2);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val7, 1, 2);
            this.tlpBitSel.Controls.Add(this.label10, 0, 1);
            this.tlpBitSel.Controls.Add(this.label2, 1, 1);
            this.tlpBitSel.Controls.Add(this.lblRegName, 1, 0);
            this.tlpBitSel.Controls.Add(this.label9, 0, 0);
            this.tlpBitSel.Controls.Add(this.label7, 2, 2);
            this.tlpBitSel.Controls.Add(this.label8, 2, 3);
            this.tlpBitSel.Controls.Add(this.label11, 2, 4);
            this.tlpBitSel.Controls.Add(this.label12, 2, 5);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val3, 3, 2);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val2, 3, 3);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val1, 3, 4);
            this.tlpBitSel.Controls.Add(this.ChkBox_Val0, 3, 5);
            this.tlpBitSel.Controls.Add(this.label1, 2, 1);
            this.tlpBitSel.Controls.Add(this.label13, 3, 1);
            this.tlpBitSel.Location = new System.Drawing.Point(6, 271);
            this.tlpBitSel.Name = "tlpBitSel";
            this.tlpBitSel.RowCount = 6;
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.Size = new System.Drawing.Size(373, 183);
            this.tlpBitSel.TabIndex = 52;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(4, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 30);
            this.label6.TabIndex = 12;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(4, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 30);
            this.label5.TabIndex = 11;
            this.label5.Text = "5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(4, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 30);
            this.label4.TabIndex = 10;
            this.label4.Text = "6";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(4, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 30);
            this.label3.TabIndex = 9;
            this.label3.Text = "7";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(4, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Bit";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(54, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Set/Clear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRegName
            // 
            this.lblRegName.Location = new System.Drawing.Point(54, 1);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(119, 20);
            this.lblRegName.TabIndex = 15;
            this.lblRegName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(190, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 30);
            this.label7.TabIndex = 13;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(190, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 30);
            this.label8.TabIndex = 14;
            this.label8.Text = "2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(190, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 30);
            this.label11.TabIndex = 17;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(190, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 30);
            this.label12.TabIndex = 18;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(190, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 20);
            this.label1.TabIndex = 21;
            this.label1.Text = "Bit";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(240, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 20);
            this.label13.TabIndex = 22;
            this.label13.Text = "Set/Clear";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.dgvMonitor);
            this.gbMonitor.Location = new System.Drawing.Point(402, 52);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new System.Drawing.Size(236, 251);
            this.gbMonitor.TabIndex = 72;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = "Monitoring";
            // 
            // dgvMonitor
            // 
            this.dgvMonitor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMonitor.ColumnHeadersHeight = 25;
            this.dgvMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvMonitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column5,
            this.Column6,
            this.Column2});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonitor.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvMonitor.Enabled = false;
            this.dgvMonitor.Location = new System.Drawing.Point(6, 20);
            this.dgvMonitor.Name = "dgvMonitor";
            this.dgvMonitor.ReadOnly = true;
            this.dgvMonitor.RowHeadersVisible = false;
            this.dgvMonitor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMonitor.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMonitor.RowTemplate.Height = 23;
            this.dgvMonitor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonitor.Size = new System.Drawing.Size(226, 225);
            this.dgvMonitor.TabIndex = 0;
            // 
            // timerGraph
            // 
            this.timerGraph.Tick += new System.EventHandler(this.timerGraph_Tick);
            // 
            // gbChipID
            // 
            this.gbChipID.Controls.Add(this.label14);
            this.gbChipID.Controls.Add(this.btnChange);
            this.gbChipID.Controls.Add(this.txtChipID);
            this.gbChipID.Location = new System.Drawing.Point(402, 309);
            this.gbChipID.Name = "gbChipID";
            this.gbChipID.Size = new System.Drawing.Size(236, 46);
            this.gbChipID.TabIndex = 73;
            this.gbChipID.TabStop = false;
            this.gbChipID.Text = "Chip ID";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label14.Location = new System.Drawing.Point(6, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 15);
            this.label14.TabIndex = 9;
            this.label14.Text = "Current ID";
            // 
            // btnChange
            // 
            this.btnChange.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Location = new System.Drawing.Point(157, 13);
            this.btnChange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 25);
            this.btnChange.TabIndex = 8;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.GM_ChangeChipID_Click);
            // 
            // txtChipID
            // 
            this.txtChipID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtChipID.Location = new System.Drawing.Point(76, 17);
            this.txtChipID.MaxLength = 2;
            this.txtChipID.Name = "txtChipID";
            this.txtChipID.Size = new System.Drawing.Size(75, 21);
            this.txtChipID.TabIndex = 4;
            this.txtChipID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtChipID.Click += new System.EventHandler(this.txtChipID_Click);
            this.txtChipID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtChipID_KeyDown);
            // 
            // Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "CH";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 50;
            // 
            // Column5
            // 
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column5.Frozen = true;
            this.Column5.HeaderText = "Sen.";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column6.Frozen = true;
            this.Column6.HeaderText = "Ref.";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            // 
            // Column2
            // 
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Khaki;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "%";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 55;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 534);
            this.Controls.Add(this.gbChipID);
            this.Controls.Add(this.gbMonitor);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TS06";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbRegister.ResumeLayout(false);
            this.tlpBitSel.ResumeLayout(false);
            this.gbMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonitor)).EndInit();
            this.gbChipID.ResumeLayout(false);
            this.gbChipID.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem FM_Connect;
        private System.Windows.Forms.ToolStripMenuItem FM_Disconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem FM_Exit;
        private System.Windows.Forms.ToolStripMenuItem RegisterMenu;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton TBar_Connect;
        private System.Windows.Forms.ToolStripButton TBar_Disconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TBar_5V;
        private System.Windows.Forms.ToolStripButton TBar_I2C;
        private System.Windows.Forms.ToolStripMenuItem GM_FileOpen;
        private System.Windows.Forms.ToolStripMenuItem GM_FileSave;
        private System.Windows.Forms.ToolStripMenuItem GM_RegRead;
        private System.Windows.Forms.ToolStripMenuItem GM_RegWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem RelayMenu;
        private System.Windows.Forms.ToolStripMenuItem MonitoringMenu;
        private System.Windows.Forms.ToolStripMenuItem RM_5V;
        private System.Windows.Forms.ToolStripMenuItem RM_I2C;
        private System.Windows.Forms.DataGridView dgvRegister;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer timer_PKProc;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.CheckBox ChkBox_Val0;
        private System.Windows.Forms.CheckBox ChkBox_Val1;
        private System.Windows.Forms.CheckBox ChkBox_Val2;
        private System.Windows.Forms.CheckBox ChkBox_Val3;
        private System.Windows.Forms.CheckBox ChkBox_Val4;
        private System.Windows.Forms.CheckBox ChkBox_Val5;
        private System.Windows.Forms.CheckBox ChkBox_Val6;
        private System.Windows.Forms.CheckBox ChkBox_Val7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton TBar_FileOpen;
        private System.Windows.Forms.ToolStripButton TBar_FileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton TBar_RegRead;
        private System.Windows.Forms.ToolStripButton TBar_RegWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Port;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_ID;
        private System.Windows.Forms.ToolStripMenuItem RM_Clear;
        private System.Windows.Forms.ToolStripButton TBar_Clear;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem MM_Touch;
        private System.Windows.Forms.ToolStripButton TBar_Touch;
        private System.Windows.Forms.Timer timer_HWStat;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_FirmwareVer;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem RM_FWInfo;
        private System.Windows.Forms.GroupBox gbRegister;
        private System.Windows.Forms.TableLayoutPanel tlpBitSel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbMonitor;
        private System.Windows.Forms.DataGridView dgvMonitor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.ToolStripButton TBar_I2C_EN;
        private System.Windows.Forms.ToolStripMenuItem RM_I2C_EN;
        private System.Windows.Forms.ToolStripMenuItem MM_Graph;
        private System.Windows.Forms.ToolStripButton TBar_Graph;
        private System.Windows.Forms.ToolStripMenuItem GM_SWReset;
        private System.Windows.Forms.Timer timerGraph;
        private System.Windows.Forms.ToolStripMenuItem GM_ChangeChipID;
        private System.Windows.Forms.GroupBox gbChipID;
        private System.Windows.Forms.TextBox txtChipID;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
