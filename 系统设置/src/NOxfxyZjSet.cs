/*
 * Loads the NOx analyser check-gas settings from fqyconfigIni into a form and saves edits back.
 * InitializeComponent must run first, because it creates the per-level control arrays that
 * NOxfxyZjSet_Load fills from a fresh read. noxconfig keeps that loaded snapshot. button1_Click
 * copies it, overwrites the copy from the controls, logs old against new through
 * settingform.saveLog and then writes the copy. Only the copy is changed, so a failed parse leaves
 * both the stored settings and noxconfig untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using carinfor;

namespace 系统设置;

/// <summary>
/// The check gases of the NOx analyser as getNOfxyConfigIni returns them to 003 and 007: CO2, NO
/// and NO2 of each level, the converter-efficiency gases, cylinder numbers and expiry dates.
/// </summary>
public class NOxfxyZjSet : Form
{
	/// <summary>
	/// Snapshot from the last load; it is the base of every save and the before side of the change
	/// log.
	/// </summary>
	private fqyconfigInfdata noxconfig = new fqyconfigInfdata();

	private fqyconfigIni fqyconfigini = new fqyconfigIni();

	private IContainer components = null;

	private Button button1;

	private Panel panel1;

	private Panel panel2;

	// One element per level: 零点, 低, 中低, 中高, 高, 转化率 (the last has no CO2).
	private TextBox[] textBoxCO2 = new TextBox[6];

	private TextBox[] textBoxNO = new TextBox[6];

	private TextBox[] textBoxNO2 = new TextBox[6];

	/// <summary>
	/// Cylinder numbers are kept as free text and never parsed, so any string is saved as typed.
	/// </summary>
	private TextBox[] textBoxBqNO = new TextBox[6];

	private TextBox[] textBoxNO2NO = new TextBox[6];

	/// <summary>
	/// Parallel to textBoxBqNO and textBoxNO2NO: index i holds the expiry date of the cylinder
	/// numbered at the same index.
	/// </summary>
	private DateTimePicker[] dateTimePickerNO = new DateTimePicker[6];

	private DateTimePicker[] dateTimePickerNO2 = new DateTimePicker[6];

	private CheckBox checkBoxIsCheckNO2;

	/// <summary>
	/// Parsed with int.Parse on save, so a value such as "3.0" is rejected and the whole save is
	/// abandoned.
	/// </summary>
	private TextBox textBoxZhlcs;

	private CheckBox checkBoxXysjStartFromPump;

	private CheckBox checkBoxXysjUseZeroGas;

	private TextBox textBoxPumpTime;

	public NOxfxyZjSet()
	{
		InitializeComponent();
	}

	private void NOxfxyZjSet_Load(object sender, EventArgs e)
	{
		// Replaces the field snapshot, so a later save compares against what was stored when the
		// form opened.
		noxconfig = fqyconfigini.getNOfxyConfigIni();
		// Concentrations are shown with three decimals: a stored 0.12345 appears as "0.123" and,
		// if saved unchanged, is written back as 0.123.
		textBoxCO2[0].Text = noxconfig.Co2_zero.ToString("0.000");
		textBoxNO[0].Text = noxconfig.No_zero.ToString("0.000");
		textBoxNO2[0].Text = noxconfig.No2_zero.ToString("0.000");
		textBoxCO2[1].Text = noxconfig.Co2_low.ToString("0.000");
		textBoxNO[1].Text = noxconfig.No_low.ToString("0.000");
		textBoxNO2[1].Text = noxconfig.No2_low.ToString("0.000");
		textBoxCO2[2].Text = noxconfig.Co2_midlow.ToString("0.000");
		textBoxNO[2].Text = noxconfig.No_midlow.ToString("0.000");
		textBoxNO2[2].Text = noxconfig.No2_midlow.ToString("0.000");
		textBoxCO2[3].Text = noxconfig.Co2_midhigh.ToString("0.000");
		textBoxNO[3].Text = noxconfig.No_midhigh.ToString("0.000");
		textBoxNO2[3].Text = noxconfig.No2_midhigh.ToString("0.000");
		textBoxCO2[4].Text = noxconfig.Co2_high.ToString("0.000");
		textBoxNO[4].Text = noxconfig.No_high.ToString("0.000");
		textBoxNO2[4].Text = noxconfig.No2_high.ToString("0.000");
		// No_zhl and No2_zhl fill the sixth row; textBoxCO2[5] is never created, so it must not be
		// touched here or on save.
		textBoxNO[5].Text = noxconfig.No_zhl.ToString("0.000");
		textBoxNO2[5].Text = noxconfig.No2_zhl.ToString("0.000");
		textBoxBqNO[0].Text = noxconfig.BqNO_zero;
		// Setting DateTimePicker.Value outside the picker's MinDate..MaxDate range throws, so
		// stored dates must lie in that range for the form to load.
		dateTimePickerNO[0].Value = noxconfig.Bq_yxq_zero;
		textBoxNO2NO[0].Text = noxconfig.NO2NO_zero;
		dateTimePickerNO2[0].Value = noxconfig.NO2_yxq_zero;
		textBoxBqNO[1].Text = noxconfig.BqNO_low;
		dateTimePickerNO[1].Value = noxconfig.Bq_yxq_low;
		textBoxNO2NO[1].Text = noxconfig.NO2NO_low;
		dateTimePickerNO2[1].Value = noxconfig.NO2_yxq_low;
		textBoxBqNO[2].Text = noxconfig.BqNO_midlow;
		dateTimePickerNO[2].Value = noxconfig.Bq_yxq_midlow;
		textBoxNO2NO[2].Text = noxconfig.NO2NO_midlow;
		dateTimePickerNO2[2].Value = noxconfig.NO2_yxq_midlow;
		textBoxBqNO[3].Text = noxconfig.BqNO_midhigh;
		dateTimePickerNO[3].Value = noxconfig.Bq_yxq_midhigh;
		textBoxNO2NO[3].Text = noxconfig.NO2NO_midhigh;
		dateTimePickerNO2[3].Value = noxconfig.NO2_yxq_midhigh;
		textBoxBqNO[4].Text = noxconfig.BqNO_high;
		dateTimePickerNO[4].Value = noxconfig.Bq_yxq_high;
		textBoxNO2NO[4].Text = noxconfig.NO2NO_high;
		dateTimePickerNO2[4].Value = noxconfig.NO2_yxq_high;
		textBoxBqNO[5].Text = noxconfig.BqNO_zhl;
		dateTimePickerNO[5].Value = noxconfig.Bq_yxq_zhl;
		textBoxNO2NO[5].Text = noxconfig.NO2NO_zhl;
		dateTimePickerNO2[5].Value = noxconfig.NO2_yxq_zhl;
		checkBoxIsCheckNO2.Checked = noxconfig.IsCheckNO2;
		textBoxZhlcs.Text = noxconfig.zhlcs.ToString();
		checkBoxXysjStartFromPump.Checked = noxconfig.xysjStartFromPump;
		checkBoxXysjUseZeroGas.Checked = noxconfig.xysjUseZeroGas;
		// Pump time is shown with one decimal: a stored 2.34 appears as "2.3", and a save without
		// edits writes 2.3.
		textBoxPumpTime.Text = noxconfig.timeOfPump.ToString("0.0");
	}

	private void button1_Click(object sender, EventArgs e)
	{
		// Starting from a copy keeps every field this form does not show at its loaded value.
		fqyconfigInfdata destinationInf = new fqyconfigInfdata().CopyFrom(noxconfig);
		// On any FormatException the half-filled copy is discarded, and the method returns before
		// logging or writing.
		try
		{
			destinationInf.Co2_zero = float.Parse(textBoxCO2[0].Text);
			destinationInf.No_zero = float.Parse(textBoxNO[0].Text);
			destinationInf.No2_zero = float.Parse(textBoxNO2[0].Text);
			destinationInf.Co2_low = float.Parse(textBoxCO2[1].Text);
			destinationInf.No_low = float.Parse(textBoxNO[1].Text);
			destinationInf.No2_low = float.Parse(textBoxNO2[1].Text);
			destinationInf.Co2_midlow = float.Parse(textBoxCO2[2].Text);
			destinationInf.No_midlow = float.Parse(textBoxNO[2].Text);
			destinationInf.No2_midlow = float.Parse(textBoxNO2[2].Text);
			destinationInf.Co2_midhigh = float.Parse(textBoxCO2[3].Text);
			destinationInf.No_midhigh = float.Parse(textBoxNO[3].Text);
			destinationInf.No2_midhigh = float.Parse(textBoxNO2[3].Text);
			destinationInf.Co2_high = float.Parse(textBoxCO2[4].Text);
			destinationInf.No_high = float.Parse(textBoxNO[4].Text);
			destinationInf.No2_high = float.Parse(textBoxNO2[4].Text);
			destinationInf.No_zhl = float.Parse(textBoxNO[5].Text);
			destinationInf.No2_zhl = float.Parse(textBoxNO2[5].Text);
			destinationInf.BqNO_zero = textBoxBqNO[0].Text;
			destinationInf.Bq_yxq_zero = dateTimePickerNO[0].Value;
			destinationInf.NO2NO_zero = textBoxNO2NO[0].Text;
			destinationInf.NO2_yxq_zero = dateTimePickerNO2[0].Value;
			destinationInf.BqNO_low = textBoxBqNO[1].Text;
			destinationInf.Bq_yxq_low = dateTimePickerNO[1].Value;
			destinationInf.NO2NO_low = textBoxNO2NO[1].Text;
			destinationInf.NO2_yxq_low = dateTimePickerNO2[1].Value;
			destinationInf.BqNO_midlow = textBoxBqNO[2].Text;
			destinationInf.Bq_yxq_midlow = dateTimePickerNO[2].Value;
			destinationInf.NO2NO_midlow = textBoxNO2NO[2].Text;
			destinationInf.NO2_yxq_midlow = dateTimePickerNO2[2].Value;
			destinationInf.BqNO_midhigh = textBoxBqNO[3].Text;
			destinationInf.Bq_yxq_midhigh = dateTimePickerNO[3].Value;
			destinationInf.NO2NO_midhigh = textBoxNO2NO[3].Text;
			destinationInf.NO2_yxq_midhigh = dateTimePickerNO2[3].Value;
			destinationInf.BqNO_high = textBoxBqNO[4].Text;
			destinationInf.Bq_yxq_high = dateTimePickerNO[4].Value;
			destinationInf.NO2NO_high = textBoxNO2NO[4].Text;
			destinationInf.NO2_yxq_high = dateTimePickerNO2[4].Value;
			destinationInf.BqNO_zhl = textBoxBqNO[5].Text;
			destinationInf.Bq_yxq_zhl = dateTimePickerNO[5].Value;
			destinationInf.NO2NO_zhl = textBoxNO2NO[5].Text;
			destinationInf.NO2_yxq_zhl = dateTimePickerNO2[5].Value;
			destinationInf.IsCheckNO2 = checkBoxIsCheckNO2.Checked;
			destinationInf.zhlcs = int.Parse(textBoxZhlcs.Text);
			destinationInf.xysjStartFromPump = checkBoxXysjStartFromPump.Checked;
			destinationInf.xysjUseZeroGas = checkBoxXysjUseZeroGas.Checked;
			destinationInf.timeOfPump = double.Parse(textBoxPumpTime.Text);
		}
		catch (FormatException)
		{
			MessageBox.Show("数据输入有误,请检查.", "未成功保存");
			return;
		}
		// The log is written before the file, so it records the change even when
		// writeNOfxyConfigIni then reports failure.
		settingform.saveLog("氮氧分析仪自检参数", noxconfig, destinationInf);
		if (fqyconfigini.writeNOfxyConfigIni(destinationInf))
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
	/// Builds two grids in panel2. Concentrations go in rows at 40 + 34·i and cylinder numbers with
	/// expiry dates in rows at 280 + 34·i, with columns stepping by 100 from 100. The first three
	/// headers head the upper grid, heads[3..6] head the lower one, and each level label is added
	/// to both. For example, level 2 gets its NO box at 200, 108 and its NO cylinder date at 200,
	/// 348.
	/// </summary>
	private void InitializeComponent()
	{
		button1 = new Button();
		panel1 = new Panel();
		panel2 = new Panel();
		string[] levels = new string[6] { "零点", "低浓度", "中低浓度", "中高浓度", "高浓度", "转化率" };
		string[] heads = new string[7] { "CO2(%)", "NO(10-6)", "NO2(10-6)", "[NO]编号", "有效期", "[NO2]编号", "有效期" };
		for (int i = 0; i < 3; i++)
		{
			PageLayout.Cell(panel2, new Label { AutoSize = true, Text = heads[i] }, 100 + 100 * i, 16, 90);
		}
		for (int i = 0; i < 4; i++)
		{
			PageLayout.Cell(panel2, new Label { AutoSize = true, Text = heads[i + 3] }, 100 + 100 * i, 256, 90);
		}
		for (int i = 0; i < 6; i++)
		{
			PageLayout.Cell(panel2, new Label { AutoSize = true, Text = levels[i] }, 14, 44 + 34 * i, 80);
			PageLayout.Cell(panel2, new Label { AutoSize = true, Text = levels[i] }, 14, 284 + 34 * i, 80);
			if (i < 5)
			{
				textBoxCO2[i] = PageLayout.Cell(panel2, new TextBox(), 100, 40 + 34 * i, 90);
			}
			textBoxNO[i] = PageLayout.Cell(panel2, new TextBox(), 200, 40 + 34 * i, 90);
			textBoxNO2[i] = PageLayout.Cell(panel2, new TextBox(), 300, 40 + 34 * i, 90);
			textBoxBqNO[i] = PageLayout.Cell(panel2, new TextBox(), 100, 280 + 34 * i, 90);
			dateTimePickerNO[i] = PageLayout.Cell(panel2, new DateTimePicker { Format = DateTimePickerFormat.Short }, 200, 280 + 34 * i, 90);
			textBoxNO2NO[i] = PageLayout.Cell(panel2, new TextBox(), 300, 280 + 34 * i, 90);
			dateTimePickerNO2[i] = PageLayout.Cell(panel2, new DateTimePicker { Format = DateTimePickerFormat.Short }, 400, 280 + 34 * i, 90);
		}
		checkBoxIsCheckNO2 = PageLayout.Row(panel2, "不带转换炉", new CheckBox());
		textBoxZhlcs = PageLayout.Row(panel2, "转化率测试通气次数", new TextBox());
		checkBoxXysjStartFromPump = PageLayout.Row(panel2, "响应时间以通气时间计算", new CheckBox());
		checkBoxXysjUseZeroGas = PageLayout.Row(panel2, "下降响应时间使用零气", new CheckBox());
		textBoxPumpTime = PageLayout.Row(panel2, "开泵时间(s)", new TextBox());
		PageLayout.Init(this, panel1, panel2, button1, button1_Click);
		Name = "NOxfxyZjSet";
		Text = "NOxfxyZjSet";
		Load += NOxfxyZjSet_Load;
	}
}
