/*
 * Settings page for the LED display, the source of environment readings with its instrument port,
 * and the driver-assistant port, all kept in the equipment ini. Load copies the stored values into
 * the controls. Save copies the snapshot, applies the controls, parses the three display numbers,
 * logs the changes against the snapshot and writes the file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class LedSet : Form
{
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxLedXh;

	private ComboBox comboBoxLedCk;

	private ComboBox comboBoxLedCkpz;

	private TextBox textBoxLedTjph;

	private TextBox textBoxLedRow1;

	private TextBox textBoxLedRow2;

	private ComboBox comboBoxTempInstrument;

	private ComboBox comboBoxXce100Ck;

	private ComboBox comboBoxXce100Ckpz;

	private CheckBox checkBoxTpTempInstrument;

	private CheckBox checkBoxUseNhSjz;

	private ComboBox comboBoxNhSjzCk;

	private ComboBox comboBoxNhSjzCkpz;

	public LedSet()
	{
		InitializeComponent();
	}

	private void LedSet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		// Shows 无 when Ledifpz is off, which hides the stored model from view.
		comboBoxLedXh.Text = equipconfig.Ledifpz ? equipconfig.Ledxh : "无";
		comboBoxLedCk.Text = equipconfig.Ledck;
		comboBoxLedCkpz.Text = equipconfig.LedComstring;
		textBoxLedTjph.Text = equipconfig.LEDTJPH.ToString();
		textBoxLedRow1.Text = equipconfig.ledrow1.ToString();
		textBoxLedRow2.Text = equipconfig.ledrow2.ToString();
		comboBoxTempInstrument.Text = equipconfig.TempInstrument;
		comboBoxXce100Ck.Text = equipconfig.Xce100ck;
		comboBoxXce100Ckpz.Text = equipconfig.Xce100Comstring;
		checkBoxTpTempInstrument.Checked = equipconfig.isTpTempInstrument;
		checkBoxUseNhSjz.Checked = equipconfig.IsUseNhSjz;
		comboBoxNhSjzCk.Text = equipconfig.NhSjz_Com;
		comboBoxNhSjzCkpz.Text = equipconfig.NhSjz_ComString;
	}

	private void button1_Click(object sender, EventArgs e)
	{
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		// As in LzSet, 无 only clears the flag and the model and port keep their old values.
		if (comboBoxLedXh.Text == "无")
		{
			destinationInf.Ledifpz = false;
		}
		else
		{
			destinationInf.Ledifpz = true;
			destinationInf.Ledxh = comboBoxLedXh.Text;
			destinationInf.Ledck = comboBoxLedCk.Text;
		}
		// The LED port configuration is saved whatever model is chosen.
		destinationInf.LedComstring = comboBoxLedCkpz.Text;
		try
		{
			// The screen number and both row numbers must be whole numbers; a bad one ends the
			// save before the remaining settings are applied or anything is logged.
			destinationInf.LEDTJPH = int.Parse(textBoxLedTjph.Text);
			destinationInf.ledrow1 = int.Parse(textBoxLedRow1.Text);
			destinationInf.ledrow2 = int.Parse(textBoxLedRow2.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		// These fields need no parsing and are applied only after the three numbers have parsed.
		destinationInf.TempInstrument = comboBoxTempInstrument.Text;
		destinationInf.Xce100ck = comboBoxXce100Ck.Text;
		destinationInf.Xce100Comstring = comboBoxXce100Ckpz.Text;
		destinationInf.isTpTempInstrument = checkBoxTpTempInstrument.Checked;
		destinationInf.IsUseNhSjz = checkBoxUseNhSjz.Checked;
		destinationInf.NhSjz_Com = comboBoxNhSjzCk.Text;
		destinationInf.NhSjz_ComString = comboBoxNhSjzCkpz.Text;
		// saveLog receives the snapshot taken on Load and the edited copy, so the old values it
		// sees are the ones from when the page was opened.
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

	/// <summary>
	/// Rows appear in panel2 in the order they are added here.
	/// </summary>
	private void InitializeComponent()
	{
		button1 = new Button();
		panel1 = new Panel();
		panel2 = new Panel();
		comboBoxLedXh = PageLayout.Row(panel2, "LED屏型号", PageLayout.Combo(false, "无", "同济单排"));
		comboBoxLedCk = PageLayout.Row(panel2, "LED屏串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxLedCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		textBoxLedTjph = PageLayout.Row(panel2, "同济屏号", new TextBox());
		textBoxLedRow1 = PageLayout.Row(panel2, "第一行", new TextBox());
		textBoxLedRow2 = PageLayout.Row(panel2, "第二行", new TextBox());
		comboBoxTempInstrument = PageLayout.Row(panel2, "环境参数来源", PageLayout.Combo(false, "废气仪", "烟度计", "氮氧分析仪", "XCE_100", "XCE_101", "XCE_102", "XC_NET", "DPH-103", "DWSP_T5", "FTH_2", "MQH_3Y", "MQH_4Y", "RZ_1", "油耗仪", "模拟"));
		comboBoxXce100Ck = PageLayout.Row(panel2, "环境参数仪串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxXce100Ckpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		checkBoxTpTempInstrument = PageLayout.Row(panel2, "使用车牌扫描仪温度", new CheckBox());
		checkBoxUseNhSjz = PageLayout.Row(panel2, "使用南华司机助", new CheckBox());
		comboBoxNhSjzCk = PageLayout.Row(panel2, "司机助串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxNhSjzCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "LedSet";
		Text = "LedSet";
		Load += LedSet_Load;
	}
}
