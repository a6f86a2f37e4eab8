/*
 * Settings page for the dynamometer controller. Load copies the equipment and dyn ini settings
 * into the controls. The save button builds edited copies of both, passes each to the log together
 * with the loaded values, and writes both files. Choosing 无 as the version turns the dynamometer
 * off without erasing its stored version and port.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

public class DynSet : Form
{
	/// <summary>
	/// Snapshot taken on Load; every save starts from a copy of it, and it supplies the old values
	/// given to the log.
	/// </summary>
	private equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();

	private configIni configini = new configIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	private DynConfigInfdata dynconfig = new DynConfigInfdata();

	private ComboBox comboBoxIgbtVersion;

	private ComboBox comboBoxCgjCk;

	private ComboBox comboBoxCgjCkpz;

	private ComboBox comboBoxDynYkStyle;

	private TextBox textBoxDynWjyktd;

	public DynSet()
	{
		InitializeComponent();
	}

	private void DynSet_Load(object sender, EventArgs e)
	{
		equipconfig = configini.getEquipConfigIni();
		dynconfig = configini.getDynConfigIni();
		comboBoxIgbtVersion.Text = equipconfig.Cgjifpz ? equipconfig.igbtVersion : "无";
		comboBoxCgjCk.Text = equipconfig.Cgjck;
		comboBoxCgjCkpz.Text = equipconfig.cgjckpzz;
		// Any nonzero stored style shows as the second choice, 外接遥控.
		comboBoxDynYkStyle.SelectedIndex = dynconfig.DynYkStyle == 0 ? 0 : 1;
		textBoxDynWjyktd.Text = dynconfig.DynWjyktd.ToString();
	}

	private void button1_Click(object sender, EventArgs e)
	{
		equipmentConfigInfdata destinationInf = new equipmentConfigInfdata().CopyFrom(equipconfig);
		DynConfigInfdata dynconfignew = new DynConfigInfdata().CopyFrom(dynconfig);
		// As in LzSet, 无 only clears the flag and the version and port keep their old values.
		if (comboBoxIgbtVersion.Text == "无")
		{
			destinationInf.Cgjifpz = false;
		}
		else
		{
			destinationInf.Cgjifpz = true;
			destinationInf.igbtVersion = comboBoxIgbtVersion.Text;
			destinationInf.Cgjck = comboBoxCgjCk.Text;
		}
		// The port configuration is saved even when 无 is chosen.
		destinationInf.cgjckpzz = comboBoxCgjCkpz.Text;
		dynconfignew.DynYkStyle = comboBoxDynYkStyle.SelectedIndex;
		try
		{
			// A non-numeric channel stops the save here, before anything is logged or written.
			dynconfignew.DynWjyktd = int.Parse(textBoxDynWjyktd.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		settingform.saveLog("测功机配置参数", dynconfig, dynconfignew);
		settingform.saveLog("检测配置参数", equipconfig, destinationInf);
		// Because of &&, dyn.ini is written only if equipment.ini was written; if either write
		// fails, the input-error box is shown.
		if (configini.writeEquipmentConfig(destinationInf) && configini.writeDynConfigIni(dynconfignew))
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
		comboBoxIgbtVersion = PageLayout.Row(panel2, "测功机控制器版本", PageLayout.Combo(false, "无", "v7.1", "v8.1", "v8.2", "v8.3", "v9.1", "v10.3", "v10.3.2"));
		comboBoxCgjCk = PageLayout.Row(panel2, "测功机串口", PageLayout.Combo(false, PageLayout.Ports));
		comboBoxCgjCkpz = PageLayout.Row(panel2, "串口配置", PageLayout.Combo(false, PageLayout.Links));
		comboBoxDynYkStyle = PageLayout.Row(panel2, "遥控方式", PageLayout.Combo(true, "遥控器", "外接遥控"));
		textBoxDynWjyktd = PageLayout.Row(panel2, "外接遥控通道(1-3)", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "DynSet";
		Text = "DynSet";
		Load += DynSet_Load;
	}
}
