namespace USBConfiguration
{
    public partial class USBConfigurationForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage yTabPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bSearchUSBButton;
        private System.Windows.Forms.ComboBox bUSBCombobox;
        private System.Windows.Forms.Button bWritebutton;
        private System.Windows.Forms.Button bReadButton;
        private System.Windows.Forms.Button bSaveButton;
        private System.Windows.Forms.Button bLoadButton;
        private System.Windows.Forms.NumericUpDown yStartup_VolumeNumericUpDown;
        private System.Windows.Forms.NumericUpDown yMIC_SensitivityNumericUpDown;
        private System.Windows.Forms.NumericUpDown ySide_ToneNumericUpDown;
        private System.Windows.Forms.Label yStartup_VolumeLabel;
        private System.Windows.Forms.Label yMIC_SensitivityLabel;
        private System.Windows.Forms.Label ySide_ToneLabel;
        private System.Windows.Forms.GroupBox yGeneralGroupBox;
        private System.Windows.Forms.NumericUpDown yRF_PowerNumericUpDown;
        private System.Windows.Forms.Label yRF_powerLabel;
        private System.Windows.Forms.Label yIDLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.SaveFileDialog bSaveFileDialog;
        private System.Windows.Forms.OpenFileDialog bOpenFileDialog;
        private System.Windows.Forms.SaveFileDialog aSaveFileDialog;
        private System.Windows.Forms.OpenFileDialog aOpenFileDialog;
        private System.Windows.Forms.TabPage aTabPage;
        private System.Windows.Forms.NumericUpDown aStartup_VolumeNumericUpDown;
        private System.Windows.Forms.Label aStartup_VolumeLabel;
        private System.Windows.Forms.GroupBox aGeneralGroupBox;
        private System.Windows.Forms.NumericUpDown aRF_PowerNumericUpDown;
        private System.Windows.Forms.Label aRF_PowerLabel;
        private System.Windows.Forms.Label aIDlabel;
        private System.Windows.Forms.NumericUpDown IDnumericUpDown1;
        private System.Windows.Forms.NumericUpDown aIDnumericUpDown1;
        private System.Windows.Forms.GroupBox yRadioGroupBox;
        private System.Windows.Forms.Label bv_RSSIlabel1;
        private System.Windows.Forms.Label bv_Batterylabel1;
        private System.Windows.Forms.Label bv_SVlabel1;
        private System.Windows.Forms.Label b_RSSIlabel1;
        private System.Windows.Forms.Label b_Batterylabel1;
        private System.Windows.Forms.Label b_SVlabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label av_RSSIlabel1;
        private System.Windows.Forms.Label av_Batterylabel3;
        private System.Windows.Forms.Label Av_SVlabel4;
        private System.Windows.Forms.Label a_RSSIlabel5;
        private System.Windows.Forms.Label A_Batterylabel6;
        private System.Windows.Forms.Label a_SVlabel7;
        private System.Windows.Forms.Label label1;
        protected internal System.Windows.Forms.ComboBox yPTT_SelComboBox1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public USBConfigurationForm()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keydata)
        {
            if (keydata == System.Windows.Forms.Keys.F2)
            {

                this.bLoadButton.PerformClick();
                return true;

            }
            else if (keydata == System.Windows.Forms.Keys.F3)
            {
                this.bSaveButton.PerformClick();
                return true;
            }
            else if (keydata == System.Windows.Forms.Keys.F4)
            {
                this.bReadButton.PerformClick();
                return true;
                }
            else if (keydata == System.Windows.Forms.Keys.F5)
            {
                this.bWritebutton.PerformClick();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TabControl = new System.Windows.Forms.TabControl();
            yTabPage = new System.Windows.Forms.TabPage();
            yRadioGroupBox = new System.Windows.Forms.GroupBox();
            this.bv_RSSIlabel1 = new System.Windows.Forms.Label();
            this.bv_Batterylabel1 = new System.Windows.Forms.Label();
            this.bv_SVlabel1 = new System.Windows.Forms.Label();
            this.b_RSSIlabel1 = new System.Windows.Forms.Label();
            this.b_Batterylabel1 = new System.Windows.Forms.Label();
            this.b_SVlabel1 = new System.Windows.Forms.Label();
            yGeneralGroupBox = new System.Windows.Forms.GroupBox();
            this.yPTT_SelComboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            yMIC_SensitivityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            yMIC_SensitivityLabel = new System.Windows.Forms.Label();
            yStartup_VolumeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ySide_ToneNumericUpDown = new System.Windows.Forms.NumericUpDown();
            IDnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ySide_ToneLabel = new System.Windows.Forms.Label();
            yRF_PowerNumericUpDown = new System.Windows.Forms.NumericUpDown();
            yStartup_VolumeLabel = new System.Windows.Forms.Label();
            yRF_powerLabel = new System.Windows.Forms.Label();
            yIDLabel = new System.Windows.Forms.Label();
            aTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.av_RSSIlabel1 = new System.Windows.Forms.Label();
            this.av_Batterylabel3 = new System.Windows.Forms.Label();
            this.Av_SVlabel4 = new System.Windows.Forms.Label();
            this.a_RSSIlabel5 = new System.Windows.Forms.Label();
            this.A_Batterylabel6 = new System.Windows.Forms.Label();
            this.a_SVlabel7 = new System.Windows.Forms.Label();
            aGeneralGroupBox = new System.Windows.Forms.GroupBox();
            aStartup_VolumeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            aStartup_VolumeLabel = new System.Windows.Forms.Label();
            aIDnumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            aRF_PowerNumericUpDown = new System.Windows.Forms.NumericUpDown();
            aRF_PowerLabel = new System.Windows.Forms.Label();
            aIDlabel = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            bSearchUSBButton = new System.Windows.Forms.Button();
            bUSBCombobox = new System.Windows.Forms.ComboBox();
            bWritebutton = new System.Windows.Forms.Button();
            bReadButton = new System.Windows.Forms.Button();
            bSaveButton = new System.Windows.Forms.Button();
            bLoadButton = new System.Windows.Forms.Button();
            bSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            bOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            aSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            aOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TabControl.SuspendLayout();
            yTabPage.SuspendLayout();
            yRadioGroupBox.SuspendLayout();
            yGeneralGroupBox.SuspendLayout();
            (yMIC_SensitivityNumericUpDown).BeginInit();
            (yStartup_VolumeNumericUpDown).BeginInit();
            (ySide_ToneNumericUpDown).BeginInit();
            (IDnumericUpDown1).BeginInit();
            (yRF_PowerNumericUpDown).BeginInit();
            aTabPage.SuspendLayout();
            groupBox1.SuspendLayout();
            aGeneralGroupBox.SuspendLayout();
            (aStartup_VolumeNumericUpDown).BeginInit();
            (aIDnumericUpDown1).BeginInit();
            (aRF_PowerNumericUpDown).BeginInit();
            groupBox3.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControl
            //
            this.TabControl.Controls.Add(yTabPage);
            this.TabControl.Controls.Add(aTabPage);
            this.TabControl.Location = new System.Drawing.Point(12, 132);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(600, 239);
            this.TabControl.TabIndex = 1;
            //
            //yTabPage
            //
            yTabPage.Controls.Add(yRadioGroupBox);
            yTabPage.Controls.Add(yGeneralGroupBox);
            yTabPage.Location = new System.Drawing.Point(4, 22);
            yTabPage.Name = "yTabPage";
            yTabPage.Padding = new System.Windows.Forms.Padding(3);
            yTabPage.Size = new System.Drawing.Size(592, 213);
            yTabPage.TabIndex = 1;
            yTabPage.Text = "Bodypack Parameters";
            yTabPage.UseVisualStyleBackColor = true;
            //
            //yRadioGroupBox
            //
            yRadioGroupBox.Controls.Add(this.bv_RSSIlabel1);
            yRadioGroupBox.Controls.Add(this.bv_Batterylabel1);
            yRadioGroupBox.Controls.Add(this.bv_SVlabel1);
            yRadioGroupBox.Controls.Add(this.b_RSSIlabel1);
            yRadioGroupBox.Controls.Add(this.b_Batterylabel1);
            yRadioGroupBox.Controls.Add(this.b_SVlabel1);
            yRadioGroupBox.Location = new System.Drawing.Point(305, 20);
            yRadioGroupBox.Name = "yRadioGroupBox";
            yRadioGroupBox.Size = new System.Drawing.Size(265, 177);
            yRadioGroupBox.TabIndex = 10;
            yRadioGroupBox.TabStop = false;
            yRadioGroupBox.Text = "Info";
            yRadioGroupBox.Enter += yRadioGroupBox_Enter;
            //
            //bv_RSSIlabel1
            //
            this.bv_RSSIlabel1.AutoSize = true;
            this.bv_RSSIlabel1.Location = new System.Drawing.Point(134, 75);
            this.bv_RSSIlabel1.Name = "bv_RSSIlabel1";
            this.bv_RSSIlabel1.Size = new System.Drawing.Size(21, 13);
            this.bv_RSSIlabel1.TabIndex = 6;
            this.bv_RSSIlabel1.Text = "0%";
            //
            //bv_Batterylabel1
            //
            this.bv_Batterylabel1.AutoSize = true;
            this.bv_Batterylabel1.Location = new System.Drawing.Point(134, 49);
            this.bv_Batterylabel1.Name = "bv_Batterylabel1";
            this.bv_Batterylabel1.Size = new System.Drawing.Size(29, 13);
            this.bv_Batterylabel1.TabIndex = 5;
            this.bv_Batterylabel1.Text = "0,0V";
            this.bv_Batterylabel1.Click += new System.EventHandler(this.bv_Batteylabel1_Click);
            //
            //bv_SVlabel1
            //
            this.bv_SVlabel1.AutoSize = true;
            this.bv_SVlabel1.Location = new System.Drawing.Point(134, 22);
            this.bv_SVlabel1.Name = "bv_SVlabel1";
            this.bv_SVlabel1.Size = new System.Drawing.Size(28, 13);
            this.bv_SVlabel1.TabIndex = 4;
            this.bv_SVlabel1.Text = "x.x.x";
            //
            //b_RSSIlabel1
            //
            this.b_RSSIlabel1.AutoSize = true;
            this.b_RSSIlabel1.Location = new System.Drawing.Point(11, 75);
            this.b_RSSIlabel1.Name = "b_RSSIlabel1";
            this.b_RSSIlabel1.Size = new System.Drawing.Size(35, 13);
            this.b_RSSIlabel1.TabIndex = 3;
            this.b_RSSIlabel1.Text = "RSSI:";
            this.b_RSSIlabel1.Click += new System.EventHandler(this.RSSIlabel1_Click);
            //
            //b_Batterylabel1
            //
            this.b_Batterylabel1.AutoSize = true;
            this.b_Batterylabel1.Location = new System.Drawing.Point(11, 49);
            this.b_Batterylabel1.Name = "b_Batterylabel1";
            this.b_Batterylabel1.Size = new System.Drawing.Size(82, 13);
            this.b_Batterylabel1.TabIndex = 2;
            this.b_Batterylabel1.Text = "Battery Voltage:";
            //
            //b_SVlabel1
            //
            this.b_SVlabel1.AutoSize = true;
            this.b_SVlabel1.Location = new System.Drawing.Point(11, 22);
            this.b_SVlabel1.Name = "b_SVlabel1";
            this.b_SVlabel1.Size = new System.Drawing.Size(90, 13);
            this.b_SVlabel1.TabIndex = 0;
            this.b_SVlabel1.Text = "Software Version:";
            this.b_SVlabel1.Click += new System.EventHandler(this.label1_Click);
            //
            //yGeneralGroupBox
            //
            yGeneralGroupBox.Controls.Add(this.yPTT_SelComboBox1);
            yGeneralGroupBox.Controls.Add(this.label1);
            yGeneralGroupBox.Controls.Add(yMIC_SensitivityNumericUpDown);
            yGeneralGroupBox.Controls.Add(yMIC_SensitivityLabel);
            yGeneralGroupBox.Controls.Add(yStartup_VolumeNumericUpDown);
            yGeneralGroupBox.Controls.Add(ySide_ToneNumericUpDown);
            yGeneralGroupBox.Controls.Add(IDnumericUpDown1);
            yGeneralGroupBox.Controls.Add(ySide_ToneLabel);
            yGeneralGroupBox.Controls.Add(yRF_PowerNumericUpDown);
            yGeneralGroupBox.Controls.Add(yStartup_VolumeLabel);
            yGeneralGroupBox.Controls.Add(yRF_powerLabel);
            yGeneralGroupBox.Controls.Add(yIDLabel);
            yGeneralGroupBox.Location = new System.Drawing.Point(17, 20);
            yGeneralGroupBox.Name = "yGeneralGroupBox";
            yGeneralGroupBox.Size = new System.Drawing.Size(265, 177);
            yGeneralGroupBox.TabIndex = 9;
            yGeneralGroupBox.TabStop = false;
            yGeneralGroupBox.Text = "Settings";
            yGeneralGroupBox.Enter += yGeneralGroupBox_Enter;
            //
            //yPTT_SelComboBox1
            //
            this.yPTT_SelComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.yPTT_SelComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yPTT_SelComboBox1.FormattingEnabled = true;
            this.yPTT_SelComboBox1.Items.AddRange(new object[] {
			"Aircraft Switch",
			"Microphone Switch"});
            this.yPTT_SelComboBox1.SelectedIndex = 0;
            this.yPTT_SelComboBox1.Location = new System.Drawing.Point(127, 150);
            this.yPTT_SelComboBox1.MaxDropDownItems = 2;
            this.yPTT_SelComboBox1.Name = "yPTT_SelComboBox1";
            this.yPTT_SelComboBox1.Size = new System.Drawing.Size(126, 21);
            this.yPTT_SelComboBox1.TabIndex = 26;
            this.yPTT_SelComboBox1.SelectedIndexChanged += yPTT_SelComboBox1_SelectedIndexChanged;
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "PTT Control:";
            this.label1.Click += label1_Click_1;
            //
            //yMIC_SensitivityNumericUpDown
            //
            yMIC_SensitivityNumericUpDown.Location = new System.Drawing.Point(153, 125);
            yMIC_SensitivityNumericUpDown.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
            yMIC_SensitivityNumericUpDown.Name = "yMIC_SensitivityNumericUpDown";
            yMIC_SensitivityNumericUpDown.Size = new System.Drawing.Size(100, 20);
            yMIC_SensitivityNumericUpDown.TabIndex = 21;
            yMIC_SensitivityNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //yMIC_SensitivityLabel
            //
            yMIC_SensitivityLabel.AutoSize = true;
            yMIC_SensitivityLabel.Location = new System.Drawing.Point(6, 127);
            yMIC_SensitivityLabel.Name = "yMIC_SensitivityLabel";
            yMIC_SensitivityLabel.Size = new System.Drawing.Size(100, 13);
            yMIC_SensitivityLabel.TabIndex = 1;
            yMIC_SensitivityLabel.Text = "Mic sensivity (0-15):";
            //
            //yStartup_VolumeNumericUpDown
            //
            yStartup_VolumeNumericUpDown.Location = new System.Drawing.Point(153, 73);
            yStartup_VolumeNumericUpDown.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
            yStartup_VolumeNumericUpDown.Name = "yStartup_VolumeNumericUpDown";
            yStartup_VolumeNumericUpDown.Size = new System.Drawing.Size(100, 20);
            yStartup_VolumeNumericUpDown.TabIndex = 21;
            yStartup_VolumeNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //ySide_ToneNumericUpDown
            //
            ySide_ToneNumericUpDown.Location = new System.Drawing.Point(153, 99);
            ySide_ToneNumericUpDown.Maximum = new decimal(new int[] {
			0,
			0,
			0,
			0});
            ySide_ToneNumericUpDown.Minimum = new decimal(new int[] {
			24,
			0,
			0,
			int.MinValue});
            ySide_ToneNumericUpDown.Name = "ySide_ToneNumericUpDown";
            ySide_ToneNumericUpDown.Size = new System.Drawing.Size(100, 20);
            ySide_ToneNumericUpDown.TabIndex = 21;
            ySide_ToneNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //IDnumericUpDown1
            //
            IDnumericUpDown1.Location = new System.Drawing.Point(153, 20);
            IDnumericUpDown1.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
            IDnumericUpDown1.Name = "IDnumericUpDown1";
            IDnumericUpDown1.Size = new System.Drawing.Size(100, 20);
            IDnumericUpDown1.TabIndex = 22;
            //
            //ySide_ToneLabel
            //
            ySide_ToneLabel.AutoSize = true;
            ySide_ToneLabel.Location = new System.Drawing.Point(6, 101);
            ySide_ToneLabel.Name = "ySide_ToneLabel";
            ySide_ToneLabel.Size = new System.Drawing.Size(89, 13);
            ySide_ToneLabel.TabIndex = 1;
            ySide_ToneLabel.Text = "Side Tone (-24-0):";
            ySide_ToneLabel.Click += ySide_ToneLabel_Click;
            //
            //yRF_PowerNumericUpDown
            //
            yRF_PowerNumericUpDown.Location = new System.Drawing.Point(153, 47);
            yRF_PowerNumericUpDown.Maximum = new decimal(new int[] {
			127,
			0,
			0,
			0});
            yRF_PowerNumericUpDown.Name = "yRF_PowerNumericUpDown";
            yRF_PowerNumericUpDown.Size = new System.Drawing.Size(100, 20);
            yRF_PowerNumericUpDown.TabIndex = 21;
            yRF_PowerNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //yStartup_VolumeLabel
            //
            yStartup_VolumeLabel.AutoSize = true;
            yStartup_VolumeLabel.Location = new System.Drawing.Point(6, 75);
            yStartup_VolumeLabel.Name = "yStartup_VolumeLabel";
            yStartup_VolumeLabel.Size = new System.Drawing.Size(106, 13);
            yStartup_VolumeLabel.TabIndex = 1;
            yStartup_VolumeLabel.Text = "Startup Volume (0-9):";
            //
            //yRF_powerLabel
            //
            yRF_powerLabel.AutoSize = true;
            yRF_powerLabel.Location = new System.Drawing.Point(6, 49);
            yRF_powerLabel.Name = "yRF_powerLabel";
            yRF_powerLabel.Size = new System.Drawing.Size(93, 13);
            yRF_powerLabel.TabIndex = 4;
            yRF_powerLabel.Text = "RF Power (0-127):";
            //
            //yIDLabel
            //
            yIDLabel.AutoSize = true;
            yIDLabel.Location = new System.Drawing.Point(6, 22);
            yIDLabel.Name = "yIDLabel";
            yIDLabel.Size = new System.Drawing.Size(21, 13);
            yIDLabel.TabIndex = 1;
            yIDLabel.Text = "ID:";
            yIDLabel.Click += yTypeLabel_Click;
            //
            //aTabPage
            //
            aTabPage.Controls.Add(this.groupBox1);
            aTabPage.Controls.Add(aGeneralGroupBox);
            aTabPage.Location = new System.Drawing.Point(4, 22);
            aTabPage.Name = "aTabPage";
            aTabPage.Padding = new System.Windows.Forms.Padding(3);
            aTabPage.Size = new System.Drawing.Size(592, 213);
            aTabPage.TabIndex = 3;
            aTabPage.Text = "Aircraftpack Parameters";
            aTabPage.UseVisualStyleBackColor = true;
            aTabPage.Click += aTabPage_Click;
            //
            //groupBox1
            //
            this.groupBox1.Controls.Add(this.av_RSSIlabel1);
            this.groupBox1.Controls.Add(this.av_Batterylabel3);
            this.groupBox1.Controls.Add(this.Av_SVlabel4);
            this.groupBox1.Controls.Add(this.a_RSSIlabel5);
            this.groupBox1.Controls.Add(this.A_Batterylabel6);
            this.groupBox1.Controls.Add(this.a_SVlabel7);
            this.groupBox1.Location = new System.Drawing.Point(305, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 107);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Info";
            //
            //av_RSSIlabel1
            //
            this.av_RSSIlabel1.AutoSize = true;
            this.av_RSSIlabel1.Location = new System.Drawing.Point(134, 75);
            this.av_RSSIlabel1.Name = "av_RSSIlabel1";
            this.av_RSSIlabel1.Size = new System.Drawing.Size(21, 13);
            this.av_RSSIlabel1.TabIndex = 6;
            this.av_RSSIlabel1.Text = "0%";
            //
            //av_Batterylabel3
            //
            this.av_Batterylabel3.AutoSize = true;
            this.av_Batterylabel3.Location = new System.Drawing.Point(134, 49);
            this.av_Batterylabel3.Name = "av_Batterylabel3";
            this.av_Batterylabel3.Size = new System.Drawing.Size(29, 13);
            this.av_Batterylabel3.TabIndex = 5;
            this.av_Batterylabel3.Text = "0,0V";
            //
            //Av_SVlabel4
            //
            this.Av_SVlabel4.AutoSize = true;
            this.Av_SVlabel4.Location = new System.Drawing.Point(134, 22);
            this.Av_SVlabel4.Name = "Av_SVlabel4";
            this.Av_SVlabel4.Size = new System.Drawing.Size(28, 13);
            this.Av_SVlabel4.TabIndex = 4;
            this.Av_SVlabel4.Text = "x.x.x";
            this.Av_SVlabel4.Click += new System.EventHandler(this.Av_SVlabel4_Click);
            //
            //a_RSSIlabel5
            //
            this.a_RSSIlabel5.AutoSize = true;
            this.a_RSSIlabel5.Location = new System.Drawing.Point(11, 75);
            this.a_RSSIlabel5.Name = "a_RSSIlabel5";
            this.a_RSSIlabel5.Size = new System.Drawing.Size(35, 13);
            this.a_RSSIlabel5.TabIndex = 3;
            this.a_RSSIlabel5.Text = "RSSI:";
            //
            //A_Batterylabel6
            //
            this.A_Batterylabel6.AutoSize = true;
            this.A_Batterylabel6.Location = new System.Drawing.Point(11, 49);
            this.A_Batterylabel6.Name = "A_Batterylabel6";
            this.A_Batterylabel6.Size = new System.Drawing.Size(82, 13);
            this.A_Batterylabel6.TabIndex = 2;
            this.A_Batterylabel6.Text = "Battery Voltage:";
            //
            //a_SVlabel7
            //
            this.a_SVlabel7.AutoSize = true;
            this.a_SVlabel7.Location = new System.Drawing.Point(11, 22);
            this.a_SVlabel7.Name = "a_SVlabel7";
            this.a_SVlabel7.Size = new System.Drawing.Size(90, 13);
            this.a_SVlabel7.TabIndex = 0;
            this.a_SVlabel7.Text = "Software Version:";
            //
            //aGeneralGroupBox
            //
            aGeneralGroupBox.Controls.Add(aStartup_VolumeNumericUpDown);
            aGeneralGroupBox.Controls.Add(aStartup_VolumeLabel);
            aGeneralGroupBox.Controls.Add(aIDnumericUpDown1);
            aGeneralGroupBox.Controls.Add(aRF_PowerNumericUpDown);
            aGeneralGroupBox.Controls.Add(aRF_PowerLabel);
            aGeneralGroupBox.Controls.Add(aIDlabel);
            aGeneralGroupBox.Location = new System.Drawing.Point(17, 20);
            aGeneralGroupBox.Name = "aGeneralGroupBox";
            aGeneralGroupBox.Size = new System.Drawing.Size(265, 107);
            aGeneralGroupBox.TabIndex = 11;
            aGeneralGroupBox.TabStop = false;
            aGeneralGroupBox.Text = "Settings";
            aGeneralGroupBox.Enter += aGeneralGroupBox_Enter;
            //
            //aStartup_VolumeNumericUpDown
            //
            aStartup_VolumeNumericUpDown.Location = new System.Drawing.Point(153, 73);
            aStartup_VolumeNumericUpDown.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
            aStartup_VolumeNumericUpDown.Name = "aStartup_VolumeNumericUpDown";
            aStartup_VolumeNumericUpDown.Size = new System.Drawing.Size(100, 20);
            aStartup_VolumeNumericUpDown.TabIndex = 21;
            aStartup_VolumeNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //aStartup_VolumeLabel
            //
            aStartup_VolumeLabel.AutoSize = true;
            aStartup_VolumeLabel.Location = new System.Drawing.Point(6, 75);
            aStartup_VolumeLabel.Name = "aStartup_VolumeLabel";
            aStartup_VolumeLabel.Size = new System.Drawing.Size(106, 13);
            aStartup_VolumeLabel.TabIndex = 1;
            aStartup_VolumeLabel.Text = "Startup Volume (0-9):";
            //
            //aIDnumericUpDown1
            //
            aIDnumericUpDown1.Location = new System.Drawing.Point(153, 20);
            aIDnumericUpDown1.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
            aIDnumericUpDown1.Name = "aIDnumericUpDown1";
            aIDnumericUpDown1.Size = new System.Drawing.Size(100, 20);
            aIDnumericUpDown1.TabIndex = 23;
            aIDnumericUpDown1.ValueChanged += aIDnumericUpDown1_ValueChanged;
            //
            //aRF_PowerNumericUpDown
            //
            aRF_PowerNumericUpDown.Location = new System.Drawing.Point(153, 47);
            aRF_PowerNumericUpDown.Maximum = new decimal(new int[] {
			127,
			0,
			0,
			0});
            aRF_PowerNumericUpDown.Name = "aRF_PowerNumericUpDown";
            aRF_PowerNumericUpDown.Size = new System.Drawing.Size(100, 20);
            aRF_PowerNumericUpDown.TabIndex = 21;
            aRF_PowerNumericUpDown.Validating += NumericUpDown_Validating;
            //
            //aRF_PowerLabel
            //
            aRF_PowerLabel.AutoSize = true;
            aRF_PowerLabel.Location = new System.Drawing.Point(6, 49);
            aRF_PowerLabel.Name = "aRF_PowerLabel";
            aRF_PowerLabel.Size = new System.Drawing.Size(93, 13);
            aRF_PowerLabel.TabIndex = 4;
            aRF_PowerLabel.Text = "RF Power (0-127):";
            aRF_PowerLabel.Click += aRF_PowerLabel_Click;
            //
            //aIDlabel
            //
            aIDlabel.AutoSize = true;
            aIDlabel.Location = new System.Drawing.Point(6, 22);
            aIDlabel.Name = "aIDlabel";
            aIDlabel.Size = new System.Drawing.Size(21, 13);
            aIDlabel.TabIndex = 1;
            aIDlabel.Text = "ID:";
            aIDlabel.Click += aTypelabel_Click;
            //
            //groupBox3
            //
            groupBox3.Controls.Add(this.label2);
            groupBox3.Controls.Add(bSearchUSBButton);
            groupBox3.Controls.Add(bUSBCombobox);
            groupBox3.Controls.Add(bWritebutton);
            groupBox3.Controls.Add(bReadButton);
            groupBox3.Controls.Add(bSaveButton);
            groupBox3.Controls.Add(bLoadButton);
            groupBox3.Location = new System.Drawing.Point(12, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(600, 98);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Text = "Actions";
            groupBox3.Enter += groupBox3_Enter;
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "USB Devices";
            //
            //bSearchUSBButton
            //
            bSearchUSBButton.Location = new System.Drawing.Point(347, 18);
            bSearchUSBButton.Name = "bSearchUSBButton";
            bSearchUSBButton.Size = new System.Drawing.Size(143, 23);
            bSearchUSBButton.TabIndex = 1;
            bSearchUSBButton.Text = "Search for USB Devices";
            bSearchUSBButton.UseVisualStyleBackColor = true;
            bSearchUSBButton.Click += bSearchUSBButton_Click;
            //
            //bUSBCombobox
            //
            bUSBCombobox.FormattingEnabled = true;
            bUSBCombobox.Location = new System.Drawing.Point(127, 20);
            bUSBCombobox.Name = "bUSBCombobox";
            bUSBCombobox.Size = new System.Drawing.Size(166, 21);
            bUSBCombobox.TabIndex = 0;
            //
            //bWritebutton
            //
            bWritebutton.Location = new System.Drawing.Point(417, 59);
            bWritebutton.Name = "bWritebutton";
            bWritebutton.Size = new System.Drawing.Size(118, 23);
            bWritebutton.TabIndex = 5;
            bWritebutton.Text = "F5 Write Parameters";
            bWritebutton.UseVisualStyleBackColor = true;
            bWritebutton.Click += bWriteButton_Click;
            //
            //bReadButton
            //
            bReadButton.Location = new System.Drawing.Point(289, 59);
            bReadButton.Name = "bReadButton";
            bReadButton.Size = new System.Drawing.Size(118, 23);
            bReadButton.TabIndex = 4;
            bReadButton.Text = "F4 Read Parameters";
            bReadButton.UseVisualStyleBackColor = true;
            bReadButton.Click += bReadButton_Click;
            //
            //bSaveButton
            //
            bSaveButton.Location = new System.Drawing.Point(156, 59);
            bSaveButton.Name = "bSaveButton";
            bSaveButton.Size = new System.Drawing.Size(118, 23);
            bSaveButton.TabIndex = 3;
            bSaveButton.Text = "F3 Save to File";
            bSaveButton.UseVisualStyleBackColor = true;
            bSaveButton.Click += bSaveButton_Click;
            //
            //bLoadButton
            //
            bLoadButton.Location = new System.Drawing.Point(21, 59);
            bLoadButton.Name = "bLoadButton";
            bLoadButton.Size = new System.Drawing.Size(118, 23);
            bLoadButton.TabIndex = 2;
            bLoadButton.Text = "F2 Load from File";
            bLoadButton.UseVisualStyleBackColor = true;
            bLoadButton.Click += bLoadButton_Click;
            //
            //bSaveFileDialog
            //
            bSaveFileDialog.Filter = "Bodypack Parameter (*.bpack) | *.bpack";
            bSaveFileDialog.FileOk += bSaveFileDialog_FileOk;
            //
            //bOpenFileDialog
            //
            bOpenFileDialog.Filter = "Bodypack Parameters (*.bpack) | *.bpack";
            //
            //aSaveFileDialog
            //
            aSaveFileDialog.Filter = "Aircraftpack Parameters (*.apack) | *.apack";
            //
            //aOpenFileDialog
            //
            aOpenFileDialog.Filter = "Aircraftpack Parameters (*.apack) | *.apack";
            //
            //USBConfiguration
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 386);
            this.Controls.Add(groupBox3);
            this.Controls.Add(this.TabControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximumSize = new System.Drawing.Size(627, 420);
            this.MinimumSize = new System.Drawing.Size(627, 400);
            this.Name = "USBConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += USBConfigurationForm_Load;
            this.TabControl.ResumeLayout(false);
            yTabPage.ResumeLayout(false);
            yRadioGroupBox.ResumeLayout(false);
            yRadioGroupBox.PerformLayout();
            yGeneralGroupBox.ResumeLayout(false);
            yGeneralGroupBox.PerformLayout();
            (yMIC_SensitivityNumericUpDown).EndInit();
            (yStartup_VolumeNumericUpDown).EndInit();
            (ySide_ToneNumericUpDown).EndInit();
            (IDnumericUpDown1).EndInit();
            (yRF_PowerNumericUpDown).EndInit();
            aTabPage.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            aGeneralGroupBox.ResumeLayout(false);
            aGeneralGroupBox.PerformLayout();
            (aStartup_VolumeNumericUpDown).EndInit();
            (aIDnumericUpDown1).EndInit();
            (aRF_PowerNumericUpDown).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
