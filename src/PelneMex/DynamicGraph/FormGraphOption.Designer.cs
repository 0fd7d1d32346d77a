namespace PelneMex.DynamicGraph
{
    partial class FormGraphOption
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cbbItems;
        private System.Windows.Forms.NumericUpDown nudRangeMin;
        private System.Windows.Forms.NumericUpDown nudRangeMax;
        private System.Windows.Forms.NumericUpDown nudGridInterval;
        private System.Windows.Forms.NumericUpDown nudLabelInterval;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbGraphView;
        private System.Windows.Forms.GroupBox gbDislayEnabled;
        private System.Windows.Forms.CheckedListBox clstDisplayEnabled;
        private System.Windows.Forms.Button btnEnabled_DeselectAll;
        private System.Windows.Forms.Button btnEnabled_SelectAll;
        private System.Windows.Forms.GroupBox gbLogEnabled;
        private System.Windows.Forms.Button btnLogEnabled_DeselectAll;
        private System.Windows.Forms.Button btnLogEnabled_SelectAll;
        private System.Windows.Forms.CheckedListBox clstLogEnabled;
        private System.Windows.Forms.RadioButton rbtnHourlyFiles;
        private System.Windows.Forms.RadioButton rbtnSingleFile;
        private System.Windows.Forms.Label label6;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbbItems = new System.Windows.Forms.ComboBox();
            this.nudRangeMin = new System.Windows.Forms.NumericUpDown();
            this.nudRangeMax = new System.Windows.Forms.NumericUpDown();
            this.nudGridInterval = new System.Windows.Forms.NumericUpDown();
            this.nudLabelInterval = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbGraphView = new System.Windows.Forms.GroupBox();
            this.gbDislayEnabled = new System.Windows.Forms.GroupBox();
            this.btnEnabled_DeselectAll = new System.Windows.Forms.Button();
            this.btnEnabled_SelectAll = new System.Windows.Forms.Button();
            this.clstDisplayEnabled = new System.Windows.Forms.CheckedListBox();
            this.gbLogEnabled = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rbtnHourlyFiles = new System.Windows.Forms.RadioButton();
            this.rbtnSingleFile = new System.Windows.Forms.RadioButton();
            this.btnLogEnabled_DeselectAll = new System.Windows.Forms.Button();
            this.btnLogEnabled_SelectAll = new System.Windows.Forms.Button();
            this.clstLogEnabled = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLabelInterval)).BeginInit();
            this.gbGraphView.SuspendLayout();
            this.gbDislayEnabled.SuspendLayout();
            this.gbLogEnabled.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbItems
            // 
            this.cbbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbItems.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbItems.FormattingEnabled = true;
            this.cbbItems.Location = new System.Drawing.Point(65, 17);
            this.cbbItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbItems.Name = "cbbItems";
            this.cbbItems.Size = new System.Drawing.Size(193, 20);
            this.cbbItems.TabIndex = 0;
            this.cbbItems.SelectedIndexChanged += new System.EventHandler(this.cbbItems_SelectedIndexChanged);
            // 
            // nudRangeMin
            // 
            this.nudRangeMin.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudRangeMin.Location = new System.Drawing.Point(65, 48);
            this.nudRangeMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudRangeMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudRangeMin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudRangeMin.Name = "nudRangeMin";
            this.nudRangeMin.Size = new System.Drawing.Size(83, 21);
            this.nudRangeMin.TabIndex = 1;
            this.nudRangeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRangeMin.ValueChanged += new System.EventHandler(this.nudRangeMin_ValueChanged);
            // 
            // nudRangeMax
            // 
            this.nudRangeMax.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudRangeMax.Location = new System.Drawing.Point(175, 48);
            this.nudRangeMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudRangeMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudRangeMax.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudRangeMax.Name = "nudRangeMax";
            this.nudRangeMax.Size = new System.Drawing.Size(83, 21);
            this.nudRangeMax.TabIndex = 2;
            this.nudRangeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudRangeMax.ThousandsSeparator = true;
            this.nudRangeMax.ValueChanged += new System.EventHandler(this.nudRangeMax_ValueChanged);
            // 
            // nudGridInterval
            // 
            this.nudGridInterval.DecimalPlaces = 1;
            this.nudGridInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudGridInterval.Location = new System.Drawing.Point(361, 17);
            this.nudGridInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudGridInterval.Name = "nudGridInterval";
            this.nudGridInterval.Size = new System.Drawing.Size(83, 21);
            this.nudGridInterval.TabIndex = 3;
            this.nudGridInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudGridInterval.ThousandsSeparator = true;
            this.nudGridInterval.ValueChanged += new System.EventHandler(this.nudGridInterval_ValueChanged);
            // 
            // nudLabelInterval
            // 
            this.nudLabelInterval.DecimalPlaces = 1;
            this.nudLabelInterval.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudLabelInterval.Location = new System.Drawing.Point(361, 48);
            this.nudLabelInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudLabelInterval.Name = "nudLabelInterval";
            this.nudLabelInterval.Size = new System.Drawing.Size(83, 21);
            this.nudLabelInterval.TabIndex = 4;
            this.nudLabelInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLabelInterval.ThousandsSeparator = true;
            this.nudLabelInterval.ValueChanged += new System.EventHandler(this.nudLabelInterval_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(306, 456);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(387, 456);
            this.btnApply.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 25);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "Apply(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(5, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Apply to";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 9;
            this.label2.Text = "Range";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(269, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Grid Interval";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(269, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "Label Interval";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(154, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "~";
            // 
            // gbGraphView
            // 
            this.gbGraphView.Controls.Add(this.label1);
            this.gbGraphView.Controls.Add(this.label4);
            this.gbGraphView.Controls.Add(this.label5);
            this.gbGraphView.Controls.Add(this.label3);
            this.gbGraphView.Controls.Add(this.cbbItems);
            this.gbGraphView.Controls.Add(this.label2);
            this.gbGraphView.Controls.Add(this.nudLabelInterval);
            this.gbGraphView.Controls.Add(this.nudRangeMin);
            this.gbGraphView.Controls.Add(this.nudGridInterval);
            this.gbGraphView.Controls.Add(this.nudRangeMax);
            this.gbGraphView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gbGraphView.Location = new System.Drawing.Point(7, 3);
            this.gbGraphView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGraphView.Name = "gbGraphView";
            this.gbGraphView.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbGraphView.Size = new System.Drawing.Size(455, 80);
            this.gbGraphView.TabIndex = 13;
            this.gbGraphView.TabStop = false;
            this.gbGraphView.Text = "Graph View";
            // 
            // gbDislayEnabled
            // 
            this.gbDislayEnabled.Controls.Add(this.btnEnabled_DeselectAll);
            this.gbDislayEnabled.Controls.Add(this.btnEnabled_SelectAll);
            this.gbDislayEnabled.Controls.Add(this.clstDisplayEnabled);
            this.gbDislayEnabled.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gbDislayEnabled.Location = new System.Drawing.Point(7, 90);
            this.gbDislayEnabled.Name = "gbDislayEnabled";
            this.gbDislayEnabled.Size = new System.Drawing.Size(455, 178);
            this.gbDislayEnabled.TabIndex = 14;
            this.gbDislayEnabled.TabStop = false;
            this.gbDislayEnabled.Text = "Display Enabled";
            // 
            // btnEnabled_DeselectAll
            // 
            this.btnEnabled_DeselectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnabled_DeselectAll.Location = new System.Drawing.Point(360, 145);
            this.btnEnabled_DeselectAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEnabled_DeselectAll.Name = "btnEnabled_DeselectAll";
            this.btnEnabled_DeselectAll.Size = new System.Drawing.Size(84, 25);
            this.btnEnabled_DeselectAll.TabIndex = 9;
            this.btnEnabled_DeselectAll.Text = "Deselect All";
            this.btnEnabled_DeselectAll.UseVisualStyleBackColor = true;
            this.btnEnabled_DeselectAll.Click += new System.EventHandler(this.btnDisplayEnabledDeselectAll_Click);
            // 
            // btnEnabled_SelectAll
            // 
            this.btnEnabled_SelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnabled_SelectAll.Location = new System.Drawing.Point(270, 145);
            this.btnEnabled_SelectAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEnabled_SelectAll.Name = "btnEnabled_SelectAll";
            this.btnEnabled_SelectAll.Size = new System.Drawing.Size(84, 25);
            this.btnEnabled_SelectAll.TabIndex = 8;
            this.btnEnabled_SelectAll.Text = "Select All";
            this.btnEnabled_SelectAll.UseVisualStyleBackColor = true;
            this.btnEnabled_SelectAll.Click += new System.EventHandler(this.btnDisplayEnabledSelectAll_Click);
            // 
            // clstDisplayEnabled
            // 
            this.clstDisplayEnabled.CheckOnClick = true;
            this.clstDisplayEnabled.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.clstDisplayEnabled.FormattingEnabled = true;
            this.clstDisplayEnabled.Location = new System.Drawing.Point(5, 22);
            this.clstDisplayEnabled.MultiColumn = true;
            this.clstDisplayEnabled.Name = "clstDisplayEnabled";
            this.clstDisplayEnabled.Size = new System.Drawing.Size(439, 116);
            this.clstDisplayEnabled.TabIndex = 0;
            this.clstDisplayEnabled.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clstDisplayEnabled_ItemCheck);
            // 
            // gbLogEnabled
            // 
            this.gbLogEnabled.Controls.Add(this.label6);
            this.gbLogEnabled.Controls.Add(this.rbtnHourlyFiles);
            this.gbLogEnabled.Controls.Add(this.rbtnSingleFile);
            this.gbLogEnabled.Controls.Add(this.btnLogEnabled_DeselectAll);
            this.gbLogEnabled.Controls.Add(this.btnLogEnabled_SelectAll);
            this.gbLogEnabled.Controls.Add(this.clstLogEnabled);
            this.gbLogEnabled.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gbLogEnabled.Location = new System.Drawing.Point(7, 274);
            this.gbLogEnabled.Name = "gbLogEnabled";
            this.gbLogEnabled.Size = new System.Drawing.Size(455, 175);
            this.gbLogEnabled.TabIndex = 15;
            this.gbLogEnabled.TabStop = false;
            this.gbLogEnabled.Text = "Log Enabled";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(6, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 12;
            this.label6.Text = "Log Option";
            // 
            // rbtnHourlyFiles
            // 
            this.rbtnHourlyFiles.AutoSize = true;
            this.rbtnHourlyFiles.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtnHourlyFiles.Location = new System.Drawing.Point(166, 148);
            this.rbtnHourlyFiles.Name = "rbtnHourlyFiles";
            this.rbtnHourlyFiles.Size = new System.Drawing.Size(90, 19);
            this.rbtnHourlyFiles.TabIndex = 11;
            this.rbtnHourlyFiles.TabStop = true;
            this.rbtnHourlyFiles.Text = "Hourly Files";
            this.rbtnHourlyFiles.UseVisualStyleBackColor = true;
            // 
            // rbtnSingleFile
            // 
            this.rbtnSingleFile.AutoSize = true;
            this.rbtnSingleFile.Font = new System.Drawing.Font("Arial", 9F);
            this.rbtnSingleFile.Location = new System.Drawing.Point(80, 148);
            this.rbtnSingleFile.Name = "rbtnSingleFile";
            this.rbtnSingleFile.Size = new System.Drawing.Size(83, 19);
            this.rbtnSingleFile.TabIndex = 10;
            this.rbtnSingleFile.TabStop = true;
            this.rbtnSingleFile.Text = "Single File";
            this.rbtnSingleFile.UseVisualStyleBackColor = true;
            this.rbtnSingleFile.CheckedChanged += new System.EventHandler(this.rbtnSingleFile_CheckedChanged);
            // 
            // btnLogEnabled_DeselectAll
            // 
            this.btnLogEnabled_DeselectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogEnabled_DeselectAll.Location = new System.Drawing.Point(361, 145);
            this.btnLogEnabled_DeselectAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLogEnabled_DeselectAll.Name = "btnLogEnabled_DeselectAll";
            this.btnLogEnabled_DeselectAll.Size = new System.Drawing.Size(84, 25);
            this.btnLogEnabled_DeselectAll.TabIndex = 9;
            this.btnLogEnabled_DeselectAll.Text = "Deselect All";
            this.btnLogEnabled_DeselectAll.UseVisualStyleBackColor = true;
            this.btnLogEnabled_DeselectAll.Click += new System.EventHandler(this.btnLogEnabled_DeselectAll_Click);
            // 
            // btnLogEnabled_SelectAll
            // 
            this.btnLogEnabled_SelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogEnabled_SelectAll.Location = new System.Drawing.Point(269, 145);
            this.btnLogEnabled_SelectAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLogEnabled_SelectAll.Name = "btnLogEnabled_SelectAll";
            this.btnLogEnabled_SelectAll.Size = new System.Drawing.Size(84, 25);
            this.btnLogEnabled_SelectAll.TabIndex = 8;
            this.btnLogEnabled_SelectAll.Text = "Select All";
            this.btnLogEnabled_SelectAll.UseVisualStyleBackColor = true;
            this.btnLogEnabled_SelectAll.Click += new System.EventHandler(this.btnLogEnabled_SelectAll_Click);
            // 
            // clstLogEnabled
            // 
            this.clstLogEnabled.CheckOnClick = true;
            this.clstLogEnabled.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.clstLogEnabled.FormattingEnabled = true;
            this.clstLogEnabled.Location = new System.Drawing.Point(5, 22);
            this.clstLogEnabled.MultiColumn = true;
            this.clstLogEnabled.Name = "clstLogEnabled";
            this.clstLogEnabled.Size = new System.Drawing.Size(439, 116);
            this.clstLogEnabled.TabIndex = 0;
            this.clstLogEnabled.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clstLogEnabled_ItemCheck);
            // 
            // FormGraphOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 489);
            this.Controls.Add(this.gbLogEnabled);
            this.Controls.Add(this.gbDislayEnabled);
            this.Controls.Add(this.gbGraphView);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormGraphOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Option";
            this.Load += new System.EventHandler(this.FormGraphOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLabelInterval)).EndInit();
            this.gbGraphView.ResumeLayout(false);
            this.gbGraphView.PerformLayout();
            this.gbDislayEnabled.ResumeLayout(false);
            this.gbLogEnabled.ResumeLayout(false);
            this.gbLogEnabled.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
