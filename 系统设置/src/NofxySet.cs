/*
 * Shows the NOx analyser settings from the equipment configuration in a form and writes them back
 * when Save is clicked. NofxySet_Load reads the configuration into equipconfig, fills the
 * controls, and shows the zero-mode group only for some areas and posts. button1_Click copies
 * equipconfig, applies the control values, logs the change and writes the copy. equipconfig stays
 * as loaded and serves as the logging baseline.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class NofxySet : Form
{
	private carinfor.equipmentConfigInfdata equipconfig = new carinfor.equipmentConfigInfdata();

	private carinfor.configIni configini = new carinfor.configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private CheckBox checkBoxNOxIsContainYDJ;

	private ComboBox comboBoxNOxCkpz;

	private Label label171;

	private ComboBox comboBoxNOxXh;

	private Label label172;

	private ComboBox comboBoxNOxCk;

	private Label label173;

	private Label label297;

	private ComboBox comboBoxNOxFxyZeroMode;

	private GroupBox groupBoxAdmin;

	public NofxySet()
	{
		InitializeComponent();
	}

	private void NofxySet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		if (!equipconfig.NOxifpz)
		{
			comboBoxNOxXh.Text = "无";
		}
		else
		{
			comboBoxNOxXh.Text = equipconfig.NOxXh;
		}
		comboBoxNOxCk.Text = equipconfig.NOxCk;
		comboBoxNOxCkpz.Text = equipconfig.NOxCkpz;
		checkBoxNOxIsContainYDJ.Checked = equipconfig.NOxIsContainYDJ;
		// The enum's integer value is used as the list index, so the two item entries must stay in
		// the same order as Enum_ZeroMode; a value outside 0 to 1 throws
		// ArgumentOutOfRangeException.
		comboBoxNOxFxyZeroMode.SelectedIndex = (int)equipconfig.NOxFxyZeroMode;
		// Visible only when config_area is not "武汉" and post is "6" or "7".
		groupBoxAdmin.Visible = settingform.config_area != "武汉" && (settingform.post == "6" || settingform.post == "7");
	}

	private void button1_Click(object sender, EventArgs e)
	{
		// Copy so equipconfig keeps the loaded values for saveLog, and unshown fields pass through
		// unchanged.
		carinfor.equipmentConfigInfdata destinationInf = new carinfor.equipmentConfigInfdata().CopyFrom(equipconfig);
		// With "无" only the flag is cleared; model and port keep their loaded values and port
		// edits are dropped.
		if (comboBoxNOxXh.Text == "无")
		{
			destinationInf.NOxifpz = false;
		}
		else
		{
			destinationInf.NOxifpz = true;
			destinationInf.NOxXh = comboBoxNOxXh.Text;
			destinationInf.NOxCk = comboBoxNOxCk.Text;
		}
		// These three values are saved whatever the model. When the group is hidden, the zero-mode
		// combo still holds the loaded value, so it is written back unchanged.
		destinationInf.NOxCkpz = comboBoxNOxCkpz.Text;
		destinationInf.NOxIsContainYDJ = checkBoxNOxIsContainYDJ.Checked;
		destinationInf.NOxFxyZeroMode = (Enum_ZeroMode)comboBoxNOxFxyZeroMode.SelectedIndex;
		// The log is written before the save attempt, so failed saves are logged too.
		settingform.saveLog("检测配置参数", equipconfig, destinationInf);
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
		label297 = new System.Windows.Forms.Label();
		comboBoxNOxFxyZeroMode = new System.Windows.Forms.ComboBox();
		checkBoxNOxIsContainYDJ = new System.Windows.Forms.CheckBox();
		comboBoxNOxCkpz = new System.Windows.Forms.ComboBox();
		label171 = new System.Windows.Forms.Label();
		comboBoxNOxXh = new System.Windows.Forms.ComboBox();
		label172 = new System.Windows.Forms.Label();
		comboBoxNOxCk = new System.Windows.Forms.ComboBox();
		label173 = new System.Windows.Forms.Label();
		groupBoxAdmin = new System.Windows.Forms.GroupBox();
		panel1.SuspendLayout();
		panel2.SuspendLayout();
		groupBoxAdmin.SuspendLayout();
		SuspendLayout();
		button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		button1.ForeColor = System.Drawing.Color.Black;
		button1.Location = new System.Drawing.Point(416, 8);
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
		panel1.Size = new System.Drawing.Size(538, 45);
		panel1.TabIndex = 314;
		panel2.AutoScroll = true;
		panel2.Controls.Add(groupBoxAdmin);
		panel2.Controls.Add(checkBoxNOxIsContainYDJ);
		panel2.Controls.Add(comboBoxNOxCkpz);
		panel2.Controls.Add(label171);
		panel2.Controls.Add(comboBoxNOxXh);
		panel2.Controls.Add(label172);
		panel2.Controls.Add(comboBoxNOxCk);
		panel2.Controls.Add(label173);
		panel2.Dock = System.Windows.Forms.DockStyle.Fill;
		panel2.ForeColor = System.Drawing.Color.Black;
		panel2.Location = new System.Drawing.Point(0, 0);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(538, 405);
		panel2.TabIndex = 316;
		label297.AutoSize = true;
		label297.BackColor = System.Drawing.Color.Transparent;
		label297.Font = new System.Drawing.Font("SimSun", 9f);
		label297.ForeColor = System.Drawing.Color.Black;
		label297.Location = new System.Drawing.Point(10, 41);
		label297.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label297.Name = "label297";
		label297.Size = new System.Drawing.Size(80, 18);
		label297.TabIndex = 220;
		label297.Text = "调零模式";
		comboBoxNOxFxyZeroMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboBoxNOxFxyZeroMode.Font = new System.Drawing.Font("SimSun", 9f);
		comboBoxNOxFxyZeroMode.ForeColor = System.Drawing.Color.Black;
		comboBoxNOxFxyZeroMode.FormattingEnabled = true;
		comboBoxNOxFxyZeroMode.Items.AddRange(new object[2] { "零气调零", "空气调零" });
		comboBoxNOxFxyZeroMode.Location = new System.Drawing.Point(210, 37);
		comboBoxNOxFxyZeroMode.Margin = new System.Windows.Forms.Padding(4);
		comboBoxNOxFxyZeroMode.Name = "comboBoxNOxFxyZeroMode";
		comboBoxNOxFxyZeroMode.Size = new System.Drawing.Size(200, 26);
		comboBoxNOxFxyZeroMode.TabIndex = 219;
		checkBoxNOxIsContainYDJ.AutoSize = true;
		checkBoxNOxIsContainYDJ.BackColor = System.Drawing.Color.Transparent;
		checkBoxNOxIsContainYDJ.Font = new System.Drawing.Font("SimSun", 9f);
		checkBoxNOxIsContainYDJ.ForeColor = System.Drawing.Color.Black;
		checkBoxNOxIsContainYDJ.Location = new System.Drawing.Point(25, 129);
		checkBoxNOxIsContainYDJ.Margin = new System.Windows.Forms.Padding(4);
		checkBoxNOxIsContainYDJ.Name = "checkBoxNOxIsContainYDJ";
		checkBoxNOxIsContainYDJ.Size = new System.Drawing.Size(178, 22);
		checkBoxNOxIsContainYDJ.TabIndex = 218;
		checkBoxNOxIsContainYDJ.Text = "该仪器连接烟度计";
		checkBoxNOxIsContainYDJ.UseVisualStyleBackColor = false;
		comboBoxNOxCkpz.Font = new System.Drawing.Font("SimSun", 9f);
		comboBoxNOxCkpz.ForeColor = System.Drawing.Color.Black;
		comboBoxNOxCkpz.FormattingEnabled = true;
		comboBoxNOxCkpz.Items.AddRange(new object[4] { "9600,N,8,1", "4800,N,8,1", "2400,N,8,1", "1200,N,8,1" });
		comboBoxNOxCkpz.Location = new System.Drawing.Point(222, 90);
		comboBoxNOxCkpz.Margin = new System.Windows.Forms.Padding(4);
		comboBoxNOxCkpz.Name = "comboBoxNOxCkpz";
		comboBoxNOxCkpz.Size = new System.Drawing.Size(200, 26);
		comboBoxNOxCkpz.TabIndex = 216;
		label171.AutoSize = true;
		label171.BackColor = System.Drawing.Color.Transparent;
		label171.Font = new System.Drawing.Font("SimSun", 9f);
		label171.ForeColor = System.Drawing.Color.Black;
		label171.Location = new System.Drawing.Point(22, 93);
		label171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label171.Name = "label171";
		label171.Size = new System.Drawing.Size(80, 18);
		label171.TabIndex = 217;
		label171.Text = "串口配置";
		comboBoxNOxXh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		comboBoxNOxXh.Font = new System.Drawing.Font("SimSun", 9f);
		comboBoxNOxXh.ForeColor = System.Drawing.Color.Black;
		comboBoxNOxXh.FormattingEnabled = true;
		comboBoxNOxXh.Items.AddRange(new object[8] { "无", "mqw_5102", "fln_210", "nht_610", "mka_503", "vgt_100", "mqw_5102z", "mka_503v20" });
		comboBoxNOxXh.Location = new System.Drawing.Point(222, 18);
		comboBoxNOxXh.Margin = new System.Windows.Forms.Padding(4);
		comboBoxNOxXh.Name = "comboBoxNOxXh";
		comboBoxNOxXh.Size = new System.Drawing.Size(200, 26);
		comboBoxNOxXh.TabIndex = 212;
		label172.AutoSize = true;
		label172.BackColor = System.Drawing.Color.Transparent;
		label172.Font = new System.Drawing.Font("SimSun", 9f);
		label172.ForeColor = System.Drawing.Color.Black;
		label172.Location = new System.Drawing.Point(22, 21);
		label172.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label172.Name = "label172";
		label172.Size = new System.Drawing.Size(125, 18);
		label172.TabIndex = 213;
		label172.Text = "柴油NOx测量仪";
		comboBoxNOxCk.Font = new System.Drawing.Font("SimSun", 9f);
		comboBoxNOxCk.ForeColor = System.Drawing.Color.Black;
		comboBoxNOxCk.FormattingEnabled = true;
		comboBoxNOxCk.Items.AddRange(new object[6] { "COM1", "COM2", "COM3", "COM4", "COM5", "COM6" });
		comboBoxNOxCk.Location = new System.Drawing.Point(222, 54);
		comboBoxNOxCk.Margin = new System.Windows.Forms.Padding(4);
		comboBoxNOxCk.Name = "comboBoxNOxCk";
		comboBoxNOxCk.Size = new System.Drawing.Size(200, 26);
		comboBoxNOxCk.TabIndex = 214;
		label173.AutoSize = true;
		label173.BackColor = System.Drawing.Color.Transparent;
		label173.Font = new System.Drawing.Font("SimSun", 9f);
		label173.ForeColor = System.Drawing.Color.Black;
		label173.Location = new System.Drawing.Point(22, 57);
		label173.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label173.Name = "label173";
		label173.Size = new System.Drawing.Size(98, 18);
		label173.TabIndex = 215;
		label173.Text = "测量仪串口";
		groupBoxAdmin.Controls.Add(comboBoxNOxFxyZeroMode);
		groupBoxAdmin.Controls.Add(label297);
		groupBoxAdmin.Location = new System.Drawing.Point(25, 172);
		groupBoxAdmin.Name = "groupBoxAdmin";
		groupBoxAdmin.Size = new System.Drawing.Size(433, 138);
		groupBoxAdmin.TabIndex = 221;
		groupBoxAdmin.TabStop = false;
		groupBoxAdmin.Text = "参数设置";
		base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 18f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(538, 450);
		base.Controls.Add(panel2);
		base.Controls.Add(panel1);
		base.Name = "NofxySet";
		Text = "NofxySet";
		base.Load += new System.EventHandler(NofxySet_Load);
		panel1.ResumeLayout(false);
		panel2.ResumeLayout(false);
		panel2.PerformLayout();
		groupBoxAdmin.ResumeLayout(false);
		groupBoxAdmin.PerformLayout();
		ResumeLayout(false);
	}
}
