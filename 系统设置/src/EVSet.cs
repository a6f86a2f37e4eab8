/*
 * Settings page for the EV charging device, the diagnostic tool and the wheelbase servo, all kept
 * in the equipment ini. Load fills the controls from a snapshot of that file. The save button
 * applies every control to a copy of the snapshot, parses the five numbers, logs the changes
 * against the snapshot and writes the copy back. The model boxes are stored as plain text with no
 * enabled flag, unlike on the instrument pages.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class EVSet : Form
{
	/// <summary>
	/// Filled on Load; saves start from a copy of it, so settings not shown on this page are
	/// written back unchanged.
	/// </summary>
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private ComboBox comboBoxEVChargeXh;

	private TextBox textBoxEVChargeIP;

	private TextBox textBoxEVChargePort;

	private ComboBox comboBoxEVOBDXh;

	private TextBox textBoxEVOBDIP;

	private TextBox textBoxEVOBDPort;

	private ComboBox comboBoxServoXh;

	private ComboBox comboBoxServoCk;

	private ComboBox comboBoxServoCkpz;

	private TextBox textBoxServoControlMode;

	private TextBox textBoxServoRelay;

	private TextBox textBoxServoStartDistance;

	private TextBox textBoxServoEndDistance;

	private TextBox textBoxEVRelayTime;

	public EVSet()
	{
		InitializeComponent();
	}

	private void EVSet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		comboBoxEVChargeXh.Text = equipconfig.EVChargeXH;
		textBoxEVChargeIP.Text = equipconfig.EVChargeIP;
		textBoxEVChargePort.Text = equipconfig.EVChargePort;
		comboBoxEVOBDXh.Text = equipconfig.EVOBDXH;
		textBoxEVOBDIP.Text = equipconfig.EVOBDIP;
		textBoxEVOBDPort.Text = equipconfig.EVOBDPort;
		comboBoxServoXh.Text = equipconfig.servoXH;
		comboBoxServoCk.Text = equipconfig.servocom;
		comboBoxServoCkpz.Text = equipconfig.servocompz;
		textBoxServoControlMode.Text = equipconfig.servocontrolmode.ToString();
		textBoxServoRelay.Text = equipconfig.servoRelay.ToString();
		textBoxServoStartDistance.Text = equipconfig.servoStartDistance.ToString();
		textBoxServoEndDistance.Text = equipconfig.servoEndDistance.ToString();
		textBoxEVRelayTime.Text = equipconfig.evRelayTime.ToString();
	}

	private void button1_Click(object sender, EventArgs e)
	{
		// Working on a copy leaves the snapshot intact to serve as the old values for the log.
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		destinationInf.EVChargeXH = comboBoxEVChargeXh.Text;
		destinationInf.EVChargeIP = textBoxEVChargeIP.Text;
		destinationInf.EVChargePort = textBoxEVChargePort.Text;
		destinationInf.EVOBDXH = comboBoxEVOBDXh.Text;
		destinationInf.EVOBDIP = textBoxEVOBDIP.Text;
		destinationInf.EVOBDPort = textBoxEVOBDPort.Text;
		destinationInf.servoXH = comboBoxServoXh.Text;
		destinationInf.servocom = comboBoxServoCk.Text;
		destinationInf.servocompz = comboBoxServoCkpz.Text;
		// All five numbers must parse; the first bad one ends the save with nothing logged or
		// written, and values already parsed into the copy are dropped with it.
		try
		{
			destinationInf.servocontrolmode = int.Parse(textBoxServoControlMode.Text);
			destinationInf.servoRelay = int.Parse(textBoxServoRelay.Text);
			destinationInf.servoStartDistance = int.Parse(textBoxServoStartDistance.Text);
			destinationInf.servoEndDistance = int.Parse(textBoxServoEndDistance.Text);
			destinationInf.evRelayTime = int.Parse(textBoxEVRelayTime.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		settingform.saveLog("检测配置参数", equipconfig, destinationInf);
		// A failed write shows the same input-error text as a parse failure.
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
	/// Rows are added to panel2 in this order, and button1_Click is passed to PageLayout.Init as
	/// the handler for the 保存 button.
	/// </summary>
	private void InitializeComponent()
	{
		button1 = new Button();
		panel1 = new Panel();
		panel2 = new Panel();
		comboBoxEVChargeXh = PageLayout.Row(panel2, "充电装备型号", PageLayout.Combo(false, "无", "TC"));
		textBoxEVChargeIP = PageLayout.Row(panel2, "充电装备IP", new TextBox());
		textBoxEVChargePort = PageLayout.Row(panel2, "充电装备端口", new TextBox());
		comboBoxEVOBDXh = PageLayout.Row(panel2, "诊断仪型号", PageLayout.Combo(false, "无", "TC"));
		textBoxEVOBDIP = PageLayout.Row(panel2, "诊断仪IP", new TextBox());
		textBoxEVOBDPort = PageLayout.Row(panel2, "诊断仪端口", new TextBox());
		comboBoxServoXh = PageLayout.Row(panel2, "轴距伺服型号", PageLayout.Combo(false, "无", "ASD-B3"));
		comboBoxServoCk = PageLayout.Row(panel2, "伺服串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxServoCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		textBoxServoControlMode = PageLayout.Row(panel2, "伺服控制方式(0:本机控制)", new TextBox());
		textBoxServoRelay = PageLayout.Row(panel2, "伺服继电器", new TextBox());
		textBoxServoStartDistance = PageLayout.Row(panel2, "最小轴距", new TextBox());
		textBoxServoEndDistance = PageLayout.Row(panel2, "最大轴距", new TextBox());
		textBoxEVRelayTime = PageLayout.Row(panel2, "举升/锁止动作时间(ms)", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "EVSet";
		Text = "EVSet";
		Load += EVSet_Load;
	}
}
