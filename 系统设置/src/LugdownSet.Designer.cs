namespace 系统设置
{
    partial class LugdownSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.ComboBox comboBoxYWJ_LUGDOWN;
        private System.Windows.Forms.CheckBox checkBoxGlsmjk;
        private System.Windows.Forms.CheckBox checkBoxLudown_Ywjk;
        private System.Windows.Forms.CheckBox checkBoxLugdownZsjk;
        private System.Windows.Forms.CheckBox checkBoxSYCO2TS;
        private System.Windows.Forms.CheckBox checkBoxLugdown_ReTimer;
        private System.Windows.Forms.CheckBox checkBoxLugdownRecord60s;
        private System.Windows.Forms.CheckBox checkBoxLugdown_ydjcheck;
        private System.Windows.Forms.CheckBox checkBoxLugdown_60sds;
        private System.Windows.Forms.CheckBox checkBoxLudown_prepare;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonLugdown_MaxRPM_KD;
        private System.Windows.Forms.RadioButton radioButtonLugdown_MaxRPM_SD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonLugdownhs;
        private System.Windows.Forms.RadioButton radioButtonLugdownHgl;
        private System.Windows.Forms.CheckBox checkBoxJzjsDisplayData;
        private System.Windows.Forms.CheckBox checkBoxLugdownZsPd;
        private System.Windows.Forms.CheckBox checkBoxLugdownSureTemp;
        private System.Windows.Forms.Label label280;
        private System.Windows.Forms.ComboBox comboBoxLudowndigits;
        private System.Windows.Forms.CheckBox checkBoxLugdown_sureDW;
        private System.Windows.Forms.Label label275;
        private System.Windows.Forms.TextBox textBoxJzjsMinutes;
        private System.Windows.Forms.Label label276;
        private System.Windows.Forms.CheckBox checkBoxLugdownJcNox;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxLugDownMinSpeed;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBoxLugDownMaxSpeed;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBoxLugdownSmpl;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.CheckBox checkBoxLugdownJudgeSpeed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLugdown_cskz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLugdown_gljkkz;
        private System.Windows.Forms.CheckBox checkBoxLugdownHFJDCO2JK;
        private System.Windows.Forms.CheckBox checkBoxZYTC;
        private System.Windows.Forms.CheckBox checkBoxEFJK;
        private System.Windows.Forms.CheckBox checkBoxGLTSSMJD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSDSX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxWDSX;
        private System.Windows.Forms.CheckBox checkBoxFinishIfGLSMBHG;
        private System.Windows.Forms.CheckBox checkBoxADDSXNB6;
        private System.Windows.Forms.CheckBox checkBoxUploadPreData;
        private System.Windows.Forms.CheckBox checkBoxAutoDigits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxglsmjsqj;
        private System.Windows.Forms.CheckBox checkBoxMaxVandMaxP;
        private System.Windows.Forms.CheckBox checkBoxZSJCheck;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBoxJudgeRpmToSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxRpmToSpeed;
        private System.Windows.Forms.CheckBox checkBoxSkipZSVisible;
        private System.Windows.Forms.TextBox textBoxLugdownSmjxfd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxTestSeq;
        private System.Windows.Forms.CheckBox checkBoxHPJK;
        private System.Windows.Forms.TextBox textBoxKMonitorValue;
        private System.Windows.Forms.CheckBox checkBoxKMonitor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxForceExceedLimit;
        private System.Windows.Forms.CheckBox checkBoxForceExceedLimit;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxKMonitorValue = new System.Windows.Forms.TextBox();
            this.checkBoxKMonitor = new System.Windows.Forms.CheckBox();
            this.checkBoxHPJK = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxTestSeq = new System.Windows.Forms.ComboBox();
            this.textBoxLugdownSmjxfd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxSkipZSVisible = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxRpmToSpeed = new System.Windows.Forms.TextBox();
            this.checkBoxJudgeRpmToSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxZSJCheck = new System.Windows.Forms.CheckBox();
            this.checkBoxMaxVandMaxP = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxglsmjsqj = new System.Windows.Forms.TextBox();
            this.checkBoxAutoDigits = new System.Windows.Forms.CheckBox();
            this.checkBoxUploadPreData = new System.Windows.Forms.CheckBox();
            this.checkBoxADDSXNB6 = new System.Windows.Forms.CheckBox();
            this.checkBoxFinishIfGLSMBHG = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSDSX = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxWDSX = new System.Windows.Forms.TextBox();
            this.checkBoxGLTSSMJD = new System.Windows.Forms.CheckBox();
            this.checkBoxEFJK = new System.Windows.Forms.CheckBox();
            this.checkBoxZYTC = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdownHFJDCO2JK = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLugdown_cskz = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxLugdown_gljkkz = new System.Windows.Forms.TextBox();
            this.checkBoxLugdownJudgeSpeed = new System.Windows.Forms.CheckBox();
            this.label192 = new System.Windows.Forms.Label();
            this.comboBoxYWJ_LUGDOWN = new System.Windows.Forms.ComboBox();
            this.checkBoxGlsmjk = new System.Windows.Forms.CheckBox();
            this.checkBoxLudown_Ywjk = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdownZsjk = new System.Windows.Forms.CheckBox();
            this.checkBoxSYCO2TS = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdown_ReTimer = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdownRecord60s = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdown_ydjcheck = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdown_60sds = new System.Windows.Forms.CheckBox();
            this.checkBoxLudown_prepare = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonLugdown_MaxRPM_KD = new System.Windows.Forms.RadioButton();
            this.radioButtonLugdown_MaxRPM_SD = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonLugdownhs = new System.Windows.Forms.RadioButton();
            this.radioButtonLugdownHgl = new System.Windows.Forms.RadioButton();
            this.checkBoxJzjsDisplayData = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdownZsPd = new System.Windows.Forms.CheckBox();
            this.checkBoxLugdownSureTemp = new System.Windows.Forms.CheckBox();
            this.label280 = new System.Windows.Forms.Label();
            this.comboBoxLudowndigits = new System.Windows.Forms.ComboBox();
            this.checkBoxLugdown_sureDW = new System.Windows.Forms.CheckBox();
            this.label275 = new System.Windows.Forms.Label();
            this.textBoxJzjsMinutes = new System.Windows.Forms.TextBox();
            this.label276 = new System.Windows.Forms.Label();
            this.checkBoxLugdownJcNox = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxLugDownMinSpeed = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxLugDownMaxSpeed = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxLugdownSmpl = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxForceExceedLimit = new System.Windows.Forms.TextBox();
            this.checkBoxForceExceedLimit = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 642);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 45);
            this.panel1.TabIndex = 322;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(26, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 32);
            this.button2.TabIndex = 306;
            this.button2.Text = "江苏必选";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(502, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 32);
            this.button1.TabIndex = 305;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.textBoxForceExceedLimit);
            this.panel2.Controls.Add(this.checkBoxForceExceedLimit);
            this.panel2.Controls.Add(this.textBoxKMonitorValue);
            this.panel2.Controls.Add(this.checkBoxKMonitor);
            this.panel2.Controls.Add(this.checkBoxHPJK);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.comboBoxTestSeq);
            this.panel2.Controls.Add(this.textBoxLugdownSmjxfd);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.checkBoxSkipZSVisible);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.textBoxRpmToSpeed);
            this.panel2.Controls.Add(this.checkBoxJudgeRpmToSpeed);
            this.panel2.Controls.Add(this.checkBoxZSJCheck);
            this.panel2.Controls.Add(this.checkBoxMaxVandMaxP);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBoxglsmjsqj);
            this.panel2.Controls.Add(this.checkBoxAutoDigits);
            this.panel2.Controls.Add(this.checkBoxUploadPreData);
            this.panel2.Controls.Add(this.checkBoxADDSXNB6);
            this.panel2.Controls.Add(this.checkBoxFinishIfGLSMBHG);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBoxSDSX);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBoxWDSX);
            this.panel2.Controls.Add(this.checkBoxGLTSSMJD);
            this.panel2.Controls.Add(this.checkBoxEFJK);
            this.panel2.Controls.Add(this.checkBoxZYTC);
            this.panel2.Controls.Add(this.checkBoxLugdownHFJDCO2JK);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxLugdown_cskz);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxLugdown_gljkkz);
            this.panel2.Controls.Add(this.checkBoxLugdownJudgeSpeed);
            this.panel2.Controls.Add(this.label192);
            this.panel2.Controls.Add(this.comboBoxYWJ_LUGDOWN);
            this.panel2.Controls.Add(this.checkBoxGlsmjk);
            this.panel2.Controls.Add(this.checkBoxLudown_Ywjk);
            this.panel2.Controls.Add(this.checkBoxLugdownZsjk);
            this.panel2.Controls.Add(this.checkBoxSYCO2TS);
            this.panel2.Controls.Add(this.checkBoxLugdown_ReTimer);
            this.panel2.Controls.Add(this.checkBoxLugdownRecord60s);
            this.panel2.Controls.Add(this.checkBoxLugdown_ydjcheck);
            this.panel2.Controls.Add(this.checkBoxLugdown_60sds);
            this.panel2.Controls.Add(this.checkBoxLudown_prepare);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.checkBoxJzjsDisplayData);
            this.panel2.Controls.Add(this.checkBoxLugdownZsPd);
            this.panel2.Controls.Add(this.checkBoxLugdownSureTemp);
            this.panel2.Controls.Add(this.label280);
            this.panel2.Controls.Add(this.comboBoxLudowndigits);
            this.panel2.Controls.Add(this.checkBoxLugdown_sureDW);
            this.panel2.Controls.Add(this.label275);
            this.panel2.Controls.Add(this.textBoxJzjsMinutes);
            this.panel2.Controls.Add(this.label276);
            this.panel2.Controls.Add(this.checkBoxLugdownJcNox);
            this.panel2.Controls.Add(this.label54);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.textBoxLugDownMinSpeed);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.label53);
            this.panel2.Controls.Add(this.textBoxLugDownMaxSpeed);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.textBoxLugdownSmpl);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 642);
            this.panel2.TabIndex = 324;
            // 
            // textBoxKMonitorValue
            // 
            this.textBoxKMonitorValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKMonitorValue.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxKMonitorValue.ForeColor = System.Drawing.Color.Black;
            this.textBoxKMonitorValue.Location = new System.Drawing.Point(455, 1455);
            this.textBoxKMonitorValue.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxKMonitorValue.Name = "textBoxKMonitorValue";
            this.textBoxKMonitorValue.Size = new System.Drawing.Size(100, 28);
            this.textBoxKMonitorValue.TabIndex = 244;
            // 
            // checkBoxKMonitor
            // 
            this.checkBoxKMonitor.AutoSize = true;
            this.checkBoxKMonitor.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxKMonitor.ForeColor = System.Drawing.Color.Black;
            this.checkBoxKMonitor.Location = new System.Drawing.Point(26, 1459);
            this.checkBoxKMonitor.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxKMonitor.Name = "checkBoxKMonitor";
            this.checkBoxKMonitor.Size = new System.Drawing.Size(331, 22);
            this.checkBoxKMonitor.TabIndex = 243;
            this.checkBoxKMonitor.Text = "监测加速及功率扫描阶段K值是否过大";
            this.checkBoxKMonitor.UseVisualStyleBackColor = true;
            // 
            // checkBoxHPJK
            // 
            this.checkBoxHPJK.AutoSize = true;
            this.checkBoxHPJK.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxHPJK.ForeColor = System.Drawing.Color.Black;
            this.checkBoxHPJK.Location = new System.Drawing.Point(228, 1192);
            this.checkBoxHPJK.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxHPJK.Name = "checkBoxHPJK";
            this.checkBoxHPJK.Size = new System.Drawing.Size(178, 22);
            this.checkBoxHPJK.TabIndex = 242;
            this.checkBoxHPJK.Text = "100%功率>80%功率";
            this.checkBoxHPJK.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("SimSun", 9F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(22, 211);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 241;
            this.label8.Text = "检测流程";
            // 
            // comboBoxTestSeq
            // 
            this.comboBoxTestSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTestSeq.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxTestSeq.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTestSeq.FormattingEnabled = true;
            this.comboBoxTestSeq.Items.AddRange(new object[] {
            "先100%velmaxhp测量，再80%velmaxhp测量",
            "先80%velmaxhp测量，再100%velmaxhp测量"});
            this.comboBoxTestSeq.Location = new System.Drawing.Point(172, 205);
            this.comboBoxTestSeq.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTestSeq.Name = "comboBoxTestSeq";
            this.comboBoxTestSeq.Size = new System.Drawing.Size(413, 26);
            this.comboBoxTestSeq.TabIndex = 240;
            // 
            // textBoxLugdownSmjxfd
            // 
            this.textBoxLugdownSmjxfd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugdownSmjxfd.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugdownSmjxfd.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugdownSmjxfd.Location = new System.Drawing.Point(324, 128);
            this.textBoxLugdownSmjxfd.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugdownSmjxfd.Name = "textBoxLugdownSmjxfd";
            this.textBoxLugdownSmjxfd.Size = new System.Drawing.Size(100, 28);
            this.textBoxLugdownSmjxfd.TabIndex = 238;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(432, 134);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 18);
            this.label7.TabIndex = 239;
            this.label7.Text = "km/h/s";
            // 
            // checkBoxSkipZSVisible
            // 
            this.checkBoxSkipZSVisible.AutoSize = true;
            this.checkBoxSkipZSVisible.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxSkipZSVisible.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSkipZSVisible.Location = new System.Drawing.Point(26, 1493);
            this.checkBoxSkipZSVisible.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSkipZSVisible.Name = "checkBoxSkipZSVisible";
            this.checkBoxSkipZSVisible.Size = new System.Drawing.Size(340, 22);
            this.checkBoxSkipZSVisible.TabIndex = 237;
            this.checkBoxSkipZSVisible.Text = "允许有发动机转速保护车辆不监控转速";
            this.checkBoxSkipZSVisible.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(563, 1426);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 18);
            this.label6.TabIndex = 236;
            this.label6.Text = "%";
            // 
            // textBoxRpmToSpeed
            // 
            this.textBoxRpmToSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRpmToSpeed.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxRpmToSpeed.ForeColor = System.Drawing.Color.Black;
            this.textBoxRpmToSpeed.Location = new System.Drawing.Point(455, 1421);
            this.textBoxRpmToSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxRpmToSpeed.Name = "textBoxRpmToSpeed";
            this.textBoxRpmToSpeed.ReadOnly = true;
            this.textBoxRpmToSpeed.Size = new System.Drawing.Size(100, 28);
            this.textBoxRpmToSpeed.TabIndex = 235;
            // 
            // checkBoxJudgeRpmToSpeed
            // 
            this.checkBoxJudgeRpmToSpeed.AutoSize = true;
            this.checkBoxJudgeRpmToSpeed.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxJudgeRpmToSpeed.ForeColor = System.Drawing.Color.Black;
            this.checkBoxJudgeRpmToSpeed.Location = new System.Drawing.Point(26, 1425);
            this.checkBoxJudgeRpmToSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxJudgeRpmToSpeed.Name = "checkBoxJudgeRpmToSpeed";
            this.checkBoxJudgeRpmToSpeed.Size = new System.Drawing.Size(430, 22);
            this.checkBoxJudgeRpmToSpeed.TabIndex = 233;
            this.checkBoxJudgeRpmToSpeed.Text = "监测发动机转速和转鼓转速的比值是否超过规定值";
            this.checkBoxJudgeRpmToSpeed.UseVisualStyleBackColor = true;
            // 
            // checkBoxZSJCheck
            // 
            this.checkBoxZSJCheck.AutoSize = true;
            this.checkBoxZSJCheck.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxZSJCheck.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZSJCheck.Location = new System.Drawing.Point(26, 1393);
            this.checkBoxZSJCheck.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZSJCheck.Name = "checkBoxZSJCheck";
            this.checkBoxZSJCheck.Size = new System.Drawing.Size(214, 22);
            this.checkBoxZSJCheck.TabIndex = 232;
            this.checkBoxZSJCheck.Text = "检查是否安装好转速计";
            this.checkBoxZSJCheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxMaxVandMaxP
            // 
            this.checkBoxMaxVandMaxP.AutoSize = true;
            this.checkBoxMaxVandMaxP.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxMaxVandMaxP.ForeColor = System.Drawing.Color.Black;
            this.checkBoxMaxVandMaxP.Location = new System.Drawing.Point(26, 1360);
            this.checkBoxMaxVandMaxP.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxMaxVandMaxP.Name = "checkBoxMaxVandMaxP";
            this.checkBoxMaxVandMaxP.Size = new System.Drawing.Size(304, 22);
            this.checkBoxMaxVandMaxP.TabIndex = 231;
            this.checkBoxMaxVandMaxP.Text = "监控最大速度与最大功率过程异常";
            this.checkBoxMaxVandMaxP.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 173);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 18);
            this.label5.TabIndex = 230;
            this.label5.Text = "扫描结束区间";
            // 
            // textBoxglsmjsqj
            // 
            this.textBoxglsmjsqj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxglsmjsqj.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxglsmjsqj.ForeColor = System.Drawing.Color.Black;
            this.textBoxglsmjsqj.Location = new System.Drawing.Point(172, 167);
            this.textBoxglsmjsqj.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxglsmjsqj.Name = "textBoxglsmjsqj";
            this.textBoxglsmjsqj.Size = new System.Drawing.Size(200, 28);
            this.textBoxglsmjsqj.TabIndex = 229;
            // 
            // checkBoxAutoDigits
            // 
            this.checkBoxAutoDigits.AutoSize = true;
            this.checkBoxAutoDigits.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxAutoDigits.ForeColor = System.Drawing.Color.Black;
            this.checkBoxAutoDigits.Location = new System.Drawing.Point(380, 319);
            this.checkBoxAutoDigits.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAutoDigits.Name = "checkBoxAutoDigits";
            this.checkBoxAutoDigits.Size = new System.Drawing.Size(205, 22);
            this.checkBoxAutoDigits.TabIndex = 228;
            this.checkBoxAutoDigits.Text = "小于0.1时按两位保存";
            this.checkBoxAutoDigits.UseVisualStyleBackColor = true;
            // 
            // checkBoxUploadPreData
            // 
            this.checkBoxUploadPreData.AutoSize = true;
            this.checkBoxUploadPreData.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxUploadPreData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUploadPreData.Location = new System.Drawing.Point(26, 1328);
            this.checkBoxUploadPreData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxUploadPreData.Name = "checkBoxUploadPreData";
            this.checkBoxUploadPreData.Size = new System.Drawing.Size(232, 22);
            this.checkBoxUploadPreData.TabIndex = 227;
            this.checkBoxUploadPreData.Text = "是否上传插管前过程数据";
            this.checkBoxUploadPreData.UseVisualStyleBackColor = true;
            // 
            // checkBoxADDSXNB6
            // 
            this.checkBoxADDSXNB6.AutoSize = true;
            this.checkBoxADDSXNB6.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxADDSXNB6.ForeColor = System.Drawing.Color.Black;
            this.checkBoxADDSXNB6.Location = new System.Drawing.Point(26, 1296);
            this.checkBoxADDSXNB6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxADDSXNB6.Name = "checkBoxADDSXNB6";
            this.checkBoxADDSXNB6.Size = new System.Drawing.Size(304, 22);
            this.checkBoxADDSXNB6.TabIndex = 226;
            this.checkBoxADDSXNB6.Text = "记录80%velmaxhp稳定时序类别为6";
            this.checkBoxADDSXNB6.UseVisualStyleBackColor = true;
            // 
            // checkBoxFinishIfGLSMBHG
            // 
            this.checkBoxFinishIfGLSMBHG.AutoSize = true;
            this.checkBoxFinishIfGLSMBHG.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxFinishIfGLSMBHG.ForeColor = System.Drawing.Color.Black;
            this.checkBoxFinishIfGLSMBHG.Location = new System.Drawing.Point(26, 1262);
            this.checkBoxFinishIfGLSMBHG.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFinishIfGLSMBHG.Name = "checkBoxFinishIfGLSMBHG";
            this.checkBoxFinishIfGLSMBHG.Size = new System.Drawing.Size(430, 22);
            this.checkBoxFinishIfGLSMBHG.TabIndex = 225;
            this.checkBoxFinishIfGLSMBHG.Text = "功率扫描阶段最大功率小于限值结束检测（江苏）";
            this.checkBoxFinishIfGLSMBHG.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(291, 1568);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 18);
            this.label3.TabIndex = 224;
            this.label3.Text = "湿度上限";
            // 
            // textBoxSDSX
            // 
            this.textBoxSDSX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSDSX.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSDSX.ForeColor = System.Drawing.Color.Black;
            this.textBoxSDSX.Location = new System.Drawing.Point(393, 1563);
            this.textBoxSDSX.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSDSX.Name = "textBoxSDSX";
            this.textBoxSDSX.Size = new System.Drawing.Size(100, 28);
            this.textBoxSDSX.TabIndex = 223;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(23, 1570);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.TabIndex = 222;
            this.label4.Text = "温度上限";
            // 
            // textBoxWDSX
            // 
            this.textBoxWDSX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWDSX.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxWDSX.ForeColor = System.Drawing.Color.Black;
            this.textBoxWDSX.Location = new System.Drawing.Point(126, 1564);
            this.textBoxWDSX.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxWDSX.Name = "textBoxWDSX";
            this.textBoxWDSX.ReadOnly = true;
            this.textBoxWDSX.Size = new System.Drawing.Size(100, 28);
            this.textBoxWDSX.TabIndex = 221;
            // 
            // checkBoxGLTSSMJD
            // 
            this.checkBoxGLTSSMJD.AutoSize = true;
            this.checkBoxGLTSSMJD.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxGLTSSMJD.ForeColor = System.Drawing.Color.Black;
            this.checkBoxGLTSSMJD.Location = new System.Drawing.Point(26, 1227);
            this.checkBoxGLTSSMJD.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxGLTSSMJD.Name = "checkBoxGLTSSMJD";
            this.checkBoxGLTSSMJD.Size = new System.Drawing.Size(178, 22);
            this.checkBoxGLTSSMJD.TabIndex = 220;
            this.checkBoxGLTSSMJD.Text = "提示功率扫描阶段";
            this.checkBoxGLTSSMJD.UseVisualStyleBackColor = true;
            // 
            // checkBoxEFJK
            // 
            this.checkBoxEFJK.AutoSize = true;
            this.checkBoxEFJK.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxEFJK.ForeColor = System.Drawing.Color.Black;
            this.checkBoxEFJK.Location = new System.Drawing.Point(26, 1192);
            this.checkBoxEFJK.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxEFJK.Name = "checkBoxEFJK";
            this.checkBoxEFJK.Size = new System.Drawing.Size(178, 22);
            this.checkBoxEFJK.TabIndex = 219;
            this.checkBoxEFJK.Text = "80%扭力>100%扭力";
            this.checkBoxEFJK.UseVisualStyleBackColor = true;
            // 
            // checkBoxZYTC
            // 
            this.checkBoxZYTC.AutoSize = true;
            this.checkBoxZYTC.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxZYTC.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZYTC.Location = new System.Drawing.Point(26, 1157);
            this.checkBoxZYTC.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZYTC.Name = "checkBoxZYTC";
            this.checkBoxZYTC.Size = new System.Drawing.Size(178, 22);
            this.checkBoxZYTC.TabIndex = 218;
            this.checkBoxZYTC.Text = "检测结束自由停车";
            this.checkBoxZYTC.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdownHFJDCO2JK
            // 
            this.checkBoxLugdownHFJDCO2JK.AutoSize = true;
            this.checkBoxLugdownHFJDCO2JK.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdownHFJDCO2JK.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownHFJDCO2JK.Location = new System.Drawing.Point(26, 1123);
            this.checkBoxLugdownHFJDCO2JK.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownHFJDCO2JK.Name = "checkBoxLugdownHFJDCO2JK";
            this.checkBoxLugdownHFJDCO2JK.Size = new System.Drawing.Size(205, 22);
            this.checkBoxLugdownHFJDCO2JK.TabIndex = 218;
            this.checkBoxLugdownHFJDCO2JK.Text = "恢复100%阶段CO2监控";
            this.checkBoxLugdownHFJDCO2JK.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(22, 284);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 18);
            this.label2.TabIndex = 216;
            this.label2.Text = "测量阶段k值监控";
            // 
            // textBoxLugdown_cskz
            // 
            this.textBoxLugdown_cskz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugdown_cskz.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugdown_cskz.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugdown_cskz.Location = new System.Drawing.Point(172, 278);
            this.textBoxLugdown_cskz.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugdown_cskz.Name = "textBoxLugdown_cskz";
            this.textBoxLugdown_cskz.Size = new System.Drawing.Size(200, 28);
            this.textBoxLugdown_cskz.TabIndex = 215;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 248);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 18);
            this.label1.TabIndex = 214;
            this.label1.Text = "扫描阶段k值监控";
            // 
            // textBoxLugdown_gljkkz
            // 
            this.textBoxLugdown_gljkkz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugdown_gljkkz.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugdown_gljkkz.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugdown_gljkkz.Location = new System.Drawing.Point(172, 242);
            this.textBoxLugdown_gljkkz.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugdown_gljkkz.Name = "textBoxLugdown_gljkkz";
            this.textBoxLugdown_gljkkz.Size = new System.Drawing.Size(200, 28);
            this.textBoxLugdown_gljkkz.TabIndex = 213;
            // 
            // checkBoxLugdownJudgeSpeed
            // 
            this.checkBoxLugdownJudgeSpeed.AutoSize = true;
            this.checkBoxLugdownJudgeSpeed.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdownJudgeSpeed.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownJudgeSpeed.Location = new System.Drawing.Point(26, 555);
            this.checkBoxLugdownJudgeSpeed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxLugdownJudgeSpeed.Name = "checkBoxLugdownJudgeSpeed";
            this.checkBoxLugdownJudgeSpeed.Size = new System.Drawing.Size(538, 22);
            this.checkBoxLugdownJudgeSpeed.TabIndex = 212;
            this.checkBoxLugdownJudgeSpeed.Text = "在VelMaxHP,80%VelMaxHP测量阶段速度或功率超差时，中止检测";
            this.checkBoxLugdownJudgeSpeed.UseVisualStyleBackColor = true;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("SimSun", 9F);
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Location = new System.Drawing.Point(22, 359);
            this.label192.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(62, 18);
            this.label192.TabIndex = 211;
            this.label192.Text = "油温计";
            // 
            // comboBoxYWJ_LUGDOWN
            // 
            this.comboBoxYWJ_LUGDOWN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYWJ_LUGDOWN.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxYWJ_LUGDOWN.ForeColor = System.Drawing.Color.Black;
            this.comboBoxYWJ_LUGDOWN.FormattingEnabled = true;
            this.comboBoxYWJ_LUGDOWN.Items.AddRange(new object[] {
            "废气仪",
            "氮氧分析仪",
            "烟度计",
            "南华附件",
            "气象站"});
            this.comboBoxYWJ_LUGDOWN.Location = new System.Drawing.Point(172, 353);
            this.comboBoxYWJ_LUGDOWN.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxYWJ_LUGDOWN.Name = "comboBoxYWJ_LUGDOWN";
            this.comboBoxYWJ_LUGDOWN.Size = new System.Drawing.Size(200, 26);
            this.comboBoxYWJ_LUGDOWN.TabIndex = 210;
            // 
            // checkBoxGlsmjk
            // 
            this.checkBoxGlsmjk.AutoSize = true;
            this.checkBoxGlsmjk.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxGlsmjk.ForeColor = System.Drawing.Color.Black;
            this.checkBoxGlsmjk.Location = new System.Drawing.Point(26, 938);
            this.checkBoxGlsmjk.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxGlsmjk.Name = "checkBoxGlsmjk";
            this.checkBoxGlsmjk.Size = new System.Drawing.Size(250, 22);
            this.checkBoxGlsmjk.TabIndex = 209;
            this.checkBoxGlsmjk.Text = "功率扫描速度过低终止检测";
            this.checkBoxGlsmjk.UseVisualStyleBackColor = true;
            // 
            // checkBoxLudown_Ywjk
            // 
            this.checkBoxLudown_Ywjk.AutoSize = true;
            this.checkBoxLudown_Ywjk.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLudown_Ywjk.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLudown_Ywjk.Location = new System.Drawing.Point(26, 1031);
            this.checkBoxLudown_Ywjk.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLudown_Ywjk.Name = "checkBoxLudown_Ywjk";
            this.checkBoxLudown_Ywjk.Size = new System.Drawing.Size(196, 22);
            this.checkBoxLudown_Ywjk.TabIndex = 208;
            this.checkBoxLudown_Ywjk.Text = "油温不正常中止检测";
            this.checkBoxLudown_Ywjk.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdownZsjk
            // 
            this.checkBoxLugdownZsjk.AutoSize = true;
            this.checkBoxLugdownZsjk.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdownZsjk.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownZsjk.Location = new System.Drawing.Point(26, 999);
            this.checkBoxLugdownZsjk.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownZsjk.Name = "checkBoxLugdownZsjk";
            this.checkBoxLugdownZsjk.Size = new System.Drawing.Size(250, 22);
            this.checkBoxLugdownZsjk.TabIndex = 207;
            this.checkBoxLugdownZsjk.Text = "发动机转速不正常中止检测";
            this.checkBoxLugdownZsjk.UseVisualStyleBackColor = true;
            // 
            // checkBoxSYCO2TS
            // 
            this.checkBoxSYCO2TS.AutoSize = true;
            this.checkBoxSYCO2TS.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxSYCO2TS.ForeColor = System.Drawing.Color.Black;
            this.checkBoxSYCO2TS.Location = new System.Drawing.Point(26, 1093);
            this.checkBoxSYCO2TS.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxSYCO2TS.Name = "checkBoxSYCO2TS";
            this.checkBoxSYCO2TS.Size = new System.Drawing.Size(286, 22);
            this.checkBoxSYCO2TS.TabIndex = 206;
            this.checkBoxSYCO2TS.Text = "CO2低于2时按沈阳地区要求提示";
            this.checkBoxSYCO2TS.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdown_ReTimer
            // 
            this.checkBoxLugdown_ReTimer.AutoSize = true;
            this.checkBoxLugdown_ReTimer.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdown_ReTimer.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdown_ReTimer.Location = new System.Drawing.Point(26, 1062);
            this.checkBoxLugdown_ReTimer.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdown_ReTimer.Name = "checkBoxLugdown_ReTimer";
            this.checkBoxLugdown_ReTimer.Size = new System.Drawing.Size(358, 22);
            this.checkBoxLugdown_ReTimer.TabIndex = 205;
            this.checkBoxLugdown_ReTimer.Text = "稳定及测量过程中偏离目标速度重新计时";
            this.checkBoxLugdown_ReTimer.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdownRecord60s
            // 
            this.checkBoxLugdownRecord60s.AutoSize = true;
            this.checkBoxLugdownRecord60s.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdownRecord60s.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownRecord60s.Location = new System.Drawing.Point(26, 968);
            this.checkBoxLugdownRecord60s.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownRecord60s.Name = "checkBoxLugdownRecord60s";
            this.checkBoxLugdownRecord60s.Size = new System.Drawing.Size(241, 22);
            this.checkBoxLugdownRecord60s.TabIndex = 204;
            this.checkBoxLugdownRecord60s.Text = "过程数据记录60s怠速数据";
            this.checkBoxLugdownRecord60s.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdown_ydjcheck
            // 
            this.checkBoxLugdown_ydjcheck.AutoSize = true;
            this.checkBoxLugdown_ydjcheck.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdown_ydjcheck.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdown_ydjcheck.Location = new System.Drawing.Point(26, 842);
            this.checkBoxLugdown_ydjcheck.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdown_ydjcheck.Name = "checkBoxLugdown_ydjcheck";
            this.checkBoxLugdown_ydjcheck.Size = new System.Drawing.Size(322, 22);
            this.checkBoxLugdown_ydjcheck.TabIndex = 203;
            this.checkBoxLugdown_ydjcheck.Text = "检测前进行烟度计零点及满量程检查";
            this.checkBoxLugdown_ydjcheck.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdown_60sds
            // 
            this.checkBoxLugdown_60sds.AutoSize = true;
            this.checkBoxLugdown_60sds.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLugdown_60sds.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdown_60sds.Location = new System.Drawing.Point(26, 874);
            this.checkBoxLugdown_60sds.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdown_60sds.Name = "checkBoxLugdown_60sds";
            this.checkBoxLugdown_60sds.Size = new System.Drawing.Size(187, 22);
            this.checkBoxLugdown_60sds.TabIndex = 202;
            this.checkBoxLugdown_60sds.Text = "检测后进行60s怠速";
            this.checkBoxLugdown_60sds.UseVisualStyleBackColor = true;
            // 
            // checkBoxLudown_prepare
            // 
            this.checkBoxLudown_prepare.AutoSize = true;
            this.checkBoxLudown_prepare.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxLudown_prepare.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLudown_prepare.Location = new System.Drawing.Point(26, 909);
            this.checkBoxLudown_prepare.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLudown_prepare.Name = "checkBoxLudown_prepare";
            this.checkBoxLudown_prepare.Size = new System.Drawing.Size(322, 22);
            this.checkBoxLudown_prepare.TabIndex = 201;
            this.checkBoxLudown_prepare.Text = "检测前进行最大转速确认及档位选择";
            this.checkBoxLudown_prepare.UseVisualStyleBackColor = true;
            this.checkBoxLudown_prepare.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonLugdown_MaxRPM_KD);
            this.groupBox3.Controls.Add(this.radioButtonLugdown_MaxRPM_SD);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(26, 710);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(522, 100);
            this.groupBox3.TabIndex = 200;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "最大转速取值点";
            this.groupBox3.Visible = false;
            // 
            // radioButtonLugdown_MaxRPM_KD
            // 
            this.radioButtonLugdown_MaxRPM_KD.AutoSize = true;
            this.radioButtonLugdown_MaxRPM_KD.Font = new System.Drawing.Font("SimSun", 9F);
            this.radioButtonLugdown_MaxRPM_KD.ForeColor = System.Drawing.Color.Black;
            this.radioButtonLugdown_MaxRPM_KD.Location = new System.Drawing.Point(52, 28);
            this.radioButtonLugdown_MaxRPM_KD.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLugdown_MaxRPM_KD.Name = "radioButtonLugdown_MaxRPM_KD";
            this.radioButtonLugdown_MaxRPM_KD.Size = new System.Drawing.Size(159, 22);
            this.radioButtonLugdown_MaxRPM_KD.TabIndex = 64;
            this.radioButtonLugdown_MaxRPM_KD.TabStop = true;
            this.radioButtonLugdown_MaxRPM_KD.Text = "空档最大转速点";
            this.radioButtonLugdown_MaxRPM_KD.UseVisualStyleBackColor = true;
            // 
            // radioButtonLugdown_MaxRPM_SD
            // 
            this.radioButtonLugdown_MaxRPM_SD.AutoSize = true;
            this.radioButtonLugdown_MaxRPM_SD.Font = new System.Drawing.Font("SimSun", 9F);
            this.radioButtonLugdown_MaxRPM_SD.ForeColor = System.Drawing.Color.Black;
            this.radioButtonLugdown_MaxRPM_SD.Location = new System.Drawing.Point(52, 62);
            this.radioButtonLugdown_MaxRPM_SD.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLugdown_MaxRPM_SD.Name = "radioButtonLugdown_MaxRPM_SD";
            this.radioButtonLugdown_MaxRPM_SD.Size = new System.Drawing.Size(123, 22);
            this.radioButtonLugdown_MaxRPM_SD.TabIndex = 65;
            this.radioButtonLugdown_MaxRPM_SD.TabStop = true;
            this.radioButtonLugdown_MaxRPM_SD.Text = "最大车速点";
            this.radioButtonLugdown_MaxRPM_SD.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonLugdownhs);
            this.groupBox1.Controls.Add(this.radioButtonLugdownHgl);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(26, 589);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(522, 100);
            this.groupBox1.TabIndex = 199;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功率扫描模式";
            this.groupBox1.Visible = false;
            // 
            // radioButtonLugdownhs
            // 
            this.radioButtonLugdownhs.AutoSize = true;
            this.radioButtonLugdownhs.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLugdownhs.ForeColor = System.Drawing.Color.Black;
            this.radioButtonLugdownhs.Location = new System.Drawing.Point(40, 28);
            this.radioButtonLugdownhs.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLugdownhs.Name = "radioButtonLugdownhs";
            this.radioButtonLugdownhs.Size = new System.Drawing.Size(69, 22);
            this.radioButtonLugdownhs.TabIndex = 191;
            this.radioButtonLugdownhs.TabStop = true;
            this.radioButtonLugdownhs.Text = "恒速";
            this.radioButtonLugdownhs.UseVisualStyleBackColor = true;
            // 
            // radioButtonLugdownHgl
            // 
            this.radioButtonLugdownHgl.AutoSize = true;
            this.radioButtonLugdownHgl.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButtonLugdownHgl.ForeColor = System.Drawing.Color.Black;
            this.radioButtonLugdownHgl.Location = new System.Drawing.Point(40, 62);
            this.radioButtonLugdownHgl.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLugdownHgl.Name = "radioButtonLugdownHgl";
            this.radioButtonLugdownHgl.Size = new System.Drawing.Size(87, 22);
            this.radioButtonLugdownHgl.TabIndex = 192;
            this.radioButtonLugdownHgl.TabStop = true;
            this.radioButtonLugdownHgl.Text = "恒功率";
            this.radioButtonLugdownHgl.UseVisualStyleBackColor = true;
            // 
            // checkBoxJzjsDisplayData
            // 
            this.checkBoxJzjsDisplayData.AutoSize = true;
            this.checkBoxJzjsDisplayData.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxJzjsDisplayData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxJzjsDisplayData.Location = new System.Drawing.Point(26, 524);
            this.checkBoxJzjsDisplayData.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxJzjsDisplayData.Name = "checkBoxJzjsDisplayData";
            this.checkBoxJzjsDisplayData.Size = new System.Drawing.Size(142, 22);
            this.checkBoxJzjsDisplayData.TabIndex = 198;
            this.checkBoxJzjsDisplayData.Text = "显示过程数据";
            this.checkBoxJzjsDisplayData.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdownZsPd
            // 
            this.checkBoxLugdownZsPd.AutoSize = true;
            this.checkBoxLugdownZsPd.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxLugdownZsPd.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownZsPd.Location = new System.Drawing.Point(26, 493);
            this.checkBoxLugdownZsPd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownZsPd.Name = "checkBoxLugdownZsPd";
            this.checkBoxLugdownZsPd.Size = new System.Drawing.Size(160, 22);
            this.checkBoxLugdownZsPd.TabIndex = 195;
            this.checkBoxLugdownZsPd.Text = "评价发动机转速";
            this.checkBoxLugdownZsPd.UseVisualStyleBackColor = true;
            // 
            // checkBoxLugdownSureTemp
            // 
            this.checkBoxLugdownSureTemp.AutoSize = true;
            this.checkBoxLugdownSureTemp.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxLugdownSureTemp.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownSureTemp.Location = new System.Drawing.Point(26, 463);
            this.checkBoxLugdownSureTemp.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownSureTemp.Name = "checkBoxLugdownSureTemp";
            this.checkBoxLugdownSureTemp.Size = new System.Drawing.Size(142, 22);
            this.checkBoxLugdownSureTemp.TabIndex = 190;
            this.checkBoxLugdownSureTemp.Text = "是否手动确认";
            this.checkBoxLugdownSureTemp.UseVisualStyleBackColor = true;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label280.ForeColor = System.Drawing.Color.Black;
            this.label280.Location = new System.Drawing.Point(22, 322);
            this.label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(98, 18);
            this.label280.TabIndex = 189;
            this.label280.Text = "结果有效位";
            // 
            // comboBoxLudowndigits
            // 
            this.comboBoxLudowndigits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLudowndigits.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxLudowndigits.ForeColor = System.Drawing.Color.Black;
            this.comboBoxLudowndigits.FormattingEnabled = true;
            this.comboBoxLudowndigits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxLudowndigits.Location = new System.Drawing.Point(172, 317);
            this.comboBoxLudowndigits.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxLudowndigits.Name = "comboBoxLudowndigits";
            this.comboBoxLudowndigits.Size = new System.Drawing.Size(200, 26);
            this.comboBoxLudowndigits.TabIndex = 188;
            // 
            // checkBoxLugdown_sureDW
            // 
            this.checkBoxLugdown_sureDW.AutoSize = true;
            this.checkBoxLugdown_sureDW.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxLugdown_sureDW.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdown_sureDW.Location = new System.Drawing.Point(26, 432);
            this.checkBoxLugdown_sureDW.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdown_sureDW.Name = "checkBoxLugdown_sureDW";
            this.checkBoxLugdown_sureDW.Size = new System.Drawing.Size(160, 22);
            this.checkBoxLugdown_sureDW.TabIndex = 187;
            this.checkBoxLugdown_sureDW.Text = "检测前确定挡位";
            this.checkBoxLugdown_sureDW.UseVisualStyleBackColor = true;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label275.ForeColor = System.Drawing.Color.Black;
            this.label275.Location = new System.Drawing.Point(22, 94);
            this.label275.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(116, 18);
            this.label275.TabIndex = 185;
            this.label275.Text = "检测时间限值";
            // 
            // textBoxJzjsMinutes
            // 
            this.textBoxJzjsMinutes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJzjsMinutes.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxJzjsMinutes.ForeColor = System.Drawing.Color.Black;
            this.textBoxJzjsMinutes.Location = new System.Drawing.Point(172, 90);
            this.textBoxJzjsMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxJzjsMinutes.Name = "textBoxJzjsMinutes";
            this.textBoxJzjsMinutes.Size = new System.Drawing.Size(200, 28);
            this.textBoxJzjsMinutes.TabIndex = 184;
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label276.ForeColor = System.Drawing.Color.Black;
            this.label276.Location = new System.Drawing.Point(432, 93);
            this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(35, 18);
            this.label276.TabIndex = 186;
            this.label276.Text = "min";
            // 
            // checkBoxLugdownJcNox
            // 
            this.checkBoxLugdownJcNox.AutoSize = true;
            this.checkBoxLugdownJcNox.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxLugdownJcNox.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLugdownJcNox.Location = new System.Drawing.Point(26, 399);
            this.checkBoxLugdownJcNox.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxLugdownJcNox.Name = "checkBoxLugdownJcNox";
            this.checkBoxLugdownJcNox.Size = new System.Drawing.Size(178, 22);
            this.checkBoxLugdownJcNox.TabIndex = 183;
            this.checkBoxLugdownJcNox.Text = "排放数据异常报警";
            this.checkBoxLugdownJcNox.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 20);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(116, 18);
            this.label54.TabIndex = 178;
            this.label54.Text = "扫描最低速度";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(432, 58);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(44, 18);
            this.label49.TabIndex = 176;
            this.label49.Text = "km/h";
            // 
            // textBoxLugDownMinSpeed
            // 
            this.textBoxLugDownMinSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugDownMinSpeed.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugDownMinSpeed.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugDownMinSpeed.Location = new System.Drawing.Point(172, 14);
            this.textBoxLugDownMinSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugDownMinSpeed.Name = "textBoxLugDownMinSpeed";
            this.textBoxLugDownMinSpeed.Size = new System.Drawing.Size(200, 28);
            this.textBoxLugDownMinSpeed.TabIndex = 177;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(22, 57);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 18);
            this.label52.TabIndex = 175;
            this.label52.Text = "最大速度";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(432, 20);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(44, 18);
            this.label53.TabIndex = 179;
            this.label53.Text = "km/h";
            // 
            // textBoxLugDownMaxSpeed
            // 
            this.textBoxLugDownMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugDownMaxSpeed.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugDownMaxSpeed.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugDownMaxSpeed.Location = new System.Drawing.Point(172, 52);
            this.textBoxLugDownMaxSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugDownMaxSpeed.Name = "textBoxLugDownMaxSpeed";
            this.textBoxLugDownMaxSpeed.Size = new System.Drawing.Size(200, 28);
            this.textBoxLugDownMaxSpeed.TabIndex = 174;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(22, 134);
            this.label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 18);
            this.label55.TabIndex = 181;
            this.label55.Text = "扫描频率";
            // 
            // textBoxLugdownSmpl
            // 
            this.textBoxLugdownSmpl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLugdownSmpl.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxLugdownSmpl.ForeColor = System.Drawing.Color.Black;
            this.textBoxLugdownSmpl.Location = new System.Drawing.Point(172, 128);
            this.textBoxLugdownSmpl.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLugdownSmpl.Name = "textBoxLugdownSmpl";
            this.textBoxLugdownSmpl.Size = new System.Drawing.Size(100, 28);
            this.textBoxLugdownSmpl.TabIndex = 180;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(280, 134);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(35, 18);
            this.label47.TabIndex = 182;
            this.label47.Text = "N/s";
            // 
            // textBoxForceExceedLimit
            // 
            this.textBoxForceExceedLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxForceExceedLimit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxForceExceedLimit.ForeColor = System.Drawing.Color.Black;
            this.textBoxForceExceedLimit.Location = new System.Drawing.Point(455, 1523);
            this.textBoxForceExceedLimit.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxForceExceedLimit.Name = "textBoxForceExceedLimit";
            this.textBoxForceExceedLimit.Size = new System.Drawing.Size(100, 28);
            this.textBoxForceExceedLimit.TabIndex = 246;
            // 
            // checkBoxForceExceedLimit
            // 
            this.checkBoxForceExceedLimit.AutoSize = true;
            this.checkBoxForceExceedLimit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxForceExceedLimit.ForeColor = System.Drawing.Color.Black;
            this.checkBoxForceExceedLimit.Location = new System.Drawing.Point(26, 1527);
            this.checkBoxForceExceedLimit.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxForceExceedLimit.Name = "checkBoxForceExceedLimit";
            this.checkBoxForceExceedLimit.Size = new System.Drawing.Size(340, 22);
            this.checkBoxForceExceedLimit.TabIndex = 245;
            this.checkBoxForceExceedLimit.Text = "监测测量阶段扭力波动是否超过设定值";
            this.checkBoxForceExceedLimit.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(563, 1527);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 18);
            this.label9.TabIndex = 247;
            this.label9.Text = "%";
            // 
            // LugdownSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "LugdownSet";
            this.Text = "LugdownSet";
            this.Load += new System.EventHandler(this.LugdownSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
