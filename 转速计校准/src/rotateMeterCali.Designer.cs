namespace 转速计校准
{
    partial class rotateMeterCali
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.buttonForce_add = new System.Windows.Forms.Button();
            this.textBoxZs_bzz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridViewForce = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.标准值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实测值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.绝对误差 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.相对误差 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.限值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结果 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxZSJ = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.mySpeedMeterZS = new controller.mySpeedMeter();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewForce)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panel4.Controls.Add(this.labelDateTime);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1233, 58);
            this.panel4.TabIndex = 4;
            // 
            // labelDateTime
            // 
            this.labelDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDateTime.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelDateTime.Location = new System.Drawing.Point(843, 9);
            this.labelDateTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelDateTime.Size = new System.Drawing.Size(386, 40);
            this.labelDateTime.TabIndex = 51;
            this.labelDateTime.Text = "当前时间：yyyy-MM-dd HH:mm:ss";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 20F);
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "发动机转速检查";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("SimSun", 12F);
            this.label37.Location = new System.Drawing.Point(285, 72);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(154, 24);
            this.label37.TabIndex = 78;
            this.label37.Text = "转速计选择：";
            // 
            // buttonForce_add
            // 
            this.buttonForce_add.Font = new System.Drawing.Font("SimSun", 12F);
            this.buttonForce_add.Location = new System.Drawing.Point(813, 147);
            this.buttonForce_add.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonForce_add.Name = "buttonForce_add";
            this.buttonForce_add.Size = new System.Drawing.Size(160, 45);
            this.buttonForce_add.TabIndex = 76;
            this.buttonForce_add.Text = "添加";
            this.buttonForce_add.UseVisualStyleBackColor = true;
            this.buttonForce_add.Click += new System.EventHandler(this.buttonForce_add_Click);
            // 
            // textBoxZs_bzz
            // 
            this.textBoxZs_bzz.Font = new System.Drawing.Font("SimSun", 12F);
            this.textBoxZs_bzz.Location = new System.Drawing.Point(504, 158);
            this.textBoxZs_bzz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxZs_bzz.Name = "textBoxZs_bzz";
            this.textBoxZs_bzz.Size = new System.Drawing.Size(236, 35);
            this.textBoxZs_bzz.TabIndex = 75;
            this.textBoxZs_bzz.Text = "1500";
            this.textBoxZs_bzz.Validated += new System.EventHandler(this.textBoxZs_bzz_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SimSun", 12F);
            this.label4.Location = new System.Drawing.Point(285, 160);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(214, 24);
            this.label4.TabIndex = 74;
            this.label4.Text = "标准转速(r/min)：";
            // 
            // dataGridViewForce
            // 
            this.dataGridViewForce.AllowUserToAddRows = false;
            this.dataGridViewForce.AllowUserToDeleteRows = false;
            this.dataGridViewForce.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewForce.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewForce.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewForce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewForce.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.标准值,
            this.实测值,
            this.绝对误差,
            this.相对误差,
            this.限值,
            this.结果});
            this.dataGridViewForce.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridViewForce.Location = new System.Drawing.Point(279, 207);
            this.dataGridViewForce.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridViewForce.Name = "dataGridViewForce";
            this.dataGridViewForce.RowHeadersVisible = false;
            this.dataGridViewForce.RowTemplate.Height = 23;
            this.dataGridViewForce.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewForce.Size = new System.Drawing.Size(962, 495);
            this.dataGridViewForce.TabIndex = 73;
            // 
            // 序号
            // 
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.Width = 80;
            // 
            // 标准值
            // 
            this.标准值.HeaderText = "标准值(N)";
            this.标准值.Name = "标准值";
            this.标准值.Width = 120;
            // 
            // 实测值
            // 
            this.实测值.HeaderText = "实测值(N)";
            this.实测值.Name = "实测值";
            this.实测值.Width = 120;
            // 
            // 绝对误差
            // 
            this.绝对误差.HeaderText = "绝对误差(N)";
            this.绝对误差.Name = "绝对误差";
            this.绝对误差.Width = 140;
            // 
            // 相对误差
            // 
            this.相对误差.HeaderText = "相对误差(%)";
            this.相对误差.Name = "相对误差";
            this.相对误差.Width = 140;
            // 
            // 限值
            // 
            this.限值.HeaderText = "限值(%)";
            this.限值.Name = "限值";
            // 
            // 结果
            // 
            this.结果.HeaderText = "结果";
            this.结果.Name = "结果";
            this.结果.Width = 80;
            // 
            // comboBoxZSJ
            // 
            this.comboBoxZSJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJ.Font = new System.Drawing.Font("SimSun", 12F);
            this.comboBoxZSJ.FormattingEnabled = true;
            this.comboBoxZSJ.Items.AddRange(new object[] {
            "废气仪",
            "烟度计",
            "氮氧分析仪",
            "振动式",
            "点烟器",
            "OBD转速计"});
            this.comboBoxZSJ.Location = new System.Drawing.Point(504, 69);
            this.comboBoxZSJ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxZSJ.Name = "comboBoxZSJ";
            this.comboBoxZSJ.Size = new System.Drawing.Size(236, 32);
            this.comboBoxZSJ.TabIndex = 79;
            this.comboBoxZSJ.SelectedIndexChanged += new System.EventHandler(this.comboBoxZSJ_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.mySpeedMeterZS);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 58);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 708);
            this.panel1.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("SimSun", 10.5F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 346);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(285, 168);
            this.label3.TabIndex = 22;
            this.label3.Text = "操作说明：\r\n依次记录怠速、1500r/min、\r\n2000r/min、2500r/min、\r\n3000r/min、2500r/min、\r\n2000r/min、1500r/min、\r\n怠速时转速\r\n（每点稳定时间不短于2min，\r\n允许转速波动为50r/min)";
            // 
            // mySpeedMeterZS
            // 
            this.mySpeedMeterZS.Area1_start = 0D;
            this.mySpeedMeterZS.Area1_stop = 0D;
            ((System.Windows.Forms.Control)this.mySpeedMeterZS).BackColor = System.Drawing.Color.Transparent;
            this.mySpeedMeterZS.Background = System.Drawing.Color.Transparent;
            this.mySpeedMeterZS.EndAngle = 50D;
            this.mySpeedMeterZS.FontSize = 10F;
            this.mySpeedMeterZS.Foreground = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.mySpeedMeterZS).Location = new System.Drawing.Point(-57, 4);
            this.mySpeedMeterZS.MaxValue = 4D;
            this.mySpeedMeterZS.Metervalue = 0D;
            this.mySpeedMeterZS.MinValue = 0D;
            ((System.Windows.Forms.Control)this.mySpeedMeterZS).Name = "mySpeedMeterZS";
            this.mySpeedMeterZS.PinColor = System.Drawing.Color.Lime;
            this.mySpeedMeterZS.Precision = 0;
            this.mySpeedMeterZS.ScaleMajor = 4;
            this.mySpeedMeterZS.ScaleMinor = 10;
            ((System.Windows.Forms.Control)this.mySpeedMeterZS).Size = new System.Drawing.Size(333, 388);
            this.mySpeedMeterZS.StartAngle = 150D;
            ((System.Windows.Forms.Control)this.mySpeedMeterZS).TabIndex = 20;
            this.mySpeedMeterZS.Title = "x1000r/min";
            this.mySpeedMeterZS.Units = "";
            this.mySpeedMeterZS.ValueK = 1000D;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("SimSun", 12F);
            this.button1.Location = new System.Drawing.Point(885, 711);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(160, 45);
            this.button1.TabIndex = 81;
            this.button1.Text = "保存结果";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("SimSun", 12F);
            this.button2.Location = new System.Drawing.Point(1054, 711);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(160, 45);
            this.button2.TabIndex = 82;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("SimSun", 12F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "怠速（上程）",
            "1500r/min（上程）",
            "2000r/min（上程）",
            "2500r/min（上程）",
            "3000r/min",
            "2500r/min（下程）",
            "2000r/min（下程）",
            "1500r/min（下程）",
            "怠速（下程）"});
            this.comboBox1.Location = new System.Drawing.Point(504, 111);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(236, 32);
            this.comboBox1.TabIndex = 84;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 12F);
            this.label2.Location = new System.Drawing.Point(285, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 24);
            this.label2.TabIndex = 83;
            this.label2.Text = "转速检查点：";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // rotateMeterCali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1233, 766);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBoxZSJ);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.buttonForce_add);
            this.Controls.Add(this.textBoxZs_bzz);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dataGridViewForce);
            this.Controls.Add(this.panel4);
            this.Name = "rotateMeterCali";
            this.Text = "转速计校准";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rotateMeterCali_FormClosing);
            this.Load += new System.EventHandler(this.rotateMeterCali_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewForce)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button buttonForce_add;
        private System.Windows.Forms.TextBox textBoxZs_bzz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridViewForce;
        private System.Windows.Forms.ComboBox comboBoxZSJ;
        private System.Windows.Forms.Panel panel1;
        private controller.mySpeedMeter mySpeedMeterZS;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 标准值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实测值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 绝对误差;
        private System.Windows.Forms.DataGridViewTextBoxColumn 相对误差;
        private System.Windows.Forms.DataGridViewTextBoxColumn 限值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结果;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelDateTime;
    }
}
