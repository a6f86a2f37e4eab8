/*
 * Edits the Btg configuration read by configIni.getBtgConfigIni. ZyjsSet_Load fills the controls.
 * button1_Click copies the loaded snapshot, applies the controls, logs old against new and writes
 * the copy with writeBtgConfigIni.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class ZyjsSet : Form
{
	private BtgConfigInfdata btgconfig = new BtgConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxYwj;

	private CheckBox checkBoxRotateSpeedMonitor;

	private CheckBox checkBoxIfDisplayData;

	private TextBox textBoxBtgcfcs;

	private TextBox textBoxBtgDszsValue;

	public ZyjsSet()
	{
		InitializeComponent();
	}

	private void ZyjsSet_Load(object sender, EventArgs e)
	{
		btgconfig = configini.getBtgConfigIni();
		// Ywj is stored as the combo's text, which is one of the five listed sources when picked
		// from the list.
		comboBoxYwj.Text = btgconfig.Ywj;
		checkBoxRotateSpeedMonitor.Checked = btgconfig.RotateSpeedMonitor;
		checkBoxIfDisplayData.Checked = btgconfig.IfDisplayData;
		textBoxBtgcfcs.Text = btgconfig.Btgcfcs.ToString();
		textBoxBtgDszsValue.Text = btgconfig.btgDszsValue.ToString();
	}

	private void button1_Click(object sender, EventArgs e)
	{
		BtgConfigInfdata destinationInf = new BtgConfigInfdata().CopyFrom(btgconfig);
		destinationInf.Ywj = comboBoxYwj.Text;
		destinationInf.RotateSpeedMonitor = checkBoxRotateSpeedMonitor.Checked;
		destinationInf.IfDisplayData = checkBoxIfDisplayData.Checked;
		try
		{
			// Both integers are parsed in one try, so a bad second value discards the first as
			// well and nothing is saved.
			destinationInf.Btgcfcs = int.Parse(textBoxBtgcfcs.Text);
			// There is no range check: the label marks 0 as meaning the last reading, and any
			// other integer is saved as typed.
			destinationInf.btgDszsValue = int.Parse(textBoxBtgDszsValue.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		settingform.saveLog("自由加速法配置参数", btgconfig, destinationInf);
		if (configini.writeBtgConfigIni(destinationInf))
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
		comboBoxYwj = PageLayout.Row(panel2, "油温计", PageLayout.Combo(false, "废气仪", "氮氧分析仪", "烟度计", "南华附件", "气象站"));
		checkBoxRotateSpeedMonitor = PageLayout.Row(panel2, "转速监控", new CheckBox());
		checkBoxIfDisplayData = PageLayout.Row(panel2, "显示实时数据", new CheckBox());
		textBoxBtgcfcs = PageLayout.Row(panel2, "吹拂次数", new TextBox());
		textBoxBtgDszsValue = PageLayout.Row(panel2, "怠速转速取值(0:末次读数)", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "ZyjsSet";
		Text = "ZyjsSet";
		Load += ZyjsSet_Load;
	}
}
