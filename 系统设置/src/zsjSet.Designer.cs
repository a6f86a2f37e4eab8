namespace 系统设置
{
    partial class ZsjSet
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
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label219 = new System.Windows.Forms.Label();
            this.comboBoxZSJ_CY = new System.Windows.Forms.ComboBox();
            this.label218 = new System.Windows.Forms.Label();
            this.comboBoxZSJ_QY = new System.Windows.Forms.ComboBox();
            this.comboBoxZSJCOMPZ_OBD = new System.Windows.Forms.ComboBox();
            this.label210 = new System.Windows.Forms.Label();
            this.comboBoxZSJCOMPZ_DY = new System.Windows.Forms.ComboBox();
            this.label211 = new System.Windows.Forms.Label();
            this.label213 = new System.Windows.Forms.Label();
            this.comboBoxZSJCOMPZ_ZD = new System.Windows.Forms.ComboBox();
            this.checkBoxZSJ_OBD = new System.Windows.Forms.CheckBox();
            this.checkBoxZSJ_DY = new System.Windows.Forms.CheckBox();
            this.checkBoxZSJ_ZD = new System.Windows.Forms.CheckBox();
            this.label214 = new System.Windows.Forms.Label();
            this.comboBoxZSJCOM_OBD = new System.Windows.Forms.ComboBox();
            this.comboBoxZSJXH_OBD = new System.Windows.Forms.ComboBox();
            this.label212 = new System.Windows.Forms.Label();
            this.comboBoxZSJCOM_DY = new System.Windows.Forms.ComboBox();
            this.comboBoxZSJXH_DY = new System.Windows.Forms.ComboBox();
            this.label209 = new System.Windows.Forms.Label();
            this.comboBoxZSJCOM_ZD = new System.Windows.Forms.ComboBox();
            this.comboBoxZSJXH_ZD = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(369, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 32);
            this.button1.TabIndex = 305;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 581);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 45);
            this.panel1.TabIndex = 318;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label219);
            this.panel2.Controls.Add(this.comboBoxZSJ_CY);
            this.panel2.Controls.Add(this.label218);
            this.panel2.Controls.Add(this.comboBoxZSJ_QY);
            this.panel2.Controls.Add(this.comboBoxZSJCOMPZ_OBD);
            this.panel2.Controls.Add(this.label210);
            this.panel2.Controls.Add(this.comboBoxZSJCOMPZ_DY);
            this.panel2.Controls.Add(this.label211);
            this.panel2.Controls.Add(this.label213);
            this.panel2.Controls.Add(this.comboBoxZSJCOMPZ_ZD);
            this.panel2.Controls.Add(this.checkBoxZSJ_OBD);
            this.panel2.Controls.Add(this.checkBoxZSJ_DY);
            this.panel2.Controls.Add(this.checkBoxZSJ_ZD);
            this.panel2.Controls.Add(this.label214);
            this.panel2.Controls.Add(this.comboBoxZSJCOM_OBD);
            this.panel2.Controls.Add(this.comboBoxZSJXH_OBD);
            this.panel2.Controls.Add(this.label212);
            this.panel2.Controls.Add(this.comboBoxZSJCOM_DY);
            this.panel2.Controls.Add(this.comboBoxZSJXH_DY);
            this.panel2.Controls.Add(this.label209);
            this.panel2.Controls.Add(this.comboBoxZSJCOM_ZD);
            this.panel2.Controls.Add(this.comboBoxZSJXH_ZD);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 581);
            this.panel2.TabIndex = 320;
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.BackColor = System.Drawing.Color.Transparent;
            this.label219.Font = new System.Drawing.Font("SimSun", 9F);
            this.label219.ForeColor = System.Drawing.Color.Black;
            this.label219.Location = new System.Drawing.Point(14, 428);
            this.label219.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(152, 18);
            this.label219.TabIndex = 235;
            this.label219.Text = "柴油车默认转速计";
            // 
            // comboBoxZSJ_CY
            // 
            this.comboBoxZSJ_CY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJ_CY.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJ_CY.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJ_CY.FormattingEnabled = true;
            this.comboBoxZSJ_CY.Items.AddRange(new object[] {
            "废气仪",
            "烟度计",
            "氮氧分析仪",
            "振动式",
            "点烟器",
            "OBD转速计",
            "OBD诊断仪",
            "南华附件"});
            this.comboBoxZSJ_CY.Location = new System.Drawing.Point(219, 420);
            this.comboBoxZSJ_CY.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJ_CY.Name = "comboBoxZSJ_CY";
            this.comboBoxZSJ_CY.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJ_CY.TabIndex = 234;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.BackColor = System.Drawing.Color.Transparent;
            this.label218.Font = new System.Drawing.Font("SimSun", 9F);
            this.label218.ForeColor = System.Drawing.Color.Black;
            this.label218.Location = new System.Drawing.Point(14, 388);
            this.label218.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(152, 18);
            this.label218.TabIndex = 233;
            this.label218.Text = "汽油车默认转速计";
            // 
            // comboBoxZSJ_QY
            // 
            this.comboBoxZSJ_QY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJ_QY.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJ_QY.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJ_QY.FormattingEnabled = true;
            this.comboBoxZSJ_QY.Items.AddRange(new object[] {
            "废气仪",
            "烟度计",
            "氮氧分析仪",
            "振动式",
            "点烟器",
            "OBD转速计",
            "OBD诊断仪",
            "南华附件"});
            this.comboBoxZSJ_QY.Location = new System.Drawing.Point(219, 384);
            this.comboBoxZSJ_QY.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJ_QY.Name = "comboBoxZSJ_QY";
            this.comboBoxZSJ_QY.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJ_QY.TabIndex = 232;
            // 
            // comboBoxZSJCOMPZ_OBD
            // 
            this.comboBoxZSJCOMPZ_OBD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOMPZ_OBD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOMPZ_OBD.FormattingEnabled = true;
            this.comboBoxZSJCOMPZ_OBD.Items.AddRange(new object[] {
            "9600,N,8,1",
            "4800,N,8,1",
            "19200,N,8,1"});
            this.comboBoxZSJCOMPZ_OBD.Location = new System.Drawing.Point(243, 326);
            this.comboBoxZSJCOMPZ_OBD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOMPZ_OBD.Name = "comboBoxZSJCOMPZ_OBD";
            this.comboBoxZSJCOMPZ_OBD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOMPZ_OBD.TabIndex = 230;
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.BackColor = System.Drawing.Color.Transparent;
            this.label210.Font = new System.Drawing.Font("SimSun", 9F);
            this.label210.ForeColor = System.Drawing.Color.Black;
            this.label210.Location = new System.Drawing.Point(38, 328);
            this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(80, 18);
            this.label210.TabIndex = 231;
            this.label210.Text = "串口配置";
            // 
            // comboBoxZSJCOMPZ_DY
            // 
            this.comboBoxZSJCOMPZ_DY.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOMPZ_DY.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOMPZ_DY.FormattingEnabled = true;
            this.comboBoxZSJCOMPZ_DY.Items.AddRange(new object[] {
            "9600,N,8,1",
            "4800,N,8,1",
            "19200,N,8,1"});
            this.comboBoxZSJCOMPZ_DY.Location = new System.Drawing.Point(243, 208);
            this.comboBoxZSJCOMPZ_DY.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOMPZ_DY.Name = "comboBoxZSJCOMPZ_DY";
            this.comboBoxZSJCOMPZ_DY.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOMPZ_DY.TabIndex = 226;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Font = new System.Drawing.Font("SimSun", 9F);
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(38, 213);
            this.label211.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(80, 18);
            this.label211.TabIndex = 227;
            this.label211.Text = "串口配置";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.BackColor = System.Drawing.Color.Transparent;
            this.label213.Font = new System.Drawing.Font("SimSun", 9F);
            this.label213.ForeColor = System.Drawing.Color.Black;
            this.label213.Location = new System.Drawing.Point(38, 94);
            this.label213.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(80, 18);
            this.label213.TabIndex = 229;
            this.label213.Text = "串口配置";
            // 
            // comboBoxZSJCOMPZ_ZD
            // 
            this.comboBoxZSJCOMPZ_ZD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOMPZ_ZD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOMPZ_ZD.FormattingEnabled = true;
            this.comboBoxZSJCOMPZ_ZD.Items.AddRange(new object[] {
            "9600,N,8,1",
            "4800,N,8,1",
            "19200,N,8,1"});
            this.comboBoxZSJCOMPZ_ZD.Location = new System.Drawing.Point(243, 92);
            this.comboBoxZSJCOMPZ_ZD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOMPZ_ZD.Name = "comboBoxZSJCOMPZ_ZD";
            this.comboBoxZSJCOMPZ_ZD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOMPZ_ZD.TabIndex = 228;
            // 
            // checkBoxZSJ_OBD
            // 
            this.checkBoxZSJ_OBD.AutoSize = true;
            this.checkBoxZSJ_OBD.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxZSJ_OBD.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxZSJ_OBD.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZSJ_OBD.Location = new System.Drawing.Point(12, 250);
            this.checkBoxZSJ_OBD.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZSJ_OBD.Name = "checkBoxZSJ_OBD";
            this.checkBoxZSJ_OBD.Size = new System.Drawing.Size(115, 22);
            this.checkBoxZSJ_OBD.TabIndex = 225;
            this.checkBoxZSJ_OBD.Text = "OBD转速计";
            this.checkBoxZSJ_OBD.UseVisualStyleBackColor = false;
            // 
            // checkBoxZSJ_DY
            // 
            this.checkBoxZSJ_DY.AutoSize = true;
            this.checkBoxZSJ_DY.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxZSJ_DY.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxZSJ_DY.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZSJ_DY.Location = new System.Drawing.Point(12, 135);
            this.checkBoxZSJ_DY.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZSJ_DY.Name = "checkBoxZSJ_DY";
            this.checkBoxZSJ_DY.Size = new System.Drawing.Size(88, 22);
            this.checkBoxZSJ_DY.TabIndex = 224;
            this.checkBoxZSJ_DY.Text = "点烟器";
            this.checkBoxZSJ_DY.UseVisualStyleBackColor = false;
            // 
            // checkBoxZSJ_ZD
            // 
            this.checkBoxZSJ_ZD.AutoSize = true;
            this.checkBoxZSJ_ZD.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxZSJ_ZD.Font = new System.Drawing.Font("SimSun", 9F);
            this.checkBoxZSJ_ZD.ForeColor = System.Drawing.Color.Black;
            this.checkBoxZSJ_ZD.Location = new System.Drawing.Point(12, 18);
            this.checkBoxZSJ_ZD.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxZSJ_ZD.Name = "checkBoxZSJ_ZD";
            this.checkBoxZSJ_ZD.Size = new System.Drawing.Size(88, 22);
            this.checkBoxZSJ_ZD.TabIndex = 223;
            this.checkBoxZSJ_ZD.Text = "振动式";
            this.checkBoxZSJ_ZD.UseVisualStyleBackColor = false;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.BackColor = System.Drawing.Color.Transparent;
            this.label214.Font = new System.Drawing.Font("SimSun", 9F);
            this.label214.ForeColor = System.Drawing.Color.Black;
            this.label214.Location = new System.Drawing.Point(38, 291);
            this.label214.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(98, 18);
            this.label214.TabIndex = 222;
            this.label214.Text = "转速计串口";
            // 
            // comboBoxZSJCOM_OBD
            // 
            this.comboBoxZSJCOM_OBD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOM_OBD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOM_OBD.FormattingEnabled = true;
            this.comboBoxZSJCOM_OBD.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.comboBoxZSJCOM_OBD.Location = new System.Drawing.Point(243, 286);
            this.comboBoxZSJCOM_OBD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOM_OBD.Name = "comboBoxZSJCOM_OBD";
            this.comboBoxZSJCOM_OBD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOM_OBD.TabIndex = 221;
            // 
            // comboBoxZSJXH_OBD
            // 
            this.comboBoxZSJXH_OBD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJXH_OBD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJXH_OBD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJXH_OBD.FormattingEnabled = true;
            this.comboBoxZSJXH_OBD.Items.AddRange(new object[] {
            "福立转速计",
            "福立转速计2",
            "鸣泉转速计",
            "佛分转速计",
            "鸣泉转速计MQZ7"});
            this.comboBoxZSJXH_OBD.Location = new System.Drawing.Point(218, 248);
            this.comboBoxZSJXH_OBD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJXH_OBD.Name = "comboBoxZSJXH_OBD";
            this.comboBoxZSJXH_OBD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJXH_OBD.TabIndex = 220;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.BackColor = System.Drawing.Color.Transparent;
            this.label212.Font = new System.Drawing.Font("SimSun", 9F);
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(38, 174);
            this.label212.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(98, 18);
            this.label212.TabIndex = 219;
            this.label212.Text = "转速计串口";
            // 
            // comboBoxZSJCOM_DY
            // 
            this.comboBoxZSJCOM_DY.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOM_DY.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOM_DY.FormattingEnabled = true;
            this.comboBoxZSJCOM_DY.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.comboBoxZSJCOM_DY.Location = new System.Drawing.Point(243, 170);
            this.comboBoxZSJCOM_DY.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOM_DY.Name = "comboBoxZSJCOM_DY";
            this.comboBoxZSJCOM_DY.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOM_DY.TabIndex = 218;
            // 
            // comboBoxZSJXH_DY
            // 
            this.comboBoxZSJXH_DY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJXH_DY.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJXH_DY.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJXH_DY.FormattingEnabled = true;
            this.comboBoxZSJXH_DY.Items.AddRange(new object[] {
            "福立转速计",
            "福立转速计2",
            "鸣泉转速计",
            "佛分转速计",
            "鸣泉转速计MQZ7"});
            this.comboBoxZSJXH_DY.Location = new System.Drawing.Point(218, 130);
            this.comboBoxZSJXH_DY.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJXH_DY.Name = "comboBoxZSJXH_DY";
            this.comboBoxZSJXH_DY.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJXH_DY.TabIndex = 217;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.BackColor = System.Drawing.Color.Transparent;
            this.label209.Font = new System.Drawing.Font("SimSun", 9F);
            this.label209.ForeColor = System.Drawing.Color.Black;
            this.label209.Location = new System.Drawing.Point(38, 57);
            this.label209.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(98, 18);
            this.label209.TabIndex = 216;
            this.label209.Text = "转速计串口";
            // 
            // comboBoxZSJCOM_ZD
            // 
            this.comboBoxZSJCOM_ZD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJCOM_ZD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJCOM_ZD.FormattingEnabled = true;
            this.comboBoxZSJCOM_ZD.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.comboBoxZSJCOM_ZD.Location = new System.Drawing.Point(243, 52);
            this.comboBoxZSJCOM_ZD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJCOM_ZD.Name = "comboBoxZSJCOM_ZD";
            this.comboBoxZSJCOM_ZD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJCOM_ZD.TabIndex = 215;
            // 
            // comboBoxZSJXH_ZD
            // 
            this.comboBoxZSJXH_ZD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZSJXH_ZD.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBoxZSJXH_ZD.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZSJXH_ZD.FormattingEnabled = true;
            this.comboBoxZSJXH_ZD.Items.AddRange(new object[] {
            "福立转速计",
            "福立转速计2",
            "鸣泉转速计",
            "佛分转速计",
            "鸣泉转速计MQZ7"});
            this.comboBoxZSJXH_ZD.Location = new System.Drawing.Point(218, 14);
            this.comboBoxZSJXH_ZD.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxZSJXH_ZD.Name = "comboBoxZSJXH_ZD";
            this.comboBoxZSJXH_ZD.Size = new System.Drawing.Size(200, 26);
            this.comboBoxZSJXH_ZD.TabIndex = 214;
            // 
            // ZsjSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 626);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ZsjSet";
            this.Text = "ZsjSet";
            this.Load += new System.EventHandler(this.ZsjSet_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.ComboBox comboBoxZSJ_CY;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.ComboBox comboBoxZSJ_QY;
        private System.Windows.Forms.ComboBox comboBoxZSJCOMPZ_OBD;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.ComboBox comboBoxZSJCOMPZ_DY;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.ComboBox comboBoxZSJCOMPZ_ZD;
        private System.Windows.Forms.CheckBox checkBoxZSJ_OBD;
        private System.Windows.Forms.CheckBox checkBoxZSJ_DY;
        private System.Windows.Forms.CheckBox checkBoxZSJ_ZD;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.ComboBox comboBoxZSJCOM_OBD;
        private System.Windows.Forms.ComboBox comboBoxZSJXH_OBD;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.ComboBox comboBoxZSJCOM_DY;
        private System.Windows.Forms.ComboBox comboBoxZSJXH_DY;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.ComboBox comboBoxZSJCOM_ZD;
        private System.Windows.Forms.ComboBox comboBoxZSJXH_ZD;
    }
}
