/*
 * Shows one instrument's settings from the equipment configuration in a small form and writes them
 * back when Save is clicked. LzSet_Load reads the configuration into equipconfig and fills the
 * controls. button1_Click builds an edited copy of that object, logs old against new, and writes
 * the copy. equipconfig therefore holds the values as loaded and is the baseline for the log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class LzSet : Form
{
	private carinfor.equipmentConfigInfdata equipconfig = new carinfor.equipmentConfigInfdata();

	private carinfor.configIni configini = new carinfor.configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxLZCKPZZ;

	private Label label177;

	private TextBox textBoxLZYDJADD;

	private Label label176;

	private ComboBox comboBoxLZYDJXH;

	private Label label61;

	private ComboBox comboBoxLZYDJCK;

	private Label label62;

	public LzSet()
	{
		InitializeComponent();
	}

	private void LzSet_Load(object sender, EventArgs e)
	{
		// The configuration is read again on every Load, so the form always starts from what is
		// stored.
		equipconfig = configini.getEquipConfigIni();
		comboBoxLZYDJCK.Text = equipconfig.Lzydjck;
		if (!equipconfig.Lzydjifpz)
		{
			comboBoxLZYDJXH.Text = "无";
		}
		else
		{
			comboBoxLZYDJXH.Text = equipconfig.Lzydjxh;
		}
		comboBoxLZCKPZZ.Text = equipconfig.Lzckpzz;
		textBoxLZYDJADD.Text = equipconfig.lzydjadd;
	}

	private void button1_Click(object sender, EventArgs e)
	{
		// Edits go into a copy so equipconfig keeps the pre-edit values for saveLog, and fields
		// with no control here are carried over unchanged.
		carinfor.equipmentConfigInfdata destinationInf = new carinfor.equipmentConfigInfdata().CopyFrom(equipconfig);
		// Choosing "无" only clears the flag; model, port and address stay as loaded, so edits to
		// port or address are not saved in this case.
		if (comboBoxLZYDJXH.Text == "无")
		{
			destinationInf.Lzydjifpz = false;
		}
		else
		{
			destinationInf.Lzydjifpz = true;
			destinationInf.Lzydjxh = comboBoxLZYDJXH.Text;
			destinationInf.Lzydjck = comboBoxLZYDJCK.Text;
			destinationInf.lzydjadd = textBoxLZYDJADD.Text;
		}
		// The serial setting is saved in both branches.
		destinationInf.Lzckpzz = comboBoxLZCKPZZ.Text;
		// The log entry is written before the write attempt, so it is recorded even when saving
		// fails.
		settingform.saveLog("检测配置参数", equipconfig, destinationInf);
		// equipconfig is not replaced after a successful save, so a second click logs against the
		// load-time values again.
		if (configini.writeEquipmentConfig(destinationInf))
		{
			MessageBox.Show("保存成功.", "系统提示");
		}
		else
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		button1 = new System.Windows.Forms.Button();
		panel1 = new System.Windows.Forms.Panel();
		panel2 = new System.Windows.Forms.Panel();
		comboBoxLZCKPZZ = new System.Windows.Forms.ComboBox();
		label177 = new System.Windows.Forms.Label();
		textBoxLZYDJADD = new System.Windows.Forms.TextBox();
		label176 = new System.Windows.Forms.Label();
		comboBoxLZYDJXH = new System.Windows.Forms.ComboBox();
		label61 = new System.Windows.Forms.Label();
		comboBoxLZYDJCK = new System.Windows.Forms.ComboBox();
		label62 = new System.Windows.Forms.Label();
		panel1.SuspendLayout();
		panel2.SuspendLayout();
		SuspendLayout();
		button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		button1.ForeColor = System.Drawing.Color.Black;
		button1.Location = new System.Drawing.Point(292, 8);
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(117, 32);
		button1.TabIndex = 305;
		button1.Text = "保存";
		button1.UseVisualStyleBackColor = true;
		button1.Click += new System.EventHandler(button1_Click);
		panel1.Controls.Add(button1);
		panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		panel1.ForeColor = System.Drawing.Color.Black;
		panel1.Location = new System.Drawing.Point(0, 405);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(416, 45);
		panel1.TabIndex = 316;
		panel2.AutoScroll = true;
		panel2.Controls.Add(comboBoxLZCKPZZ);
		panel2.Controls.Add(label177);
		panel2.Controls.Add(textBoxLZYDJADD);
		panel2.Controls.Add(label176);
		panel2.Controls.Add(comboBoxLZYDJXH);
		panel2.Controls.Add(label61);
		panel2.Controls.Add(comboBoxLZYDJCK);
		panel2.Controls.Add(label62);
		panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		panel2.ForeColor = System.Drawing.Color.Black;
		panel2.Location = new System.Drawing.Point(0, 0);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(416, 405);
		panel2.TabIndex = 318;
		comboBoxLZCKPZZ.Font = new System.Drawing.Font("宋体", 9f);
		comboBoxLZCKPZZ.ForeColor = System.Drawing.Color.Black;
		comboBoxLZCKPZZ.FormattingEnabled = true;
		comboBoxLZCKPZZ.Items.AddRange(new object[4] { "9600,N,8,1", "4800,N,8,1", "300,N,8,2", "9600,N,8,2" });
		comboBoxLZCKPZZ.Location = new System.Drawing.Point(192, 88);
		comboBoxLZCKPZZ.Margin = new System.Windows.Forms.Padding(4);
		comboBoxLZCKPZZ.Name = "comboBoxLZCKPZZ";
		comboBoxLZCKPZZ.Size = new System.Drawing.Size(200, 26);
		comboBoxLZCKPZZ.TabIndex = 173;
		label177.AutoSize = true;
		label177.BackColor = System.Drawing.Color.Transparent;
		label177.Font = new System.Drawing.Font("宋体", 9f);
		label177.ForeColor = System.Drawing.Color.Black;
		label177.Location = new System.Drawing.Point(14, 92);
		label177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label177.Name = "label177";
		label177.Size = new System.Drawing.Size(80, 18);
		label177.TabIndex = 174;
		label177.Text = "串口配置";
		textBoxLZYDJADD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxLZYDJADD.Font = new System.Drawing.Font("宋体", 9f);
		textBoxLZYDJADD.ForeColor = System.Drawing.Color.Black;
		textBoxLZYDJADD.Location = new System.Drawing.Point(192, 124);
		textBoxLZYDJADD.Margin = new System.Windows.Forms.Padding(4);
		textBoxLZYDJADD.Name = "textBoxLZYDJADD";
		textBoxLZYDJADD.Size = new System.Drawing.Size(200, 28);
		textBoxLZYDJADD.TabIndex = 171;
		label176.AutoSize = true;
		label176.BackColor = System.Drawing.Color.Transparent;
		label176.Font = new System.Drawing.Font("宋体", 9f);
		label176.ForeColor = System.Drawing.Color.Black;
		label176.Location = new System.Drawing.Point(14, 128);
		label176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label176.Name = "label176";
		label176.Size = new System.Drawing.Size(98, 18);
		label176.TabIndex = 172;
		label176.Text = "滤纸计地址";
		comboBoxLZYDJXH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboBoxLZYDJXH.Font = new System.Drawing.Font("宋体", 9f);
		comboBoxLZYDJXH.ForeColor = System.Drawing.Color.Black;
		comboBoxLZYDJXH.FormattingEnabled = true;
		comboBoxLZYDJXH.Items.AddRange(new object[4] { "无", "yd_1", "fby_201", "WYD180" });
		comboBoxLZYDJXH.Location = new System.Drawing.Point(192, 16);
		comboBoxLZYDJXH.Margin = new System.Windows.Forms.Padding(4);
		comboBoxLZYDJXH.Name = "comboBoxLZYDJXH";
		comboBoxLZYDJXH.Size = new System.Drawing.Size(200, 26);
		comboBoxLZYDJXH.TabIndex = 167;
		label61.AutoSize = true;
		label61.BackColor = System.Drawing.Color.Transparent;
		label61.Font = new System.Drawing.Font("宋体", 9f);
		label61.ForeColor = System.Drawing.Color.Black;
		label61.Location = new System.Drawing.Point(14, 20);
		label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label61.Name = "label61";
		label61.Size = new System.Drawing.Size(98, 18);
		label61.TabIndex = 168;
		label61.Text = "滤纸计型号";
		comboBoxLZYDJCK.Font = new System.Drawing.Font("宋体", 9f);
		comboBoxLZYDJCK.ForeColor = System.Drawing.Color.Black;
		comboBoxLZYDJCK.FormattingEnabled = true;
		comboBoxLZYDJCK.Items.AddRange(new object[6] { "COM1", "COM2", "COM3", "COM4", "COM5", "COM6" });
		comboBoxLZYDJCK.Location = new System.Drawing.Point(192, 52);
		comboBoxLZYDJCK.Margin = new System.Windows.Forms.Padding(4);
		comboBoxLZYDJCK.Name = "comboBoxLZYDJCK";
		comboBoxLZYDJCK.Size = new System.Drawing.Size(200, 26);
		comboBoxLZYDJCK.TabIndex = 169;
		label62.AutoSize = true;
		label62.BackColor = System.Drawing.Color.Transparent;
		label62.Font = new System.Drawing.Font("宋体", 9f);
		label62.ForeColor = System.Drawing.Color.Black;
		label62.Location = new System.Drawing.Point(14, 56);
		label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label62.Name = "label62";
		label62.Size = new System.Drawing.Size(98, 18);
		label62.TabIndex = 170;
		label62.Text = "滤纸计串口";
		base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 18f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(416, 450);
		base.Controls.Add(panel2);
		base.Controls.Add(panel1);
		base.Name = "LzSet";
		Text = "LzSet";
		base.Load += new System.EventHandler(LzSet_Load);
		panel1.ResumeLayout(false);
		panel2.ResumeLayout(false);
		panel2.PerformLayout();
		ResumeLayout(false);
	}
}
