/*
 * Edits the Yhy fields and ywBaseValue of the equipment configuration. YwjSet_Load shows the
 * stored values. button1_Click copies the loaded snapshot, applies the controls, logs old against
 * new and writes the copy with writeEquipmentConfig.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class YwjSet : Form
{
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxYhyXh;

	private ComboBox comboBoxYhyCk;

	private ComboBox comboBoxYhyCkpz;

	private TextBox textBoxYwBaseValue;

	public YwjSet()
	{
		InitializeComponent();
	}

	private void YwjSet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		// With isYhyPz false the box shows 无 whatever YhyXh holds.
		comboBoxYhyXh.Text = equipconfig.isYhyPz ? equipconfig.YhyXh : "无";
		comboBoxYhyCk.Text = equipconfig.YhyCk;
		comboBoxYhyCkpz.Text = equipconfig.YhjCkpz;
		textBoxYwBaseValue.Text = equipconfig.ywBaseValue.ToString();
	}

	private void button1_Click(object sender, EventArgs e)
	{
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		// As in LzSet, 无 only clears the flag and the model and port keep their old values.
		if (comboBoxYhyXh.Text == "无")
		{
			destinationInf.isYhyPz = false;
		}
		else
		{
			destinationInf.isYhyPz = true;
			destinationInf.YhyXh = comboBoxYhyXh.Text;
			destinationInf.YhyCk = comboBoxYhyCk.Text;
		}
		// YhjCkpz is written in both branches, even when 无 is chosen.
		destinationInf.YhjCkpz = comboBoxYhyCkpz.Text;
		try
		{
			// ywBaseValue is the only parsed field: "abc" aborts the save before logging, while
			// "-1.5" is accepted as it is.
			destinationInf.ywBaseValue = double.Parse(textBoxYwBaseValue.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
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
		comboBoxYhyXh = PageLayout.Row(panel2, "油耗仪型号", PageLayout.Combo(false, "无", "mql_8201", "fly_2000", "nhty_1"));
		comboBoxYhyCk = PageLayout.Row(panel2, "油耗仪串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxYhyCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		textBoxYwBaseValue = PageLayout.Row(panel2, "油温修正值", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "YwjSet";
		Text = "YwjSet";
		Load += YwjSet_Load;
	}
}
