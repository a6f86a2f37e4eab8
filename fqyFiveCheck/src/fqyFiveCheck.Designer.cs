namespace fqyFiveCheck
{
    partial class fqyFiveCheck
    {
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
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBoxO2_bzz = new System.Windows.Forms.TextBox();
            this.textBoxO2_clz = new System.Windows.Forms.TextBox();
            this.textBoxO2_wc = new System.Windows.Forms.TextBox();
            this.textBoxO2WcXz = new System.Windows.Forms.TextBox();
            this.textBoxO2pd = new System.Windows.Forms.TextBox();
            this.buttonO2_cali = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFxy_jljg = new System.Windows.Forms.TextBox();
            this.LabelFQYJL = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.tbxC3H8_l_bzz = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.tbxpef_l_bzz = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.buttonlowcali = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbxHC_l_bzz = new System.Windows.Forms.TextBox();
            this.tbxHC_l_scz = new System.Windows.Forms.TextBox();
            this.tbxHC_l_wc = new System.Windows.Forms.TextBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.tbxHC_l_pd = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.tbxCO_l_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO_l_scz = new System.Windows.Forms.TextBox();
            this.tbxCO_l_wc = new System.Windows.Forms.TextBox();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.tbxCO_l_pd = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.tbxCO2_l_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO2_l_scz = new System.Windows.Forms.TextBox();
            this.tbxCO2_l_wc = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.tbxCO2_l_pd = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.tbxNO_l_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO_l_scz = new System.Windows.Forms.TextBox();
            this.tbxNO_l_wc = new System.Windows.Forms.TextBox();
            this.textBoxFxy_checklabelNO = new System.Windows.Forms.TextBox();
            this.tbxNO_l_pd = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tbxNO2_l_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO2_l_scz = new System.Windows.Forms.TextBox();
            this.tbxNO2_l_wc = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.tbxNO2_l_pd = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.tbxC3H8_ml_bzz = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.tbxpef_ml_bzz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonmidlowcali = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tbxHC_ml_bzz = new System.Windows.Forms.TextBox();
            this.tbxHC_ml_scz = new System.Windows.Forms.TextBox();
            this.tbxHC_ml_wc = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.tbxHC_ml_pd = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.tbxCO_ml_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO_ml_scz = new System.Windows.Forms.TextBox();
            this.tbxCO_ml_wc = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.tbxCO_ml_pd = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.tbxCO2_ml_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO2_ml_scz = new System.Windows.Forms.TextBox();
            this.tbxCO2_ml_wc = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.tbxCO2_ml_pd = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.tbxNO_ml_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO_ml_scz = new System.Windows.Forms.TextBox();
            this.tbxNO_ml_wc = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.tbxNO_ml_pd = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.tbxNO2_ml_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO2_ml_scz = new System.Windows.Forms.TextBox();
            this.tbxNO2_ml_wc = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.tbxNO2_ml_pd = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.tbxC3H8_mh_bzz = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.tbxpef_mh_bzz = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonmidhighcali = new System.Windows.Forms.Button();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.tbxHC_mh_bzz = new System.Windows.Forms.TextBox();
            this.tbxHC_mh_scz = new System.Windows.Forms.TextBox();
            this.tbxHC_mh_wc = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.tbxHC_mh_pd = new System.Windows.Forms.TextBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.tbxCO_mh_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO_mh_scz = new System.Windows.Forms.TextBox();
            this.tbxCO_mh_wc = new System.Windows.Forms.TextBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.tbxCO_mh_pd = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.tbxCO2_mh_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO2_mh_scz = new System.Windows.Forms.TextBox();
            this.tbxCO2_mh_wc = new System.Windows.Forms.TextBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.tbxCO2_mh_pd = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.tbxNO_mh_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO_mh_scz = new System.Windows.Forms.TextBox();
            this.tbxNO_mh_wc = new System.Windows.Forms.TextBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.tbxNO_mh_pd = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.tbxNO2_mh_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO2_mh_scz = new System.Windows.Forms.TextBox();
            this.tbxNO2_mh_wc = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.tbxNO2_mh_pd = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.tbxC3H8_h_bzz = new System.Windows.Forms.TextBox();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.tbxpef_h_bzz = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonhighcali = new System.Windows.Forms.Button();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.tbxHC_h_bzz = new System.Windows.Forms.TextBox();
            this.tbxHC_h_scz = new System.Windows.Forms.TextBox();
            this.tbxHC_h_wc = new System.Windows.Forms.TextBox();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.tbxHC_h_pd = new System.Windows.Forms.TextBox();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.tbxCO_h_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO_h_scz = new System.Windows.Forms.TextBox();
            this.tbxCO_h_wc = new System.Windows.Forms.TextBox();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.tbxCO_h_pd = new System.Windows.Forms.TextBox();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.tbxCO2_h_bzz = new System.Windows.Forms.TextBox();
            this.tbxCO2_h_scz = new System.Windows.Forms.TextBox();
            this.tbxCO2_h_wc = new System.Windows.Forms.TextBox();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.tbxCO2_h_pd = new System.Windows.Forms.TextBox();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.tbxNO_h_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO_h_scz = new System.Windows.Forms.TextBox();
            this.tbxNO_h_wc = new System.Windows.Forms.TextBox();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.tbxNO_h_pd = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.tbxNO2_h_bzz = new System.Windows.Forms.TextBox();
            this.tbxNO2_h_scz = new System.Windows.Forms.TextBox();
            this.tbxNO2_h_wc = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.tbxNO2_h_pd = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.panelFxy_CO = new System.Windows.Forms.Panel();
            this.labelFxy_CO = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.panelFxy_CO2 = new System.Windows.Forms.Panel();
            this.labelFxy_CO2 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panelFxy_O2 = new System.Windows.Forms.Panel();
            this.labelFxy_O2 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.panelFxy_HC = new System.Windows.Forms.Panel();
            this.labelFxy_HC = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.panelFxy_NO = new System.Windows.Forms.Panel();
            this.labelFxy_NO = new System.Windows.Forms.Label();
            this.labelNO2 = new System.Windows.Forms.Label();
            this.panelFxy_NO2 = new System.Windows.Forms.Panel();
            this.labelFxy_NO2 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.panelFxy_PEF = new System.Windows.Forms.Panel();
            this.labelFxy_PEF = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelItem = new System.Windows.Forms.Panel();
            this.labelItem = new System.Windows.Forms.Label();
            this.panelTs = new System.Windows.Forms.Panel();
            this.labelTs = new System.Windows.Forms.Label();
            this.panelZero = new System.Windows.Forms.Panel();
            this.labelZero = new System.Windows.Forms.Label();
            this.panelLow = new System.Windows.Forms.Panel();
            this.labelLow = new System.Windows.Forms.Label();
            this.panelMidLow = new System.Windows.Forms.Panel();
            this.labelMidLow = new System.Windows.Forms.Label();
            this.panelMidHigh = new System.Windows.Forms.Panel();
            this.labelMidHigh = new System.Windows.Forms.Label();
            this.panelHigh = new System.Windows.Forms.Panel();
            this.labelHigh = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonTest = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.buttonZero = new System.Windows.Forms.Button();
            this.buttonLow = new System.Windows.Forms.Button();
            this.buttonMidLow = new System.Windows.Forms.Button();
            this.buttonMidHigh = new System.Windows.Forms.Button();
            this.buttonHigh = new System.Windows.Forms.Button();
            this.buttonSavedata = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelFxy_CO.SuspendLayout();
            this.panelFxy_CO2.SuspendLayout();
            this.panelFxy_O2.SuspendLayout();
            this.panelFxy_HC.SuspendLayout();
            this.panelFxy_NO.SuspendLayout();
            this.panelFxy_NO2.SuspendLayout();
            this.panelFxy_PEF.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelItem.SuspendLayout();
            this.panelTs.SuspendLayout();
            this.panelZero.SuspendLayout();
            this.panelLow.SuspendLayout();
            this.panelMidLow.SuspendLayout();
            this.panelMidHigh.SuspendLayout();
            this.panelHigh.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.labelDateTime);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1240, 48);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 18F);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 30);
            this.label1.Text = "废气分析仪五点检查";
            // 
            // labelDateTime
            // 
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Location = new System.Drawing.Point(860, 14);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(370, 22);
            this.labelDateTime.Text = "当前时间：yyyy-MM-dd HH:mm:ss";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(28, 52);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(90, 20);
            this.label99.Text = "气体";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(143, 52);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(90, 20);
            this.label97.Text = "标准值";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(238, 52);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(90, 20);
            this.label94.Text = "实测值";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(333, 52);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 20);
            this.label49.Text = "误差(%,绝对)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(458, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.Text = "限值";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(583, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "判定";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.textBoxO2_bzz);
            this.groupBox1.Controls.Add(this.textBoxO2_clz);
            this.groupBox1.Controls.Add(this.textBoxO2_wc);
            this.groupBox1.Controls.Add(this.textBoxO2WcXz);
            this.groupBox1.Controls.Add(this.textBoxO2pd);
            this.groupBox1.Controls.Add(this.buttonO2_cali);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxFxy_jljg);
            this.groupBox1.Controls.Add(this.LabelFQYJL);
            this.groupBox1.Location = new System.Drawing.Point(8, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(790, 78);
            this.groupBox1.Text = "零气检查 / 泄漏检查";
            // 
            // textBox9
            // 
            this.textBox9.ReadOnly = true;
            this.textBox9.Location = new System.Drawing.Point(20, 18);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(110, 23);
            this.textBox9.Text = "O2(%)";
            // 
            // textBoxO2_bzz
            // 
            this.textBoxO2_bzz.Location = new System.Drawing.Point(135, 18);
            this.textBoxO2_bzz.Name = "textBoxO2_bzz";
            this.textBoxO2_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBoxO2_clz
            // 
            this.textBoxO2_clz.ReadOnly = true;
            this.textBoxO2_clz.Location = new System.Drawing.Point(230, 18);
            this.textBoxO2_clz.Name = "textBoxO2_clz";
            this.textBoxO2_clz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBoxO2_wc
            // 
            this.textBoxO2_wc.ReadOnly = true;
            this.textBoxO2_wc.Location = new System.Drawing.Point(325, 18);
            this.textBoxO2_wc.Name = "textBoxO2_wc";
            this.textBoxO2_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBoxO2WcXz
            // 
            this.textBoxO2WcXz.ReadOnly = true;
            this.textBoxO2WcXz.Location = new System.Drawing.Point(450, 18);
            this.textBoxO2WcXz.Name = "textBoxO2WcXz";
            this.textBoxO2WcXz.Size = new System.Drawing.Size(120, 23);
            this.textBoxO2WcXz.Text = "±5%或±0.1";
            // 
            // textBoxO2pd
            // 
            this.textBoxO2pd.ReadOnly = true;
            this.textBoxO2pd.Location = new System.Drawing.Point(575, 18);
            this.textBoxO2pd.Name = "textBoxO2pd";
            this.textBoxO2pd.Size = new System.Drawing.Size(70, 23);
            // 
            // buttonO2_cali
            // 
            this.buttonO2_cali.Visible = false;
            this.buttonO2_cali.Location = new System.Drawing.Point(650, 16);
            this.buttonO2_cali.Name = "buttonO2_cali";
            this.buttonO2_cali.Size = new System.Drawing.Size(120, 27);
            this.buttonO2_cali.Text = "氧气标定";
            this.buttonO2_cali.Click += new System.EventHandler(this.buttonO2_cali_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Text = "泄漏检查";
            // 
            // textBoxFxy_jljg
            // 
            this.textBoxFxy_jljg.ReadOnly = true;
            this.textBoxFxy_jljg.Location = new System.Drawing.Point(230, 46);
            this.textBoxFxy_jljg.Name = "textBoxFxy_jljg";
            this.textBoxFxy_jljg.Size = new System.Drawing.Size(215, 23);
            // 
            // LabelFQYJL
            // 
            this.LabelFQYJL.ReadOnly = true;
            this.LabelFQYJL.Location = new System.Drawing.Point(575, 46);
            this.LabelFQYJL.Name = "LabelFQYJL";
            this.LabelFQYJL.Size = new System.Drawing.Size(70, 23);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox16);
            this.groupBox2.Controls.Add(this.tbxC3H8_l_bzz);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.tbxpef_l_bzz);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.buttonlowcali);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.tbxHC_l_bzz);
            this.groupBox2.Controls.Add(this.tbxHC_l_scz);
            this.groupBox2.Controls.Add(this.tbxHC_l_wc);
            this.groupBox2.Controls.Add(this.textBox56);
            this.groupBox2.Controls.Add(this.tbxHC_l_pd);
            this.groupBox2.Controls.Add(this.textBox22);
            this.groupBox2.Controls.Add(this.tbxCO_l_bzz);
            this.groupBox2.Controls.Add(this.tbxCO_l_scz);
            this.groupBox2.Controls.Add(this.tbxCO_l_wc);
            this.groupBox2.Controls.Add(this.textBox57);
            this.groupBox2.Controls.Add(this.tbxCO_l_pd);
            this.groupBox2.Controls.Add(this.textBox26);
            this.groupBox2.Controls.Add(this.tbxCO2_l_bzz);
            this.groupBox2.Controls.Add(this.tbxCO2_l_scz);
            this.groupBox2.Controls.Add(this.tbxCO2_l_wc);
            this.groupBox2.Controls.Add(this.textBox58);
            this.groupBox2.Controls.Add(this.tbxCO2_l_pd);
            this.groupBox2.Controls.Add(this.textBox30);
            this.groupBox2.Controls.Add(this.tbxNO_l_bzz);
            this.groupBox2.Controls.Add(this.tbxNO_l_scz);
            this.groupBox2.Controls.Add(this.tbxNO_l_wc);
            this.groupBox2.Controls.Add(this.textBoxFxy_checklabelNO);
            this.groupBox2.Controls.Add(this.tbxNO_l_pd);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.tbxNO2_l_bzz);
            this.groupBox2.Controls.Add(this.tbxNO2_l_scz);
            this.groupBox2.Controls.Add(this.tbxNO2_l_wc);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.tbxNO2_l_pd);
            this.groupBox2.Location = new System.Drawing.Point(8, 160);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(790, 166);
            this.groupBox2.Text = "低气检查";
            // 
            // textBox16
            // 
            this.textBox16.ReadOnly = true;
            this.textBox16.Location = new System.Drawing.Point(20, 16);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(110, 23);
            this.textBox16.Text = "C3H8(10-6)";
            // 
            // tbxC3H8_l_bzz
            // 
            this.tbxC3H8_l_bzz.Location = new System.Drawing.Point(135, 16);
            this.tbxC3H8_l_bzz.Name = "tbxC3H8_l_bzz";
            this.tbxC3H8_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBox6
            // 
            this.textBox6.ReadOnly = true;
            this.textBox6.Location = new System.Drawing.Point(230, 16);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(90, 23);
            this.textBox6.Text = "PEF";
            // 
            // tbxpef_l_bzz
            // 
            this.tbxpef_l_bzz.ReadOnly = true;
            this.tbxpef_l_bzz.Location = new System.Drawing.Point(325, 16);
            this.tbxpef_l_bzz.Name = "tbxpef_l_bzz";
            this.tbxpef_l_bzz.Size = new System.Drawing.Size(120, 23);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(450, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(190, 20);
            this.label61.Text = "HC标准值=C3H8×PEF";
            // 
            // buttonlowcali
            // 
            this.buttonlowcali.Visible = false;
            this.buttonlowcali.Location = new System.Drawing.Point(650, 14);
            this.buttonlowcali.Name = "buttonlowcali";
            this.buttonlowcali.Size = new System.Drawing.Size(120, 27);
            this.buttonlowcali.Text = "数据已稳定";
            this.buttonlowcali.Click += new System.EventHandler(this.buttonlowcali_Click);
            // 
            // textBox1
            // 
            this.textBox1.ReadOnly = true;
            this.textBox1.Location = new System.Drawing.Point(20, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 23);
            this.textBox1.Text = "HC(10-6)";
            // 
            // tbxHC_l_bzz
            // 
            this.tbxHC_l_bzz.ReadOnly = true;
            this.tbxHC_l_bzz.Location = new System.Drawing.Point(135, 40);
            this.tbxHC_l_bzz.Name = "tbxHC_l_bzz";
            this.tbxHC_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_l_scz
            // 
            this.tbxHC_l_scz.ReadOnly = true;
            this.tbxHC_l_scz.Location = new System.Drawing.Point(230, 40);
            this.tbxHC_l_scz.Name = "tbxHC_l_scz";
            this.tbxHC_l_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_l_wc
            // 
            this.tbxHC_l_wc.ReadOnly = true;
            this.tbxHC_l_wc.Location = new System.Drawing.Point(325, 40);
            this.tbxHC_l_wc.Name = "tbxHC_l_wc";
            this.tbxHC_l_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox56
            // 
            this.textBox56.ReadOnly = true;
            this.textBox56.Location = new System.Drawing.Point(450, 40);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(120, 23);
            this.textBox56.Text = "±4或±3%";
            // 
            // tbxHC_l_pd
            // 
            this.tbxHC_l_pd.ReadOnly = true;
            this.tbxHC_l_pd.Location = new System.Drawing.Point(575, 40);
            this.tbxHC_l_pd.Name = "tbxHC_l_pd";
            this.tbxHC_l_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox22
            // 
            this.textBox22.ReadOnly = true;
            this.textBox22.Location = new System.Drawing.Point(20, 64);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(110, 23);
            this.textBox22.Text = "CO(%)";
            // 
            // tbxCO_l_bzz
            // 
            this.tbxCO_l_bzz.Location = new System.Drawing.Point(135, 64);
            this.tbxCO_l_bzz.Name = "tbxCO_l_bzz";
            this.tbxCO_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_l_scz
            // 
            this.tbxCO_l_scz.ReadOnly = true;
            this.tbxCO_l_scz.Location = new System.Drawing.Point(230, 64);
            this.tbxCO_l_scz.Name = "tbxCO_l_scz";
            this.tbxCO_l_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_l_wc
            // 
            this.tbxCO_l_wc.ReadOnly = true;
            this.tbxCO_l_wc.Location = new System.Drawing.Point(325, 64);
            this.tbxCO_l_wc.Name = "tbxCO_l_wc";
            this.tbxCO_l_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox57
            // 
            this.textBox57.ReadOnly = true;
            this.textBox57.Location = new System.Drawing.Point(450, 64);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(120, 23);
            this.textBox57.Text = "±0.02或±3%";
            // 
            // tbxCO_l_pd
            // 
            this.tbxCO_l_pd.ReadOnly = true;
            this.tbxCO_l_pd.Location = new System.Drawing.Point(575, 64);
            this.tbxCO_l_pd.Name = "tbxCO_l_pd";
            this.tbxCO_l_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox26
            // 
            this.textBox26.ReadOnly = true;
            this.textBox26.Location = new System.Drawing.Point(20, 88);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(110, 23);
            this.textBox26.Text = "CO2(%)";
            // 
            // tbxCO2_l_bzz
            // 
            this.tbxCO2_l_bzz.Location = new System.Drawing.Point(135, 88);
            this.tbxCO2_l_bzz.Name = "tbxCO2_l_bzz";
            this.tbxCO2_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_l_scz
            // 
            this.tbxCO2_l_scz.ReadOnly = true;
            this.tbxCO2_l_scz.Location = new System.Drawing.Point(230, 88);
            this.tbxCO2_l_scz.Name = "tbxCO2_l_scz";
            this.tbxCO2_l_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_l_wc
            // 
            this.tbxCO2_l_wc.ReadOnly = true;
            this.tbxCO2_l_wc.Location = new System.Drawing.Point(325, 88);
            this.tbxCO2_l_wc.Name = "tbxCO2_l_wc";
            this.tbxCO2_l_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox58
            // 
            this.textBox58.ReadOnly = true;
            this.textBox58.Location = new System.Drawing.Point(450, 88);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(120, 23);
            this.textBox58.Text = "±0.3或±3%";
            // 
            // tbxCO2_l_pd
            // 
            this.tbxCO2_l_pd.ReadOnly = true;
            this.tbxCO2_l_pd.Location = new System.Drawing.Point(575, 88);
            this.tbxCO2_l_pd.Name = "tbxCO2_l_pd";
            this.tbxCO2_l_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox30
            // 
            this.textBox30.ReadOnly = true;
            this.textBox30.Location = new System.Drawing.Point(20, 112);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(110, 23);
            this.textBox30.Text = "NO(10-6)";
            // 
            // tbxNO_l_bzz
            // 
            this.tbxNO_l_bzz.Location = new System.Drawing.Point(135, 112);
            this.tbxNO_l_bzz.Name = "tbxNO_l_bzz";
            this.tbxNO_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_l_scz
            // 
            this.tbxNO_l_scz.ReadOnly = true;
            this.tbxNO_l_scz.Location = new System.Drawing.Point(230, 112);
            this.tbxNO_l_scz.Name = "tbxNO_l_scz";
            this.tbxNO_l_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_l_wc
            // 
            this.tbxNO_l_wc.ReadOnly = true;
            this.tbxNO_l_wc.Location = new System.Drawing.Point(325, 112);
            this.tbxNO_l_wc.Name = "tbxNO_l_wc";
            this.tbxNO_l_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBoxFxy_checklabelNO
            // 
            this.textBoxFxy_checklabelNO.ReadOnly = true;
            this.textBoxFxy_checklabelNO.Location = new System.Drawing.Point(450, 112);
            this.textBoxFxy_checklabelNO.Name = "textBoxFxy_checklabelNO";
            this.textBoxFxy_checklabelNO.Size = new System.Drawing.Size(120, 23);
            this.textBoxFxy_checklabelNO.Text = "±25或±4%";
            // 
            // tbxNO_l_pd
            // 
            this.tbxNO_l_pd.ReadOnly = true;
            this.tbxNO_l_pd.Location = new System.Drawing.Point(575, 112);
            this.tbxNO_l_pd.Name = "tbxNO_l_pd";
            this.tbxNO_l_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox3
            // 
            this.textBox3.ReadOnly = true;
            this.textBox3.Location = new System.Drawing.Point(20, 136);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(110, 23);
            this.textBox3.Text = "NO2(10-6)";
            // 
            // tbxNO2_l_bzz
            // 
            this.tbxNO2_l_bzz.Location = new System.Drawing.Point(135, 136);
            this.tbxNO2_l_bzz.Name = "tbxNO2_l_bzz";
            this.tbxNO2_l_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_l_scz
            // 
            this.tbxNO2_l_scz.ReadOnly = true;
            this.tbxNO2_l_scz.Location = new System.Drawing.Point(230, 136);
            this.tbxNO2_l_scz.Name = "tbxNO2_l_scz";
            this.tbxNO2_l_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_l_wc
            // 
            this.tbxNO2_l_wc.ReadOnly = true;
            this.tbxNO2_l_wc.Location = new System.Drawing.Point(325, 136);
            this.tbxNO2_l_wc.Name = "tbxNO2_l_wc";
            this.tbxNO2_l_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox4
            // 
            this.textBox4.ReadOnly = true;
            this.textBox4.Location = new System.Drawing.Point(450, 136);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(120, 23);
            this.textBox4.Text = "±25或±4%";
            // 
            // tbxNO2_l_pd
            // 
            this.tbxNO2_l_pd.ReadOnly = true;
            this.tbxNO2_l_pd.Location = new System.Drawing.Point(575, 136);
            this.tbxNO2_l_pd.Name = "tbxNO2_l_pd";
            this.tbxNO2_l_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox29);
            this.groupBox5.Controls.Add(this.tbxC3H8_ml_bzz);
            this.groupBox5.Controls.Add(this.textBox5);
            this.groupBox5.Controls.Add(this.tbxpef_ml_bzz);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.buttonmidlowcali);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.tbxHC_ml_bzz);
            this.groupBox5.Controls.Add(this.tbxHC_ml_scz);
            this.groupBox5.Controls.Add(this.tbxHC_ml_wc);
            this.groupBox5.Controls.Add(this.textBox15);
            this.groupBox5.Controls.Add(this.tbxHC_ml_pd);
            this.groupBox5.Controls.Add(this.textBox25);
            this.groupBox5.Controls.Add(this.tbxCO_ml_bzz);
            this.groupBox5.Controls.Add(this.tbxCO_ml_scz);
            this.groupBox5.Controls.Add(this.tbxCO_ml_wc);
            this.groupBox5.Controls.Add(this.textBox17);
            this.groupBox5.Controls.Add(this.tbxCO_ml_pd);
            this.groupBox5.Controls.Add(this.textBox13);
            this.groupBox5.Controls.Add(this.tbxCO2_ml_bzz);
            this.groupBox5.Controls.Add(this.tbxCO2_ml_scz);
            this.groupBox5.Controls.Add(this.tbxCO2_ml_wc);
            this.groupBox5.Controls.Add(this.textBox18);
            this.groupBox5.Controls.Add(this.tbxCO2_ml_pd);
            this.groupBox5.Controls.Add(this.textBox14);
            this.groupBox5.Controls.Add(this.tbxNO_ml_bzz);
            this.groupBox5.Controls.Add(this.tbxNO_ml_scz);
            this.groupBox5.Controls.Add(this.tbxNO_ml_wc);
            this.groupBox5.Controls.Add(this.textBox19);
            this.groupBox5.Controls.Add(this.tbxNO_ml_pd);
            this.groupBox5.Controls.Add(this.textBox7);
            this.groupBox5.Controls.Add(this.tbxNO2_ml_bzz);
            this.groupBox5.Controls.Add(this.tbxNO2_ml_scz);
            this.groupBox5.Controls.Add(this.tbxNO2_ml_wc);
            this.groupBox5.Controls.Add(this.textBox8);
            this.groupBox5.Controls.Add(this.tbxNO2_ml_pd);
            this.groupBox5.Location = new System.Drawing.Point(8, 330);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(790, 166);
            this.groupBox5.Text = "中低气检查";
            // 
            // textBox29
            // 
            this.textBox29.ReadOnly = true;
            this.textBox29.Location = new System.Drawing.Point(20, 16);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(110, 23);
            this.textBox29.Text = "C3H8(10-6)";
            // 
            // tbxC3H8_ml_bzz
            // 
            this.tbxC3H8_ml_bzz.Location = new System.Drawing.Point(135, 16);
            this.tbxC3H8_ml_bzz.Name = "tbxC3H8_ml_bzz";
            this.tbxC3H8_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBox5
            // 
            this.textBox5.ReadOnly = true;
            this.textBox5.Location = new System.Drawing.Point(230, 16);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(90, 23);
            this.textBox5.Text = "PEF";
            // 
            // tbxpef_ml_bzz
            // 
            this.tbxpef_ml_bzz.ReadOnly = true;
            this.tbxpef_ml_bzz.Location = new System.Drawing.Point(325, 16);
            this.tbxpef_ml_bzz.Name = "tbxpef_ml_bzz";
            this.tbxpef_ml_bzz.Size = new System.Drawing.Size(120, 23);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(450, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 20);
            this.label2.Text = "HC标准值=C3H8×PEF";
            // 
            // buttonmidlowcali
            // 
            this.buttonmidlowcali.Visible = false;
            this.buttonmidlowcali.Location = new System.Drawing.Point(650, 14);
            this.buttonmidlowcali.Name = "buttonmidlowcali";
            this.buttonmidlowcali.Size = new System.Drawing.Size(120, 27);
            this.buttonmidlowcali.Text = "数据已稳定";
            this.buttonmidlowcali.Click += new System.EventHandler(this.buttonmidlowcali_Click);
            // 
            // textBox2
            // 
            this.textBox2.ReadOnly = true;
            this.textBox2.Location = new System.Drawing.Point(20, 40);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(110, 23);
            this.textBox2.Text = "HC(10-6)";
            // 
            // tbxHC_ml_bzz
            // 
            this.tbxHC_ml_bzz.ReadOnly = true;
            this.tbxHC_ml_bzz.Location = new System.Drawing.Point(135, 40);
            this.tbxHC_ml_bzz.Name = "tbxHC_ml_bzz";
            this.tbxHC_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_ml_scz
            // 
            this.tbxHC_ml_scz.ReadOnly = true;
            this.tbxHC_ml_scz.Location = new System.Drawing.Point(230, 40);
            this.tbxHC_ml_scz.Name = "tbxHC_ml_scz";
            this.tbxHC_ml_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_ml_wc
            // 
            this.tbxHC_ml_wc.ReadOnly = true;
            this.tbxHC_ml_wc.Location = new System.Drawing.Point(325, 40);
            this.tbxHC_ml_wc.Name = "tbxHC_ml_wc";
            this.tbxHC_ml_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox15
            // 
            this.textBox15.ReadOnly = true;
            this.textBox15.Location = new System.Drawing.Point(450, 40);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(120, 23);
            this.textBox15.Text = "±4或±3%";
            // 
            // tbxHC_ml_pd
            // 
            this.tbxHC_ml_pd.ReadOnly = true;
            this.tbxHC_ml_pd.Location = new System.Drawing.Point(575, 40);
            this.tbxHC_ml_pd.Name = "tbxHC_ml_pd";
            this.tbxHC_ml_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox25
            // 
            this.textBox25.ReadOnly = true;
            this.textBox25.Location = new System.Drawing.Point(20, 64);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(110, 23);
            this.textBox25.Text = "CO(%)";
            // 
            // tbxCO_ml_bzz
            // 
            this.tbxCO_ml_bzz.Location = new System.Drawing.Point(135, 64);
            this.tbxCO_ml_bzz.Name = "tbxCO_ml_bzz";
            this.tbxCO_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_ml_scz
            // 
            this.tbxCO_ml_scz.ReadOnly = true;
            this.tbxCO_ml_scz.Location = new System.Drawing.Point(230, 64);
            this.tbxCO_ml_scz.Name = "tbxCO_ml_scz";
            this.tbxCO_ml_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_ml_wc
            // 
            this.tbxCO_ml_wc.ReadOnly = true;
            this.tbxCO_ml_wc.Location = new System.Drawing.Point(325, 64);
            this.tbxCO_ml_wc.Name = "tbxCO_ml_wc";
            this.tbxCO_ml_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox17
            // 
            this.textBox17.ReadOnly = true;
            this.textBox17.Location = new System.Drawing.Point(450, 64);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(120, 23);
            this.textBox17.Text = "±0.02或±3%";
            // 
            // tbxCO_ml_pd
            // 
            this.tbxCO_ml_pd.ReadOnly = true;
            this.tbxCO_ml_pd.Location = new System.Drawing.Point(575, 64);
            this.tbxCO_ml_pd.Name = "tbxCO_ml_pd";
            this.tbxCO_ml_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox13
            // 
            this.textBox13.ReadOnly = true;
            this.textBox13.Location = new System.Drawing.Point(20, 88);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(110, 23);
            this.textBox13.Text = "CO2(%)";
            // 
            // tbxCO2_ml_bzz
            // 
            this.tbxCO2_ml_bzz.Location = new System.Drawing.Point(135, 88);
            this.tbxCO2_ml_bzz.Name = "tbxCO2_ml_bzz";
            this.tbxCO2_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_ml_scz
            // 
            this.tbxCO2_ml_scz.ReadOnly = true;
            this.tbxCO2_ml_scz.Location = new System.Drawing.Point(230, 88);
            this.tbxCO2_ml_scz.Name = "tbxCO2_ml_scz";
            this.tbxCO2_ml_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_ml_wc
            // 
            this.tbxCO2_ml_wc.ReadOnly = true;
            this.tbxCO2_ml_wc.Location = new System.Drawing.Point(325, 88);
            this.tbxCO2_ml_wc.Name = "tbxCO2_ml_wc";
            this.tbxCO2_ml_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox18
            // 
            this.textBox18.ReadOnly = true;
            this.textBox18.Location = new System.Drawing.Point(450, 88);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(120, 23);
            this.textBox18.Text = "±0.3或±3%";
            // 
            // tbxCO2_ml_pd
            // 
            this.tbxCO2_ml_pd.ReadOnly = true;
            this.tbxCO2_ml_pd.Location = new System.Drawing.Point(575, 88);
            this.tbxCO2_ml_pd.Name = "tbxCO2_ml_pd";
            this.tbxCO2_ml_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox14
            // 
            this.textBox14.ReadOnly = true;
            this.textBox14.Location = new System.Drawing.Point(20, 112);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(110, 23);
            this.textBox14.Text = "NO(10-6)";
            // 
            // tbxNO_ml_bzz
            // 
            this.tbxNO_ml_bzz.Location = new System.Drawing.Point(135, 112);
            this.tbxNO_ml_bzz.Name = "tbxNO_ml_bzz";
            this.tbxNO_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_ml_scz
            // 
            this.tbxNO_ml_scz.ReadOnly = true;
            this.tbxNO_ml_scz.Location = new System.Drawing.Point(230, 112);
            this.tbxNO_ml_scz.Name = "tbxNO_ml_scz";
            this.tbxNO_ml_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_ml_wc
            // 
            this.tbxNO_ml_wc.ReadOnly = true;
            this.tbxNO_ml_wc.Location = new System.Drawing.Point(325, 112);
            this.tbxNO_ml_wc.Name = "tbxNO_ml_wc";
            this.tbxNO_ml_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox19
            // 
            this.textBox19.ReadOnly = true;
            this.textBox19.Location = new System.Drawing.Point(450, 112);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(120, 23);
            this.textBox19.Text = "±25或±4%";
            // 
            // tbxNO_ml_pd
            // 
            this.tbxNO_ml_pd.ReadOnly = true;
            this.tbxNO_ml_pd.Location = new System.Drawing.Point(575, 112);
            this.tbxNO_ml_pd.Name = "tbxNO_ml_pd";
            this.tbxNO_ml_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox7
            // 
            this.textBox7.ReadOnly = true;
            this.textBox7.Location = new System.Drawing.Point(20, 136);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(110, 23);
            this.textBox7.Text = "NO2(10-6)";
            // 
            // tbxNO2_ml_bzz
            // 
            this.tbxNO2_ml_bzz.Location = new System.Drawing.Point(135, 136);
            this.tbxNO2_ml_bzz.Name = "tbxNO2_ml_bzz";
            this.tbxNO2_ml_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_ml_scz
            // 
            this.tbxNO2_ml_scz.ReadOnly = true;
            this.tbxNO2_ml_scz.Location = new System.Drawing.Point(230, 136);
            this.tbxNO2_ml_scz.Name = "tbxNO2_ml_scz";
            this.tbxNO2_ml_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_ml_wc
            // 
            this.tbxNO2_ml_wc.ReadOnly = true;
            this.tbxNO2_ml_wc.Location = new System.Drawing.Point(325, 136);
            this.tbxNO2_ml_wc.Name = "tbxNO2_ml_wc";
            this.tbxNO2_ml_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox8
            // 
            this.textBox8.ReadOnly = true;
            this.textBox8.Location = new System.Drawing.Point(450, 136);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(120, 23);
            this.textBox8.Text = "±25或±4%";
            // 
            // tbxNO2_ml_pd
            // 
            this.tbxNO2_ml_pd.ReadOnly = true;
            this.tbxNO2_ml_pd.Location = new System.Drawing.Point(575, 136);
            this.tbxNO2_ml_pd.Name = "tbxNO2_ml_pd";
            this.tbxNO2_ml_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox60);
            this.groupBox3.Controls.Add(this.tbxC3H8_mh_bzz);
            this.groupBox3.Controls.Add(this.textBox37);
            this.groupBox3.Controls.Add(this.tbxpef_mh_bzz);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.buttonmidhighcali);
            this.groupBox3.Controls.Add(this.textBox21);
            this.groupBox3.Controls.Add(this.tbxHC_mh_bzz);
            this.groupBox3.Controls.Add(this.tbxHC_mh_scz);
            this.groupBox3.Controls.Add(this.tbxHC_mh_wc);
            this.groupBox3.Controls.Add(this.textBox46);
            this.groupBox3.Controls.Add(this.tbxHC_mh_pd);
            this.groupBox3.Controls.Add(this.textBox54);
            this.groupBox3.Controls.Add(this.tbxCO_mh_bzz);
            this.groupBox3.Controls.Add(this.tbxCO_mh_scz);
            this.groupBox3.Controls.Add(this.tbxCO_mh_wc);
            this.groupBox3.Controls.Add(this.textBox47);
            this.groupBox3.Controls.Add(this.tbxCO_mh_pd);
            this.groupBox3.Controls.Add(this.textBox44);
            this.groupBox3.Controls.Add(this.tbxCO2_mh_bzz);
            this.groupBox3.Controls.Add(this.tbxCO2_mh_scz);
            this.groupBox3.Controls.Add(this.tbxCO2_mh_wc);
            this.groupBox3.Controls.Add(this.textBox48);
            this.groupBox3.Controls.Add(this.tbxCO2_mh_pd);
            this.groupBox3.Controls.Add(this.textBox45);
            this.groupBox3.Controls.Add(this.tbxNO_mh_bzz);
            this.groupBox3.Controls.Add(this.tbxNO_mh_scz);
            this.groupBox3.Controls.Add(this.tbxNO_mh_wc);
            this.groupBox3.Controls.Add(this.textBox49);
            this.groupBox3.Controls.Add(this.tbxNO_mh_pd);
            this.groupBox3.Controls.Add(this.textBox10);
            this.groupBox3.Controls.Add(this.tbxNO2_mh_bzz);
            this.groupBox3.Controls.Add(this.tbxNO2_mh_scz);
            this.groupBox3.Controls.Add(this.tbxNO2_mh_wc);
            this.groupBox3.Controls.Add(this.textBox11);
            this.groupBox3.Controls.Add(this.tbxNO2_mh_pd);
            this.groupBox3.Location = new System.Drawing.Point(8, 500);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(790, 166);
            this.groupBox3.Text = "中高气检查";
            // 
            // textBox60
            // 
            this.textBox60.ReadOnly = true;
            this.textBox60.Location = new System.Drawing.Point(20, 16);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(110, 23);
            this.textBox60.Text = "C3H8(10-6)";
            // 
            // tbxC3H8_mh_bzz
            // 
            this.tbxC3H8_mh_bzz.Location = new System.Drawing.Point(135, 16);
            this.tbxC3H8_mh_bzz.Name = "tbxC3H8_mh_bzz";
            this.tbxC3H8_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBox37
            // 
            this.textBox37.ReadOnly = true;
            this.textBox37.Location = new System.Drawing.Point(230, 16);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(90, 23);
            this.textBox37.Text = "PEF";
            // 
            // tbxpef_mh_bzz
            // 
            this.tbxpef_mh_bzz.ReadOnly = true;
            this.tbxpef_mh_bzz.Location = new System.Drawing.Point(325, 16);
            this.tbxpef_mh_bzz.Name = "tbxpef_mh_bzz";
            this.tbxpef_mh_bzz.Size = new System.Drawing.Size(120, 23);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(450, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 20);
            this.label3.Text = "HC标准值=C3H8×PEF";
            // 
            // buttonmidhighcali
            // 
            this.buttonmidhighcali.Visible = false;
            this.buttonmidhighcali.Location = new System.Drawing.Point(650, 14);
            this.buttonmidhighcali.Name = "buttonmidhighcali";
            this.buttonmidhighcali.Size = new System.Drawing.Size(120, 27);
            this.buttonmidhighcali.Text = "数据已稳定";
            this.buttonmidhighcali.Click += new System.EventHandler(this.buttonmidhighcali_Click);
            // 
            // textBox21
            // 
            this.textBox21.ReadOnly = true;
            this.textBox21.Location = new System.Drawing.Point(20, 40);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(110, 23);
            this.textBox21.Text = "HC(10-6)";
            // 
            // tbxHC_mh_bzz
            // 
            this.tbxHC_mh_bzz.ReadOnly = true;
            this.tbxHC_mh_bzz.Location = new System.Drawing.Point(135, 40);
            this.tbxHC_mh_bzz.Name = "tbxHC_mh_bzz";
            this.tbxHC_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_mh_scz
            // 
            this.tbxHC_mh_scz.ReadOnly = true;
            this.tbxHC_mh_scz.Location = new System.Drawing.Point(230, 40);
            this.tbxHC_mh_scz.Name = "tbxHC_mh_scz";
            this.tbxHC_mh_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_mh_wc
            // 
            this.tbxHC_mh_wc.ReadOnly = true;
            this.tbxHC_mh_wc.Location = new System.Drawing.Point(325, 40);
            this.tbxHC_mh_wc.Name = "tbxHC_mh_wc";
            this.tbxHC_mh_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox46
            // 
            this.textBox46.ReadOnly = true;
            this.textBox46.Location = new System.Drawing.Point(450, 40);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(120, 23);
            this.textBox46.Text = "±4或±3%";
            // 
            // tbxHC_mh_pd
            // 
            this.tbxHC_mh_pd.ReadOnly = true;
            this.tbxHC_mh_pd.Location = new System.Drawing.Point(575, 40);
            this.tbxHC_mh_pd.Name = "tbxHC_mh_pd";
            this.tbxHC_mh_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox54
            // 
            this.textBox54.ReadOnly = true;
            this.textBox54.Location = new System.Drawing.Point(20, 64);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(110, 23);
            this.textBox54.Text = "CO(%)";
            // 
            // tbxCO_mh_bzz
            // 
            this.tbxCO_mh_bzz.Location = new System.Drawing.Point(135, 64);
            this.tbxCO_mh_bzz.Name = "tbxCO_mh_bzz";
            this.tbxCO_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_mh_scz
            // 
            this.tbxCO_mh_scz.ReadOnly = true;
            this.tbxCO_mh_scz.Location = new System.Drawing.Point(230, 64);
            this.tbxCO_mh_scz.Name = "tbxCO_mh_scz";
            this.tbxCO_mh_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_mh_wc
            // 
            this.tbxCO_mh_wc.ReadOnly = true;
            this.tbxCO_mh_wc.Location = new System.Drawing.Point(325, 64);
            this.tbxCO_mh_wc.Name = "tbxCO_mh_wc";
            this.tbxCO_mh_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox47
            // 
            this.textBox47.ReadOnly = true;
            this.textBox47.Location = new System.Drawing.Point(450, 64);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(120, 23);
            this.textBox47.Text = "±0.02或±3%";
            // 
            // tbxCO_mh_pd
            // 
            this.tbxCO_mh_pd.ReadOnly = true;
            this.tbxCO_mh_pd.Location = new System.Drawing.Point(575, 64);
            this.tbxCO_mh_pd.Name = "tbxCO_mh_pd";
            this.tbxCO_mh_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox44
            // 
            this.textBox44.ReadOnly = true;
            this.textBox44.Location = new System.Drawing.Point(20, 88);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(110, 23);
            this.textBox44.Text = "CO2(%)";
            // 
            // tbxCO2_mh_bzz
            // 
            this.tbxCO2_mh_bzz.Location = new System.Drawing.Point(135, 88);
            this.tbxCO2_mh_bzz.Name = "tbxCO2_mh_bzz";
            this.tbxCO2_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_mh_scz
            // 
            this.tbxCO2_mh_scz.ReadOnly = true;
            this.tbxCO2_mh_scz.Location = new System.Drawing.Point(230, 88);
            this.tbxCO2_mh_scz.Name = "tbxCO2_mh_scz";
            this.tbxCO2_mh_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_mh_wc
            // 
            this.tbxCO2_mh_wc.ReadOnly = true;
            this.tbxCO2_mh_wc.Location = new System.Drawing.Point(325, 88);
            this.tbxCO2_mh_wc.Name = "tbxCO2_mh_wc";
            this.tbxCO2_mh_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox48
            // 
            this.textBox48.ReadOnly = true;
            this.textBox48.Location = new System.Drawing.Point(450, 88);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(120, 23);
            this.textBox48.Text = "±0.3或±3%";
            // 
            // tbxCO2_mh_pd
            // 
            this.tbxCO2_mh_pd.ReadOnly = true;
            this.tbxCO2_mh_pd.Location = new System.Drawing.Point(575, 88);
            this.tbxCO2_mh_pd.Name = "tbxCO2_mh_pd";
            this.tbxCO2_mh_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox45
            // 
            this.textBox45.ReadOnly = true;
            this.textBox45.Location = new System.Drawing.Point(20, 112);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(110, 23);
            this.textBox45.Text = "NO(10-6)";
            // 
            // tbxNO_mh_bzz
            // 
            this.tbxNO_mh_bzz.Location = new System.Drawing.Point(135, 112);
            this.tbxNO_mh_bzz.Name = "tbxNO_mh_bzz";
            this.tbxNO_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_mh_scz
            // 
            this.tbxNO_mh_scz.ReadOnly = true;
            this.tbxNO_mh_scz.Location = new System.Drawing.Point(230, 112);
            this.tbxNO_mh_scz.Name = "tbxNO_mh_scz";
            this.tbxNO_mh_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_mh_wc
            // 
            this.tbxNO_mh_wc.ReadOnly = true;
            this.tbxNO_mh_wc.Location = new System.Drawing.Point(325, 112);
            this.tbxNO_mh_wc.Name = "tbxNO_mh_wc";
            this.tbxNO_mh_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox49
            // 
            this.textBox49.ReadOnly = true;
            this.textBox49.Location = new System.Drawing.Point(450, 112);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(120, 23);
            this.textBox49.Text = "±25或±4%";
            // 
            // tbxNO_mh_pd
            // 
            this.tbxNO_mh_pd.ReadOnly = true;
            this.tbxNO_mh_pd.Location = new System.Drawing.Point(575, 112);
            this.tbxNO_mh_pd.Name = "tbxNO_mh_pd";
            this.tbxNO_mh_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox10
            // 
            this.textBox10.ReadOnly = true;
            this.textBox10.Location = new System.Drawing.Point(20, 136);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(110, 23);
            this.textBox10.Text = "NO2(10-6)";
            // 
            // tbxNO2_mh_bzz
            // 
            this.tbxNO2_mh_bzz.Location = new System.Drawing.Point(135, 136);
            this.tbxNO2_mh_bzz.Name = "tbxNO2_mh_bzz";
            this.tbxNO2_mh_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_mh_scz
            // 
            this.tbxNO2_mh_scz.ReadOnly = true;
            this.tbxNO2_mh_scz.Location = new System.Drawing.Point(230, 136);
            this.tbxNO2_mh_scz.Name = "tbxNO2_mh_scz";
            this.tbxNO2_mh_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_mh_wc
            // 
            this.tbxNO2_mh_wc.ReadOnly = true;
            this.tbxNO2_mh_wc.Location = new System.Drawing.Point(325, 136);
            this.tbxNO2_mh_wc.Name = "tbxNO2_mh_wc";
            this.tbxNO2_mh_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox11
            // 
            this.textBox11.ReadOnly = true;
            this.textBox11.Location = new System.Drawing.Point(450, 136);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(120, 23);
            this.textBox11.Text = "±25或±4%";
            // 
            // tbxNO2_mh_pd
            // 
            this.tbxNO2_mh_pd.ReadOnly = true;
            this.tbxNO2_mh_pd.Location = new System.Drawing.Point(575, 136);
            this.tbxNO2_mh_pd.Name = "tbxNO2_mh_pd";
            this.tbxNO2_mh_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox86);
            this.groupBox4.Controls.Add(this.tbxC3H8_h_bzz);
            this.groupBox4.Controls.Add(this.textBox67);
            this.groupBox4.Controls.Add(this.tbxpef_h_bzz);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.buttonhighcali);
            this.groupBox4.Controls.Add(this.textBox23);
            this.groupBox4.Controls.Add(this.tbxHC_h_bzz);
            this.groupBox4.Controls.Add(this.tbxHC_h_scz);
            this.groupBox4.Controls.Add(this.tbxHC_h_wc);
            this.groupBox4.Controls.Add(this.textBox75);
            this.groupBox4.Controls.Add(this.tbxHC_h_pd);
            this.groupBox4.Controls.Add(this.textBox83);
            this.groupBox4.Controls.Add(this.tbxCO_h_bzz);
            this.groupBox4.Controls.Add(this.tbxCO_h_scz);
            this.groupBox4.Controls.Add(this.tbxCO_h_wc);
            this.groupBox4.Controls.Add(this.textBox76);
            this.groupBox4.Controls.Add(this.tbxCO_h_pd);
            this.groupBox4.Controls.Add(this.textBox73);
            this.groupBox4.Controls.Add(this.tbxCO2_h_bzz);
            this.groupBox4.Controls.Add(this.tbxCO2_h_scz);
            this.groupBox4.Controls.Add(this.tbxCO2_h_wc);
            this.groupBox4.Controls.Add(this.textBox77);
            this.groupBox4.Controls.Add(this.tbxCO2_h_pd);
            this.groupBox4.Controls.Add(this.textBox74);
            this.groupBox4.Controls.Add(this.tbxNO_h_bzz);
            this.groupBox4.Controls.Add(this.tbxNO_h_scz);
            this.groupBox4.Controls.Add(this.tbxNO_h_wc);
            this.groupBox4.Controls.Add(this.textBox78);
            this.groupBox4.Controls.Add(this.tbxNO_h_pd);
            this.groupBox4.Controls.Add(this.textBox12);
            this.groupBox4.Controls.Add(this.tbxNO2_h_bzz);
            this.groupBox4.Controls.Add(this.tbxNO2_h_scz);
            this.groupBox4.Controls.Add(this.tbxNO2_h_wc);
            this.groupBox4.Controls.Add(this.textBox20);
            this.groupBox4.Controls.Add(this.tbxNO2_h_pd);
            this.groupBox4.Location = new System.Drawing.Point(8, 670);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(790, 166);
            this.groupBox4.Text = "高气检查";
            // 
            // textBox86
            // 
            this.textBox86.ReadOnly = true;
            this.textBox86.Location = new System.Drawing.Point(20, 16);
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new System.Drawing.Size(110, 23);
            this.textBox86.Text = "C3H8(10-6)";
            // 
            // tbxC3H8_h_bzz
            // 
            this.tbxC3H8_h_bzz.Location = new System.Drawing.Point(135, 16);
            this.tbxC3H8_h_bzz.Name = "tbxC3H8_h_bzz";
            this.tbxC3H8_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // textBox67
            // 
            this.textBox67.ReadOnly = true;
            this.textBox67.Location = new System.Drawing.Point(230, 16);
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(90, 23);
            this.textBox67.Text = "PEF";
            // 
            // tbxpef_h_bzz
            // 
            this.tbxpef_h_bzz.ReadOnly = true;
            this.tbxpef_h_bzz.Location = new System.Drawing.Point(325, 16);
            this.tbxpef_h_bzz.Name = "tbxpef_h_bzz";
            this.tbxpef_h_bzz.Size = new System.Drawing.Size(120, 23);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(450, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 20);
            this.label4.Text = "HC标准值=C3H8×PEF";
            // 
            // buttonhighcali
            // 
            this.buttonhighcali.Visible = false;
            this.buttonhighcali.Location = new System.Drawing.Point(650, 14);
            this.buttonhighcali.Name = "buttonhighcali";
            this.buttonhighcali.Size = new System.Drawing.Size(120, 27);
            this.buttonhighcali.Text = "数据已稳定";
            this.buttonhighcali.Click += new System.EventHandler(this.buttonhighcali_Click);
            // 
            // textBox23
            // 
            this.textBox23.ReadOnly = true;
            this.textBox23.Location = new System.Drawing.Point(20, 40);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(110, 23);
            this.textBox23.Text = "HC(10-6)";
            // 
            // tbxHC_h_bzz
            // 
            this.tbxHC_h_bzz.ReadOnly = true;
            this.tbxHC_h_bzz.Location = new System.Drawing.Point(135, 40);
            this.tbxHC_h_bzz.Name = "tbxHC_h_bzz";
            this.tbxHC_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_h_scz
            // 
            this.tbxHC_h_scz.ReadOnly = true;
            this.tbxHC_h_scz.Location = new System.Drawing.Point(230, 40);
            this.tbxHC_h_scz.Name = "tbxHC_h_scz";
            this.tbxHC_h_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxHC_h_wc
            // 
            this.tbxHC_h_wc.ReadOnly = true;
            this.tbxHC_h_wc.Location = new System.Drawing.Point(325, 40);
            this.tbxHC_h_wc.Name = "tbxHC_h_wc";
            this.tbxHC_h_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox75
            // 
            this.textBox75.ReadOnly = true;
            this.textBox75.Location = new System.Drawing.Point(450, 40);
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new System.Drawing.Size(120, 23);
            this.textBox75.Text = "±4或±3%";
            // 
            // tbxHC_h_pd
            // 
            this.tbxHC_h_pd.ReadOnly = true;
            this.tbxHC_h_pd.Location = new System.Drawing.Point(575, 40);
            this.tbxHC_h_pd.Name = "tbxHC_h_pd";
            this.tbxHC_h_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox83
            // 
            this.textBox83.ReadOnly = true;
            this.textBox83.Location = new System.Drawing.Point(20, 64);
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size(110, 23);
            this.textBox83.Text = "CO(%)";
            // 
            // tbxCO_h_bzz
            // 
            this.tbxCO_h_bzz.Location = new System.Drawing.Point(135, 64);
            this.tbxCO_h_bzz.Name = "tbxCO_h_bzz";
            this.tbxCO_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_h_scz
            // 
            this.tbxCO_h_scz.ReadOnly = true;
            this.tbxCO_h_scz.Location = new System.Drawing.Point(230, 64);
            this.tbxCO_h_scz.Name = "tbxCO_h_scz";
            this.tbxCO_h_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO_h_wc
            // 
            this.tbxCO_h_wc.ReadOnly = true;
            this.tbxCO_h_wc.Location = new System.Drawing.Point(325, 64);
            this.tbxCO_h_wc.Name = "tbxCO_h_wc";
            this.tbxCO_h_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox76
            // 
            this.textBox76.ReadOnly = true;
            this.textBox76.Location = new System.Drawing.Point(450, 64);
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new System.Drawing.Size(120, 23);
            this.textBox76.Text = "±0.02或±3%";
            // 
            // tbxCO_h_pd
            // 
            this.tbxCO_h_pd.ReadOnly = true;
            this.tbxCO_h_pd.Location = new System.Drawing.Point(575, 64);
            this.tbxCO_h_pd.Name = "tbxCO_h_pd";
            this.tbxCO_h_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox73
            // 
            this.textBox73.ReadOnly = true;
            this.textBox73.Location = new System.Drawing.Point(20, 88);
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new System.Drawing.Size(110, 23);
            this.textBox73.Text = "CO2(%)";
            // 
            // tbxCO2_h_bzz
            // 
            this.tbxCO2_h_bzz.Location = new System.Drawing.Point(135, 88);
            this.tbxCO2_h_bzz.Name = "tbxCO2_h_bzz";
            this.tbxCO2_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_h_scz
            // 
            this.tbxCO2_h_scz.ReadOnly = true;
            this.tbxCO2_h_scz.Location = new System.Drawing.Point(230, 88);
            this.tbxCO2_h_scz.Name = "tbxCO2_h_scz";
            this.tbxCO2_h_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxCO2_h_wc
            // 
            this.tbxCO2_h_wc.ReadOnly = true;
            this.tbxCO2_h_wc.Location = new System.Drawing.Point(325, 88);
            this.tbxCO2_h_wc.Name = "tbxCO2_h_wc";
            this.tbxCO2_h_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox77
            // 
            this.textBox77.ReadOnly = true;
            this.textBox77.Location = new System.Drawing.Point(450, 88);
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(120, 23);
            this.textBox77.Text = "±0.3或±3%";
            // 
            // tbxCO2_h_pd
            // 
            this.tbxCO2_h_pd.ReadOnly = true;
            this.tbxCO2_h_pd.Location = new System.Drawing.Point(575, 88);
            this.tbxCO2_h_pd.Name = "tbxCO2_h_pd";
            this.tbxCO2_h_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox74
            // 
            this.textBox74.ReadOnly = true;
            this.textBox74.Location = new System.Drawing.Point(20, 112);
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new System.Drawing.Size(110, 23);
            this.textBox74.Text = "NO(10-6)";
            // 
            // tbxNO_h_bzz
            // 
            this.tbxNO_h_bzz.Location = new System.Drawing.Point(135, 112);
            this.tbxNO_h_bzz.Name = "tbxNO_h_bzz";
            this.tbxNO_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_h_scz
            // 
            this.tbxNO_h_scz.ReadOnly = true;
            this.tbxNO_h_scz.Location = new System.Drawing.Point(230, 112);
            this.tbxNO_h_scz.Name = "tbxNO_h_scz";
            this.tbxNO_h_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO_h_wc
            // 
            this.tbxNO_h_wc.ReadOnly = true;
            this.tbxNO_h_wc.Location = new System.Drawing.Point(325, 112);
            this.tbxNO_h_wc.Name = "tbxNO_h_wc";
            this.tbxNO_h_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox78
            // 
            this.textBox78.ReadOnly = true;
            this.textBox78.Location = new System.Drawing.Point(450, 112);
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new System.Drawing.Size(120, 23);
            this.textBox78.Text = "±25或±4%";
            // 
            // tbxNO_h_pd
            // 
            this.tbxNO_h_pd.ReadOnly = true;
            this.tbxNO_h_pd.Location = new System.Drawing.Point(575, 112);
            this.tbxNO_h_pd.Name = "tbxNO_h_pd";
            this.tbxNO_h_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // textBox12
            // 
            this.textBox12.ReadOnly = true;
            this.textBox12.Location = new System.Drawing.Point(20, 136);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(110, 23);
            this.textBox12.Text = "NO2(10-6)";
            // 
            // tbxNO2_h_bzz
            // 
            this.tbxNO2_h_bzz.Location = new System.Drawing.Point(135, 136);
            this.tbxNO2_h_bzz.Name = "tbxNO2_h_bzz";
            this.tbxNO2_h_bzz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_h_scz
            // 
            this.tbxNO2_h_scz.ReadOnly = true;
            this.tbxNO2_h_scz.Location = new System.Drawing.Point(230, 136);
            this.tbxNO2_h_scz.Name = "tbxNO2_h_scz";
            this.tbxNO2_h_scz.Size = new System.Drawing.Size(90, 23);
            // 
            // tbxNO2_h_wc
            // 
            this.tbxNO2_h_wc.ReadOnly = true;
            this.tbxNO2_h_wc.Location = new System.Drawing.Point(325, 136);
            this.tbxNO2_h_wc.Name = "tbxNO2_h_wc";
            this.tbxNO2_h_wc.Size = new System.Drawing.Size(120, 23);
            // 
            // textBox20
            // 
            this.textBox20.ReadOnly = true;
            this.textBox20.Location = new System.Drawing.Point(450, 136);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(120, 23);
            this.textBox20.Text = "±25或±4%";
            // 
            // tbxNO2_h_pd
            // 
            this.tbxNO2_h_pd.ReadOnly = true;
            this.tbxNO2_h_pd.Location = new System.Drawing.Point(575, 136);
            this.tbxNO2_h_pd.Name = "tbxNO2_h_pd";
            this.tbxNO2_h_pd.Size = new System.Drawing.Size(70, 23);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label88);
            this.panel1.Controls.Add(this.panelFxy_CO);
            this.panel1.Controls.Add(this.label92);
            this.panel1.Controls.Add(this.panelFxy_CO2);
            this.panel1.Controls.Add(this.label82);
            this.panel1.Controls.Add(this.panelFxy_O2);
            this.panel1.Controls.Add(this.label86);
            this.panel1.Controls.Add(this.panelFxy_HC);
            this.panel1.Controls.Add(this.label84);
            this.panel1.Controls.Add(this.panelFxy_NO);
            this.panel1.Controls.Add(this.labelNO2);
            this.panel1.Controls.Add(this.panelFxy_NO2);
            this.panel1.Controls.Add(this.label89);
            this.panel1.Controls.Add(this.panelFxy_PEF);
            this.panel1.Location = new System.Drawing.Point(808, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 232);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(10, 11);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(120, 20);
            this.label88.Text = "CO(%)";
            // 
            // panelFxy_CO
            // 
            this.panelFxy_CO.BackColor = System.Drawing.Color.Black;
            this.panelFxy_CO.Controls.Add(this.labelFxy_CO);
            this.panelFxy_CO.Location = new System.Drawing.Point(140, 6);
            this.panelFxy_CO.Name = "panelFxy_CO";
            this.panelFxy_CO.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_CO
            // 
            this.labelFxy_CO.AutoSize = true;
            this.labelFxy_CO.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_CO.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_CO.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_CO.Name = "labelFxy_CO";
            this.labelFxy_CO.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_CO.Text = "0";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 43);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(120, 20);
            this.label92.Text = "CO2(%)";
            // 
            // panelFxy_CO2
            // 
            this.panelFxy_CO2.BackColor = System.Drawing.Color.Black;
            this.panelFxy_CO2.Controls.Add(this.labelFxy_CO2);
            this.panelFxy_CO2.Location = new System.Drawing.Point(140, 38);
            this.panelFxy_CO2.Name = "panelFxy_CO2";
            this.panelFxy_CO2.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_CO2
            // 
            this.labelFxy_CO2.AutoSize = true;
            this.labelFxy_CO2.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_CO2.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_CO2.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_CO2.Name = "labelFxy_CO2";
            this.labelFxy_CO2.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_CO2.Text = "0";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 75);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(120, 20);
            this.label82.Text = "O2(%)";
            // 
            // panelFxy_O2
            // 
            this.panelFxy_O2.BackColor = System.Drawing.Color.Black;
            this.panelFxy_O2.Controls.Add(this.labelFxy_O2);
            this.panelFxy_O2.Location = new System.Drawing.Point(140, 70);
            this.panelFxy_O2.Name = "panelFxy_O2";
            this.panelFxy_O2.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_O2
            // 
            this.labelFxy_O2.AutoSize = true;
            this.labelFxy_O2.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_O2.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_O2.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_O2.Name = "labelFxy_O2";
            this.labelFxy_O2.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_O2.Text = "0";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(10, 107);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(120, 20);
            this.label86.Text = "HC(10-6)";
            // 
            // panelFxy_HC
            // 
            this.panelFxy_HC.BackColor = System.Drawing.Color.Black;
            this.panelFxy_HC.Controls.Add(this.labelFxy_HC);
            this.panelFxy_HC.Location = new System.Drawing.Point(140, 102);
            this.panelFxy_HC.Name = "panelFxy_HC";
            this.panelFxy_HC.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_HC
            // 
            this.labelFxy_HC.AutoSize = true;
            this.labelFxy_HC.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_HC.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_HC.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_HC.Name = "labelFxy_HC";
            this.labelFxy_HC.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_HC.Text = "0";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 139);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(120, 20);
            this.label84.Text = "NO(10-6)";
            // 
            // panelFxy_NO
            // 
            this.panelFxy_NO.BackColor = System.Drawing.Color.Black;
            this.panelFxy_NO.Controls.Add(this.labelFxy_NO);
            this.panelFxy_NO.Location = new System.Drawing.Point(140, 134);
            this.panelFxy_NO.Name = "panelFxy_NO";
            this.panelFxy_NO.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_NO
            // 
            this.labelFxy_NO.AutoSize = true;
            this.labelFxy_NO.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_NO.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_NO.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_NO.Name = "labelFxy_NO";
            this.labelFxy_NO.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_NO.Text = "0";
            // 
            // labelNO2
            // 
            this.labelNO2.AutoSize = true;
            this.labelNO2.Location = new System.Drawing.Point(10, 171);
            this.labelNO2.Name = "labelNO2";
            this.labelNO2.Size = new System.Drawing.Size(120, 20);
            this.labelNO2.Text = "NO2(10-6)";
            // 
            // panelFxy_NO2
            // 
            this.panelFxy_NO2.BackColor = System.Drawing.Color.Black;
            this.panelFxy_NO2.Controls.Add(this.labelFxy_NO2);
            this.panelFxy_NO2.Location = new System.Drawing.Point(140, 166);
            this.panelFxy_NO2.Name = "panelFxy_NO2";
            this.panelFxy_NO2.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_NO2
            // 
            this.labelFxy_NO2.AutoSize = true;
            this.labelFxy_NO2.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_NO2.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_NO2.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_NO2.Name = "labelFxy_NO2";
            this.labelFxy_NO2.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_NO2.Text = "0";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 203);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(120, 20);
            this.label89.Text = "PEF";
            // 
            // panelFxy_PEF
            // 
            this.panelFxy_PEF.BackColor = System.Drawing.Color.Black;
            this.panelFxy_PEF.Controls.Add(this.labelFxy_PEF);
            this.panelFxy_PEF.Location = new System.Drawing.Point(140, 198);
            this.panelFxy_PEF.Name = "panelFxy_PEF";
            this.panelFxy_PEF.Size = new System.Drawing.Size(260, 28);
            // 
            // labelFxy_PEF
            // 
            this.labelFxy_PEF.AutoSize = true;
            this.labelFxy_PEF.ForeColor = System.Drawing.Color.Lime;
            this.labelFxy_PEF.Font = new System.Drawing.Font("SimSun", 14F);
            this.labelFxy_PEF.Location = new System.Drawing.Point(100, 2);
            this.labelFxy_PEF.Name = "labelFxy_PEF";
            this.labelFxy_PEF.Size = new System.Drawing.Size(40, 24);
            this.labelFxy_PEF.Text = "0";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panelItem);
            this.panel2.Controls.Add(this.panelTs);
            this.panel2.Controls.Add(this.panelZero);
            this.panel2.Controls.Add(this.panelLow);
            this.panel2.Controls.Add(this.panelMidLow);
            this.panel2.Controls.Add(this.panelMidHigh);
            this.panel2.Controls.Add(this.panelHigh);
            this.panel2.Location = new System.Drawing.Point(808, 292);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 196);
            // 
            // panelItem
            // 
            this.panelItem.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelItem.Controls.Add(this.labelItem);
            this.panelItem.Location = new System.Drawing.Point(8, 6);
            this.panelItem.Name = "panelItem";
            this.panelItem.Size = new System.Drawing.Size(400, 30);
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelItem.Location = new System.Drawing.Point(4, 5);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(100, 20);
            this.labelItem.Text = "五点检查";
            // 
            // panelTs
            // 
            this.panelTs.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelTs.Controls.Add(this.labelTs);
            this.panelTs.Location = new System.Drawing.Point(8, 40);
            this.panelTs.Name = "panelTs";
            this.panelTs.Size = new System.Drawing.Size(400, 40);
            // 
            // labelTs
            // 
            this.labelTs.AutoSize = true;
            this.labelTs.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelTs.Location = new System.Drawing.Point(4, 10);
            this.labelTs.Name = "labelTs";
            this.labelTs.Size = new System.Drawing.Size(100, 20);
            this.labelTs.Text = "请选择检查项目";
            // 
            // panelZero
            // 
            this.panelZero.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelZero.Controls.Add(this.labelZero);
            this.panelZero.Location = new System.Drawing.Point(8, 86);
            this.panelZero.Name = "panelZero";
            this.panelZero.Size = new System.Drawing.Size(196, 30);
            // 
            // labelZero
            // 
            this.labelZero.AutoSize = true;
            this.labelZero.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelZero.Location = new System.Drawing.Point(4, 5);
            this.labelZero.Name = "labelZero";
            this.labelZero.Size = new System.Drawing.Size(100, 20);
            this.labelZero.Text = "零气：未完成";
            // 
            // panelLow
            // 
            this.panelLow.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelLow.Controls.Add(this.labelLow);
            this.panelLow.Location = new System.Drawing.Point(212, 86);
            this.panelLow.Name = "panelLow";
            this.panelLow.Size = new System.Drawing.Size(196, 30);
            // 
            // labelLow
            // 
            this.labelLow.AutoSize = true;
            this.labelLow.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelLow.Location = new System.Drawing.Point(4, 5);
            this.labelLow.Name = "labelLow";
            this.labelLow.Size = new System.Drawing.Size(100, 20);
            this.labelLow.Text = "低气：未完成";
            // 
            // panelMidLow
            // 
            this.panelMidLow.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelMidLow.Controls.Add(this.labelMidLow);
            this.panelMidLow.Location = new System.Drawing.Point(8, 120);
            this.panelMidLow.Name = "panelMidLow";
            this.panelMidLow.Size = new System.Drawing.Size(196, 30);
            // 
            // labelMidLow
            // 
            this.labelMidLow.AutoSize = true;
            this.labelMidLow.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelMidLow.Location = new System.Drawing.Point(4, 5);
            this.labelMidLow.Name = "labelMidLow";
            this.labelMidLow.Size = new System.Drawing.Size(100, 20);
            this.labelMidLow.Text = "中低气：未完成";
            // 
            // panelMidHigh
            // 
            this.panelMidHigh.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelMidHigh.Controls.Add(this.labelMidHigh);
            this.panelMidHigh.Location = new System.Drawing.Point(212, 120);
            this.panelMidHigh.Name = "panelMidHigh";
            this.panelMidHigh.Size = new System.Drawing.Size(196, 30);
            // 
            // labelMidHigh
            // 
            this.labelMidHigh.AutoSize = true;
            this.labelMidHigh.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelMidHigh.Location = new System.Drawing.Point(4, 5);
            this.labelMidHigh.Name = "labelMidHigh";
            this.labelMidHigh.Size = new System.Drawing.Size(100, 20);
            this.labelMidHigh.Text = "中高气：未完成";
            // 
            // panelHigh
            // 
            this.panelHigh.BackColor = System.Drawing.Color.FromArgb(185, 211, 238);
            this.panelHigh.Controls.Add(this.labelHigh);
            this.panelHigh.Location = new System.Drawing.Point(8, 154);
            this.panelHigh.Name = "panelHigh";
            this.panelHigh.Size = new System.Drawing.Size(196, 30);
            // 
            // labelHigh
            // 
            this.labelHigh.AutoSize = true;
            this.labelHigh.Font = new System.Drawing.Font("SimSun", 12F);
            this.labelHigh.Location = new System.Drawing.Point(4, 5);
            this.labelHigh.Name = "labelHigh";
            this.labelHigh.Size = new System.Drawing.Size(100, 20);
            this.labelHigh.Text = "高气：未完成";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonTest);
            this.panel3.Controls.Add(this.buttonStart);
            this.panel3.Controls.Add(this.buttonStop);
            this.panel3.Controls.Add(this.buttonQuit);
            this.panel3.Controls.Add(this.buttonZero);
            this.panel3.Controls.Add(this.buttonLow);
            this.panel3.Controls.Add(this.buttonMidLow);
            this.panel3.Controls.Add(this.buttonMidHigh);
            this.panel3.Controls.Add(this.buttonHigh);
            this.panel3.Controls.Add(this.buttonSavedata);
            this.panel3.Location = new System.Drawing.Point(808, 494);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 124);
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(6, 6);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(98, 32);
            this.buttonTest.Text = "开始检查";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(108, 6);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(98, 32);
            this.buttonStart.Text = "泄漏检查";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(210, 6);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(98, 32);
            this.buttonStop.Text = "停止";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonQuit
            // 
            this.buttonQuit.Location = new System.Drawing.Point(312, 6);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(98, 32);
            this.buttonQuit.Text = "退出";
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);
            // 
            // buttonZero
            // 
            this.buttonZero.Location = new System.Drawing.Point(6, 44);
            this.buttonZero.Name = "buttonZero";
            this.buttonZero.Size = new System.Drawing.Size(98, 32);
            this.buttonZero.Text = "零气检查";
            this.buttonZero.Click += new System.EventHandler(this.buttonZero_Click);
            // 
            // buttonLow
            // 
            this.buttonLow.Location = new System.Drawing.Point(108, 44);
            this.buttonLow.Name = "buttonLow";
            this.buttonLow.Size = new System.Drawing.Size(98, 32);
            this.buttonLow.Text = "低气检查";
            this.buttonLow.Click += new System.EventHandler(this.buttonLow_Click);
            // 
            // buttonMidLow
            // 
            this.buttonMidLow.Location = new System.Drawing.Point(210, 44);
            this.buttonMidLow.Name = "buttonMidLow";
            this.buttonMidLow.Size = new System.Drawing.Size(98, 32);
            this.buttonMidLow.Text = "中低气检查";
            this.buttonMidLow.Click += new System.EventHandler(this.buttonMidLow_Click);
            // 
            // buttonMidHigh
            // 
            this.buttonMidHigh.Location = new System.Drawing.Point(312, 44);
            this.buttonMidHigh.Name = "buttonMidHigh";
            this.buttonMidHigh.Size = new System.Drawing.Size(98, 32);
            this.buttonMidHigh.Text = "中高气检查";
            this.buttonMidHigh.Click += new System.EventHandler(this.buttonMidHigh_Click);
            // 
            // buttonHigh
            // 
            this.buttonHigh.Location = new System.Drawing.Point(6, 82);
            this.buttonHigh.Name = "buttonHigh";
            this.buttonHigh.Size = new System.Drawing.Size(98, 32);
            this.buttonHigh.Text = "高气检查";
            this.buttonHigh.Click += new System.EventHandler(this.buttonHigh_Click);
            // 
            // buttonSavedata
            // 
            this.buttonSavedata.Location = new System.Drawing.Point(108, 82);
            this.buttonSavedata.Name = "buttonSavedata";
            this.buttonSavedata.Size = new System.Drawing.Size(98, 32);
            this.buttonSavedata.Text = "保存数据";
            this.buttonSavedata.Click += new System.EventHandler(this.buttonSavedata_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.button6);
            this.panel7.Controls.Add(this.button7);
            this.panel7.Controls.Add(this.button8);
            this.panel7.Controls.Add(this.button9);
            this.panel7.Controls.Add(this.button10);
            this.panel7.Controls.Add(this.button11);
            this.panel7.Controls.Add(this.button12);
            this.panel7.Location = new System.Drawing.Point(808, 624);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(420, 84);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(98, 32);
            this.button6.Text = "调零";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(108, 6);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(98, 32);
            this.button7.Text = "放水";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(210, 6);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(98, 32);
            this.button8.Text = "抽泵开关";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(312, 6);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(98, 32);
            this.button9.Text = "通检查气";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(6, 44);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(98, 32);
            this.button10.Text = "通标气";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(108, 44);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(98, 32);
            this.button11.Text = "通零气";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(210, 44);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(98, 32);
            this.button12.Text = "停止放水";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.radioButton1);
            this.panel8.Controls.Add(this.radioButton2);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Location = new System.Drawing.Point(808, 714);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(420, 76);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(10, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(240, 24);
            this.radioButton1.Text = "五气(HC/CO/CO2/O2/NO)";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(260, 6);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(140, 24);
            this.radioButton2.Text = "含NO2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 34);
            this.label8.Text = "F5-F10：按框内数值重新判定\r\nF12：解锁实测值输入";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fqyFiveCheck
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1240, 846);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label99);
            this.Controls.Add(this.label97);
            this.Controls.Add(this.label94);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Font = new System.Drawing.Font("SimSun", 10.5F);
            this.KeyPreview = true;
            this.Name = "fqyFiveCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "废气分析仪五点检查";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fqyFiveCheck_FormClosing);
            this.Load += new System.EventHandler(this.fqyFiveCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fqyFiveCheck_KeyDown);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelHigh.ResumeLayout(false);
            this.panelHigh.PerformLayout();
            this.panelMidHigh.ResumeLayout(false);
            this.panelMidHigh.PerformLayout();
            this.panelMidLow.ResumeLayout(false);
            this.panelMidLow.PerformLayout();
            this.panelLow.ResumeLayout(false);
            this.panelLow.PerformLayout();
            this.panelZero.ResumeLayout(false);
            this.panelZero.PerformLayout();
            this.panelTs.ResumeLayout(false);
            this.panelTs.PerformLayout();
            this.panelItem.ResumeLayout(false);
            this.panelItem.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panelFxy_PEF.ResumeLayout(false);
            this.panelFxy_PEF.PerformLayout();
            this.panelFxy_NO2.ResumeLayout(false);
            this.panelFxy_NO2.PerformLayout();
            this.panelFxy_NO.ResumeLayout(false);
            this.panelFxy_NO.PerformLayout();
            this.panelFxy_HC.ResumeLayout(false);
            this.panelFxy_HC.PerformLayout();
            this.panelFxy_O2.ResumeLayout(false);
            this.panelFxy_O2.PerformLayout();
            this.panelFxy_CO2.ResumeLayout(false);
            this.panelFxy_CO2.PerformLayout();
            this.panelFxy_CO.ResumeLayout(false);
            this.panelFxy_CO.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
