/*
 * Edits the Ydj fields of the equipment configuration. YdjSet_Load shows the values read by
 * configIni.getEquipConfigIni. button1_Click copies that snapshot, applies the controls, logs old
 * against new and writes the copy with writeEquipmentConfig.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class YdjSet : Form
{
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxYdjXh;

	private ComboBox comboBoxYdjCk;

	private ComboBox comboBoxYdjCkpz;

	private TextBox textBoxYdjL;

	private CheckBox checkBoxYdjNhSelfUse;

	public YdjSet()
	{
		InitializeComponent();
	}

	private void YdjSet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		// With Ydjifpz false the box shows 无 whatever model is stored, so saving unchanged keeps
		// the flag off.
		comboBoxYdjXh.Text = equipconfig.Ydjifpz ? equipconfig.Ydjxh : "无";
		comboBoxYdjCk.Text = equipconfig.Ydjck;
		comboBoxYdjCkpz.Text = equipconfig.Ydjckpzz;
		textBoxYdjL.Text = equipconfig.YdjL.ToString();
		checkBoxYdjNhSelfUse.Checked = equipconfig.isYdjNhSelfUse;
	}

	private void button1_Click(object sender, EventArgs e)
	{
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		// As in LzSet, 无 only clears the flag and the model and port keep their old values.
		if (comboBoxYdjXh.Text == "无")
		{
			destinationInf.Ydjifpz = false;
		}
		else
		{
			destinationInf.Ydjifpz = true;
			destinationInf.Ydjxh = comboBoxYdjXh.Text;
			destinationInf.Ydjck = comboBoxYdjCk.Text;
		}
		// The port configuration is written in both branches, even when 无 is chosen.
		destinationInf.Ydjckpzz = comboBoxYdjCkpz.Text;
		try
		{
			// Only YdjL is parsed; on a bad number the method returns before any log or write.
			destinationInf.YdjL = double.Parse(textBoxYdjL.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		destinationInf.isYdjNhSelfUse = checkBoxYdjNhSelfUse.Checked;
		// Logged before writing, so a failed write still leaves a log entry.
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
		button1 = new Button();
		panel1 = new Panel();
		panel2 = new Panel();
		comboBoxYdjXh = PageLayout.Row(panel2, "烟度计型号", PageLayout.Combo(false, "无", "mqy_200", "mqy_201", "mqy_202", "flb_100", "fty_100", "nht_1", "EMS_100", "CDF5000"));
		comboBoxYdjCk = PageLayout.Row(panel2, "烟度计串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxYdjCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		textBoxYdjL = PageLayout.Row(panel2, "光通道有效长度L", new TextBox());
		checkBoxYdjNhSelfUse = PageLayout.Row(panel2, "南华自用协议", new CheckBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "YdjSet";
		Text = "YdjSet";
		Load += YdjSet_Load;
	}
}
