/*
 * Settings page for the exhaust gas analyser in the equipment ini: model, port, port
 * configuration, protocol checkbox and λ factor. Save follows the same copy, log and write steps
 * as the other instrument pages.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class FqySet : Form
{
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxFqyXh;

	private ComboBox comboBoxFqyCk;

	private ComboBox comboBoxFqyCkpz;

	private CheckBox checkBoxFqyNhSelfUse;

	private TextBox textBoxLambdaXs;

	public FqySet()
	{
		InitializeComponent();
	}

	private void FqySet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		// A disabled analyser shows as 无, whatever model is stored.
		comboBoxFqyXh.Text = equipconfig.Fqyifpz ? equipconfig.Fqyxh : "无";
		comboBoxFqyCk.Text = equipconfig.Fqyck;
		comboBoxFqyCkpz.Text = equipconfig.Fqyckpzz;
		checkBoxFqyNhSelfUse.Checked = equipconfig.isFqyNhSelfUse;
		textBoxLambdaXs.Text = equipconfig.lambdaXs.ToString();
	}

	private void button1_Click(object sender, EventArgs e)
	{
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		// As in LzSet, 无 only clears the flag and the model and port keep their old values.
		if (comboBoxFqyXh.Text == "无")
		{
			destinationInf.Fqyifpz = false;
		}
		else
		{
			destinationInf.Fqyifpz = true;
			destinationInf.Fqyxh = comboBoxFqyXh.Text;
			destinationInf.Fqyck = comboBoxFqyCk.Text;
		}
		// The port configuration and the checkbox are saved even when 无 is chosen.
		destinationInf.Fqyckpzz = comboBoxFqyCkpz.Text;
		destinationInf.isFqyNhSelfUse = checkBoxFqyNhSelfUse.Checked;
		try
		{
			// double.Parse uses the current culture, so the decimal separator must match it; a bad
			// value ends the save before anything is logged or written.
			destinationInf.lambdaXs = double.Parse(textBoxLambdaXs.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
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
		comboBoxFqyXh = PageLayout.Row(panel2, "废气分析仪型号", PageLayout.Combo(false, "无", "fla_502", "fla_512", "fla_612", "fla_501", "nha_503", "nha_506", "nha_509", "mqw_50a", "mqw_50b", "mqw_5105z", "mqw_511", "mka_504", "fasm_5000", "vgt_100", "cdf5000"));
		comboBoxFqyCk = PageLayout.Row(panel2, "分析仪串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxFqyCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		checkBoxFqyNhSelfUse = PageLayout.Row(panel2, "南华自用协议", new CheckBox());
		textBoxLambdaXs = PageLayout.Row(panel2, "λ系数", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "FqySet";
		Text = "FqySet";
		Load += FqySet_Load;
	}
}
