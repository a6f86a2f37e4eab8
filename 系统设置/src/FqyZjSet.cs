/*
 * Edits one stored settings record of gas readings, reference-gas numbers, expiry dates and test
 * options, laid out in five concentration groups, a conversion-rate group and an option group. The
 * Load event reads the record through fqyconfigini.getfqyConfigIni, keeps it in fqyconfigdata and
 * copies each field into a text box, check box or date picker. The save button starts a new record
 * from CopyFrom on fqyconfigdata and overwrites it with parsed control values. It then passes the
 * loaded and new records to settingform.saveLog and writes the new one through
 * writefqyconfigInfdata. fqyconfigdata is the shared state between loading and saving; only the
 * Load handler replaces it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using carinfor;

namespace 系统设置
{
	public class FqyZjSet : Form
	{
		private Button button1;
		private Panel panel1;
		private CheckBox checkBoxIsCheckFqyNO2;
		private Label label240;
		private Label label78;
		private TextBox textBoxPEF;
		private GroupBox groupBox5;
		internal Label label11;
		internal Label label12;
		internal Label label15;
		internal TextBox textBoxFQY_BQNO_ZERO;
		/// <summary>
		/// In the numeric box names, suffix 0 to 4 follows the groups 零气, 低气, 中低气, 中高气 and 高气 set
		/// up in InitializeComponent, and suffix 5 is the 转化率测试 group. The _0 boxes other than O2
		/// are read-only and preset to "0" there.
		/// </summary>
		internal TextBox textBoxfxy_HC_0;
		internal Label label60;
		internal TextBox textBoxfxy_CO2_0;
		internal Label label58;
		internal Label label48;
		internal TextBox textBoxfxy_CO_0;
		internal Label label37;
		internal TextBox textBoxfxy_NO_0;
		internal Label label100;
		internal TextBox textBoxfxy_O2_0;
		internal TextBox textBoxfxy_NO2_0;
		internal TextBox textBoxFQY_NO2NO_ZERO;
		private GroupBox groupBox6;
		internal Label label13;
		internal Label label14;
		internal Label label16;
		internal Label label17;
		internal Label label18;
		internal Label label19;
		internal Label label20;
		internal Label label21;
		internal TextBox textBoxFQY_BQNO_LOW;
		internal TextBox textBoxfxy_HC_1;
		internal TextBox textBoxfxy_CO_1;
		internal TextBox textBoxfxy_CO2_1;
		internal TextBox textBoxfxy_NO_1;
		internal TextBox textBoxfxy_O2_1;
		internal TextBox textBoxfxy_NO2_1;
		internal TextBox textBoxFQY_NO2NO_LOW;
		private GroupBox groupBox7;
		internal Label label22;
		internal Label label23;
		internal Label label24;
		internal Label label25;
		internal Label label26;
		internal Label label27;
		internal Label label28;
		internal Label label29;
		internal TextBox textBoxFQY_BQNO_MIDLOW;
		internal TextBox textBoxfxy_HC_2;
		internal TextBox textBoxfxy_CO_2;
		internal TextBox textBoxfxy_CO2_2;
		internal TextBox textBoxfxy_NO_2;
		internal TextBox textBoxfxy_O2_2;
		internal TextBox textBoxfxy_NO2_2;
		internal TextBox textBoxFQY_NO2NO_MLOW;
		private GroupBox groupBox8;
		internal Label label30;
		internal Label label31;
		internal Label label32;
		internal Label label33;
		internal Label label34;
		internal Label label35;
		internal Label label36;
		internal Label label38;
		internal TextBox textBoxFQY_BQNO_MIDHIGH;
		internal TextBox textBoxfxy_HC_3;
		internal TextBox textBoxfxy_CO_3;
		internal TextBox textBoxfxy_CO2_3;
		internal TextBox textBoxfxy_NO_3;
		internal TextBox textBoxfxy_O2_3;
		internal TextBox textBoxfxy_NO2_3;
		internal TextBox textBoxFQY_NO2NO_MHIGH;
		private GroupBox groupBox9;
		internal Label label39;
		internal Label label40;
		internal Label label41;
		internal Label label42;
		internal Label label43;
		internal Label label44;
		internal Label label45;
		internal Label label46;
		internal TextBox textBoxFQY_BQNO_HIGH;
		internal TextBox textBoxfxy_HC_4;
		internal TextBox textBoxfxy_CO_4;
		internal TextBox textBoxfxy_CO2_4;
		internal TextBox textBoxfxy_NO_4;
		internal TextBox textBoxfxy_O2_4;
		internal TextBox textBoxfxy_NO2_4;
		internal TextBox textBoxFQY_NO2NO_HIGH;
		private Panel panel2;
		private TextBox textBoxZHLCS;
		private Label label1;
		private GroupBox groupBoxZHL;
		internal Label label2;
		internal Label label3;
		internal TextBox textBoxFQY_BQNO_ZHL;
		internal TextBox textBoxFQY_NO2NO_ZHL;
		internal TextBox textBoxfxy_NO_5;
		internal Label label4;
		internal TextBox textBoxfxy_NO2_5;
		internal Label label5;
		private CheckBox checkBoxXYSJ;
		private TextBox textBoxPumpTime;
		private Label label6;
		private CheckBox checkBoxUseZeroGasForXYSJ;

		private IContainer components = null;
		/// <summary>
		/// Used to read the record on load and to write the edited record on save.
		/// </summary>
		private fqyconfigIni fqyconfigini = new fqyconfigIni();
		/// <summary>
		/// Holds the record as loaded. Save passes it to saveLog as the old side, and nothing
		/// reassigns it after a write. A second save in the same session therefore logs against the
		/// values read at load time.
		/// </summary>
		private fqyconfigInfdata fqyconfigdata = new fqyconfigInfdata();
		private GroupBox groupBoxAdmin;
		internal Label label7;
		private DateTimePicker dateTimePicker_NO2Zero;
		internal Label label8;
		private DateTimePicker dateTimePicker_NO2Low;
		internal Label label9;
		private DateTimePicker dateTimePicker_NO2Midlow;
		internal Label label10;
		private DateTimePicker dateTimePicker_NO2Midhigh;
		internal Label label47;
		private DateTimePicker dateTimePicker_NO2High;
		internal Label label50;
		private DateTimePicker dateTimePicker_ZhlNO2;
		internal Label label49;
		private DateTimePicker dateTimePicker_ZhlNO;
		internal Label label51;
		private DateTimePicker dateTimePicker_BQZero;
		internal Label label52;
		private DateTimePicker dateTimePicker_BQLow;
		internal Label label53;
		private DateTimePicker dateTimePicker_BQMidlow;
		internal Label label54;
		private DateTimePicker dateTimePicker_BQMidhigh;
		internal Label label55;
		private DateTimePicker dateTimePicker_BQHigh;

		public FqyZjSet()
		{
			this.InitializeComponent();
		}

		private void panel2_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Fills the controls from the stored record, then sets who can see the option group.
		/// </summary>
		private void FqyZjSet_Load(object sender, EventArgs e)
		{
			fqyconfigdata = this.fqyconfigini.getfqyConfigIni();
			// "0.000" rounds to three decimals in the current culture, so 12.3456 shows as
			// "12.346". Saving without editing the box stores the rounded 12.346.
			this.textBoxfxy_O2_0.Text = fqyconfigdata.O2_zero.ToString("0.000");
			this.textBoxfxy_O2_1.Text = fqyconfigdata.O2_low.ToString("0.000");
			this.textBoxfxy_CO_1.Text = fqyconfigdata.Co_low.ToString("0.000");
			this.textBoxfxy_CO2_1.Text = fqyconfigdata.Co2_low.ToString("0.000");
			this.textBoxfxy_HC_1.Text = fqyconfigdata.Hc_low.ToString("0.000");
			this.textBoxfxy_NO_1.Text = fqyconfigdata.No_low.ToString("0.000");
			this.textBoxfxy_NO2_1.Text = fqyconfigdata.No2_low.ToString("0.000");
			this.textBoxfxy_CO_2.Text = fqyconfigdata.Co_midlow.ToString("0.000");
			this.textBoxfxy_CO2_2.Text = fqyconfigdata.Co2_midlow.ToString("0.000");
			this.textBoxfxy_HC_2.Text = fqyconfigdata.Hc_midlow.ToString("0.000");
			this.textBoxfxy_NO_2.Text = fqyconfigdata.No_midlow.ToString("0.000");
			this.textBoxfxy_NO2_2.Text = fqyconfigdata.No2_midlow.ToString("0.000");
			this.textBoxfxy_CO_3.Text = fqyconfigdata.Co_midhigh.ToString("0.000");
			this.textBoxfxy_CO2_3.Text = fqyconfigdata.Co2_midhigh.ToString("0.000");
			this.textBoxfxy_HC_3.Text = fqyconfigdata.Hc_midhigh.ToString("0.000");
			this.textBoxfxy_NO_3.Text = fqyconfigdata.No_midhigh.ToString("0.000");
			this.textBoxfxy_NO2_3.Text = fqyconfigdata.No2_midhigh.ToString("0.000");
			this.textBoxfxy_CO_4.Text = fqyconfigdata.Co_high.ToString("0.000");
			this.textBoxfxy_CO2_4.Text = fqyconfigdata.Co2_high.ToString("0.000");
			this.textBoxfxy_HC_4.Text = fqyconfigdata.Hc_high.ToString("0.000");
			this.textBoxfxy_NO_4.Text = fqyconfigdata.No_high.ToString("0.000");
			this.textBoxfxy_NO2_4.Text = fqyconfigdata.No2_high.ToString("0.000");
			this.textBoxfxy_NO_5.Text = fqyconfigdata.No_zhl.ToString("0.000");
			this.textBoxfxy_NO2_5.Text = fqyconfigdata.No2_zhl.ToString("0.000");
			this.checkBoxIsCheckFqyNO2.Checked = fqyconfigdata.IsCheckNO2;
			// The reference-gas numbers are plain strings. They are shown and saved as typed, with
			// no parsing or checks.
			this.textBoxFQY_BQNO_ZERO.Text = fqyconfigdata.BqNO_zero;
			this.textBoxFQY_BQNO_LOW.Text = fqyconfigdata.BqNO_low;
			this.textBoxFQY_BQNO_MIDLOW.Text = fqyconfigdata.BqNO_midlow;
			this.textBoxFQY_BQNO_MIDHIGH.Text = fqyconfigdata.BqNO_midhigh;
			this.textBoxFQY_BQNO_HIGH.Text = fqyconfigdata.BqNO_high;
			this.textBoxFQY_NO2NO_ZERO.Text = fqyconfigdata.NO2NO_zero;
			this.textBoxFQY_NO2NO_LOW.Text = fqyconfigdata.NO2NO_low;
			this.textBoxFQY_NO2NO_MLOW.Text = fqyconfigdata.NO2NO_midlow;
			this.textBoxFQY_NO2NO_MHIGH.Text = fqyconfigdata.NO2NO_midhigh;
			this.textBoxFQY_NO2NO_HIGH.Text = fqyconfigdata.NO2NO_high;
			this.textBoxFQY_BQNO_ZHL.Text = fqyconfigdata.BqNO_zhl;
			this.textBoxFQY_NO2NO_ZHL.Text = fqyconfigdata.NO2NO_zhl;
			// PEF, the conversion-rate count and the pump time sit in groupBoxAdmin. They are
			// filled and saved even when that group is hidden.
			this.textBoxPEF.Text = fqyconfigdata.PEF.ToString("0.000");
			this.textBoxZHLCS.Text = fqyconfigdata.zhlcs.ToString();
			checkBoxXYSJ.Checked = fqyconfigdata.xysjStartFromPump;
			checkBoxUseZeroGasForXYSJ.Checked = fqyconfigdata.xysjUseZeroGas;
			// Pump time uses one decimal, so 2.46 shows as "2.5" and is saved as 2.5 if left
			// unchanged.
			textBoxPumpTime.Text = fqyconfigdata.timeOfPump.ToString("0.0");

			// Each stored date must fall inside the picker's MinDate to MaxDate range. Otherwise
			// setting Value throws ArgumentOutOfRangeException and the rest of this handler does
			// not run.
			dateTimePicker_BQZero.Value = fqyconfigdata.Bq_yxq_zero;
			dateTimePicker_BQLow.Value = fqyconfigdata.Bq_yxq_low;
			dateTimePicker_BQMidlow.Value = fqyconfigdata.Bq_yxq_midlow;
			dateTimePicker_BQMidhigh.Value = fqyconfigdata.Bq_yxq_midhigh;
			dateTimePicker_BQHigh.Value = fqyconfigdata.Bq_yxq_high;
			dateTimePicker_ZhlNO.Value = fqyconfigdata.Bq_yxq_zhl;

			dateTimePicker_NO2Zero.Value = fqyconfigdata.NO2_yxq_zero;
			dateTimePicker_NO2Low.Value = fqyconfigdata.NO2_yxq_low;
			dateTimePicker_NO2Midlow.Value = fqyconfigdata.NO2_yxq_midlow;
			dateTimePicker_NO2Midhigh.Value = fqyconfigdata.NO2_yxq_midhigh;
			dateTimePicker_NO2High.Value = fqyconfigdata.NO2_yxq_high;
			dateTimePicker_ZhlNO2.Value = fqyconfigdata.NO2_yxq_zhl;

			// The option group is shown only when config_area is not "武汉" and post is "6" or "7".
			// For example, area "武汉" with post "6" hides it, and any other area with post "7"
			// shows it.
			groupBoxAdmin.Visible = settingform.config_area != "武汉" && (
				settingform.post == "6" ||
				settingform.post == "7");
		}

		/// <summary>
		/// Builds and saves a new record. A parse failure stops the save before anything is logged
		/// or written.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// Fields this handler never assigns keep whatever CopyFrom gave them. These include
			// O2_midlow, O2_midhigh and the high-group O2 box's field.
			fqyconfigInfdata newConfig = new fqyconfigInfdata().CopyFrom(this.fqyconfigdata);
			// float.Parse uses the current culture and throws FormatException on empty or
			// non-numeric text. The exception is caught before the log or write step, so nothing
			// is saved and the input-error message is shown.
			try
			{
			newConfig.Co_high = float.Parse(this.textBoxfxy_CO_4.Text);
			newConfig.Co2_high = float.Parse(this.textBoxfxy_CO2_4.Text);
			newConfig.Hc_high = float.Parse(this.textBoxfxy_HC_4.Text);
			newConfig.No_high = float.Parse(this.textBoxfxy_NO_4.Text);
			newConfig.No2_high = float.Parse(this.textBoxfxy_NO2_4.Text);
			// The high-level O2 value is always stored as zero, whatever the read-only high O2 box
			// shows.
			newConfig.O2_high = 0f;
			newConfig.Co_midhigh = float.Parse(this.textBoxfxy_CO_3.Text);
			newConfig.Co2_midhigh = float.Parse(this.textBoxfxy_CO2_3.Text);
			newConfig.Hc_midhigh = float.Parse(this.textBoxfxy_HC_3.Text);
			newConfig.No_midhigh = float.Parse(this.textBoxfxy_NO_3.Text);
			newConfig.No2_midhigh = float.Parse(this.textBoxfxy_NO2_3.Text);
			newConfig.Co_midlow = float.Parse(this.textBoxfxy_CO_2.Text);
			newConfig.Co2_midlow = float.Parse(this.textBoxfxy_CO2_2.Text);
			newConfig.Hc_midlow = float.Parse(this.textBoxfxy_HC_2.Text);
			newConfig.No_midlow = float.Parse(this.textBoxfxy_NO_2.Text);
			newConfig.No2_midlow = float.Parse(this.textBoxfxy_NO2_2.Text);
			newConfig.Co_low = float.Parse(this.textBoxfxy_CO_1.Text);
			newConfig.Co2_low = float.Parse(this.textBoxfxy_CO2_1.Text);
			newConfig.Hc_low = float.Parse(this.textBoxfxy_HC_1.Text);
			newConfig.No_low = float.Parse(this.textBoxfxy_NO_1.Text);
			newConfig.No2_low = float.Parse(this.textBoxfxy_NO2_1.Text);
			// The low-level O2 box is filled on load with the stored value, and its text is what
			// gets saved.
			newConfig.O2_low = float.Parse(this.textBoxfxy_O2_1.Text);
			// The zero-gas CO, CO2, HC, NO and NO2 boxes are read-only and start as "0". These
			// lines therefore normally store 0 for each of them.
			newConfig.Co_zero = float.Parse(this.textBoxfxy_CO_0.Text);
			newConfig.Co2_zero = float.Parse(this.textBoxfxy_CO2_0.Text);
			newConfig.Hc_zero = float.Parse(this.textBoxfxy_HC_0.Text);
			newConfig.No_zero = float.Parse(this.textBoxfxy_NO_0.Text);
			newConfig.No2_zero = float.Parse(this.textBoxfxy_NO2_0.Text);
			newConfig.O2_zero = float.Parse(this.textBoxfxy_O2_0.Text);
			newConfig.PEF = float.Parse(this.textBoxPEF.Text);
			newConfig.IsCheckNO2 = this.checkBoxIsCheckFqyNO2.Checked;
			newConfig.BqNO_zero = textBoxFQY_BQNO_ZERO.Text;
			newConfig.BqNO_low = this.textBoxFQY_BQNO_LOW.Text;
			newConfig.BqNO_midlow = this.textBoxFQY_BQNO_MIDLOW.Text;
			newConfig.BqNO_midhigh = this.textBoxFQY_BQNO_MIDHIGH.Text;
			newConfig.BqNO_high = this.textBoxFQY_BQNO_HIGH.Text;
			newConfig.NO2NO_zero = textBoxFQY_NO2NO_ZERO.Text;
			newConfig.NO2NO_low = this.textBoxFQY_NO2NO_LOW.Text;
			newConfig.NO2NO_midlow = this.textBoxFQY_NO2NO_MLOW.Text;
			newConfig.NO2NO_midhigh = this.textBoxFQY_NO2NO_MHIGH.Text;
			newConfig.NO2NO_high = this.textBoxFQY_NO2NO_HIGH.Text;
			// Parsed as an integer, so text such as "3.0" fails with FormatException and goes to
			// the error message.
			newConfig.zhlcs = int.Parse(this.textBoxZHLCS.Text);
			newConfig.No_zhl = float.Parse(this.textBoxfxy_NO_5.Text);
			newConfig.No2_zhl = float.Parse(this.textBoxfxy_NO2_5.Text);
			newConfig.BqNO_zhl = this.textBoxFQY_BQNO_ZHL.Text;
			newConfig.NO2NO_zhl = this.textBoxFQY_NO2NO_ZHL.Text;
			newConfig.xysjStartFromPump = checkBoxXYSJ.Checked;
			newConfig.xysjUseZeroGas = checkBoxUseZeroGasForXYSJ.Checked;
			// The pump time is parsed as a double because it is stored as one. It accepts the
			// one-decimal text that Load writes.
			newConfig.timeOfPump = double.Parse(textBoxPumpTime.Text);
			}
			catch (FormatException)
			{
				// Returning here leaves the stored record and the log untouched. No partial values
				// reach storage.
				MessageBox.Show("数据输入有误,请检查.", "未成功保存");
				return;
			}

			// The dates are set after the try block because DateTimePicker.Value always holds a
			// DateTime and needs no parsing.
			newConfig.Bq_yxq_zero = dateTimePicker_BQZero.Value;
			newConfig.Bq_yxq_low = dateTimePicker_BQLow.Value;
			newConfig.Bq_yxq_midlow = dateTimePicker_BQMidlow.Value;
			newConfig.Bq_yxq_midhigh = dateTimePicker_BQMidhigh.Value;
			newConfig.Bq_yxq_high = dateTimePicker_BQHigh.Value;
			newConfig.Bq_yxq_zhl = dateTimePicker_ZhlNO.Value;

			newConfig.NO2_yxq_zero = dateTimePicker_NO2Zero.Value;
			newConfig.NO2_yxq_low = dateTimePicker_NO2Low.Value;
			newConfig.NO2_yxq_midlow = dateTimePicker_NO2Midlow.Value;
			newConfig.NO2_yxq_midhigh = dateTimePicker_NO2Midhigh.Value;
			newConfig.NO2_yxq_high = dateTimePicker_NO2High.Value;
			newConfig.NO2_yxq_zhl = dateTimePicker_ZhlNO2.Value;

			// The log entry is written before the save. It records the change even when
			// writefqyconfigInfdata then reports failure.
			settingform.saveLog<fqyconfigInfdata>("废气仪自检参数", fqyconfigdata, newConfig);
			// The boolean result of the write picks which message is shown. A false result reuses
			// the input-error text.
			if (this.fqyconfigini.writefqyconfigInfdata(newConfig))
				MessageBox.Show("保存成功.", "系统提示");
			else
				MessageBox.Show("数据输入有误,请检查.", "未成功保存");
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose(), not from the
			// finalizer. The controls themselves are released by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. panel1 is docked at the bottom and holds the save button. panel2
		/// fills the rest and scrolls, so groupBoxAdmin at y=964, below panel2's 947-pixel height,
		/// is reached by scrolling. Each concentration group has a 五气 number box and an NO2 number
		/// box, each paired with an expiry date picker. label240 is placed at a negative y and lies
		/// outside the visible panel area.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.panel1 = new Panel();
			this.checkBoxIsCheckFqyNO2 = new CheckBox();
			this.label240 = new Label();
			this.label78 = new Label();
			this.textBoxPEF = new TextBox();
			this.groupBox5 = new GroupBox();
			this.label11 = new Label();
			this.label12 = new Label();
			this.label15 = new Label();
			this.textBoxFQY_BQNO_ZERO = new TextBox();
			this.textBoxfxy_HC_0 = new TextBox();
			this.label60 = new Label();
			this.textBoxfxy_CO2_0 = new TextBox();
			this.label58 = new Label();
			this.label48 = new Label();
			this.textBoxfxy_CO_0 = new TextBox();
			this.label37 = new Label();
			this.textBoxfxy_NO_0 = new TextBox();
			this.label100 = new Label();
			this.textBoxfxy_O2_0 = new TextBox();
			this.textBoxfxy_NO2_0 = new TextBox();
			this.textBoxFQY_NO2NO_ZERO = new TextBox();
			this.groupBox6 = new GroupBox();
			this.label13 = new Label();
			this.label14 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.label18 = new Label();
			this.label19 = new Label();
			this.label20 = new Label();
			this.label21 = new Label();
			this.textBoxFQY_BQNO_LOW = new TextBox();
			this.textBoxfxy_HC_1 = new TextBox();
			this.textBoxfxy_CO_1 = new TextBox();
			this.textBoxfxy_CO2_1 = new TextBox();
			this.textBoxfxy_NO_1 = new TextBox();
			this.textBoxfxy_O2_1 = new TextBox();
			this.textBoxfxy_NO2_1 = new TextBox();
			this.textBoxFQY_NO2NO_LOW = new TextBox();
			this.groupBox7 = new GroupBox();
			this.label22 = new Label();
			this.label23 = new Label();
			this.label24 = new Label();
			this.label25 = new Label();
			this.label26 = new Label();
			this.label27 = new Label();
			this.label28 = new Label();
			this.label29 = new Label();
			this.textBoxFQY_BQNO_MIDLOW = new TextBox();
			this.textBoxfxy_HC_2 = new TextBox();
			this.textBoxfxy_CO_2 = new TextBox();
			this.textBoxfxy_CO2_2 = new TextBox();
			this.textBoxfxy_NO_2 = new TextBox();
			this.textBoxfxy_O2_2 = new TextBox();
			this.textBoxfxy_NO2_2 = new TextBox();
			this.textBoxFQY_NO2NO_MLOW = new TextBox();
			this.groupBox8 = new GroupBox();
			this.label30 = new Label();
			this.label31 = new Label();
			this.label32 = new Label();
			this.label33 = new Label();
			this.label34 = new Label();
			this.label35 = new Label();
			this.label36 = new Label();
			this.label38 = new Label();
			this.textBoxFQY_BQNO_MIDHIGH = new TextBox();
			this.textBoxfxy_HC_3 = new TextBox();
			this.textBoxfxy_CO_3 = new TextBox();
			this.textBoxfxy_CO2_3 = new TextBox();
			this.textBoxfxy_NO_3 = new TextBox();
			this.textBoxfxy_O2_3 = new TextBox();
			this.textBoxfxy_NO2_3 = new TextBox();
			this.textBoxFQY_NO2NO_MHIGH = new TextBox();
			this.groupBox9 = new GroupBox();
			this.label39 = new Label();
			this.label40 = new Label();
			this.label41 = new Label();
			this.label42 = new Label();
			this.label43 = new Label();
			this.label44 = new Label();
			this.label45 = new Label();
			this.label46 = new Label();
			this.textBoxFQY_BQNO_HIGH = new TextBox();
			this.textBoxfxy_HC_4 = new TextBox();
			this.textBoxfxy_CO_4 = new TextBox();
			this.textBoxfxy_CO2_4 = new TextBox();
			this.textBoxfxy_NO_4 = new TextBox();
			this.textBoxfxy_O2_4 = new TextBox();
			this.textBoxfxy_NO2_4 = new TextBox();
			this.textBoxFQY_NO2NO_HIGH = new TextBox();
			this.panel2 = new Panel();
			this.groupBoxAdmin = new GroupBox();
			this.checkBoxUseZeroGasForXYSJ = new CheckBox();
			this.textBoxZHLCS = new TextBox();
			this.label1 = new Label();
			this.textBoxPumpTime = new TextBox();
			this.label6 = new Label();
			this.checkBoxXYSJ = new CheckBox();
			this.groupBoxZHL = new GroupBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.textBoxFQY_BQNO_ZHL = new TextBox();
			this.textBoxFQY_NO2NO_ZHL = new TextBox();
			this.textBoxfxy_NO_5 = new TextBox();
			this.label4 = new Label();
			this.textBoxfxy_NO2_5 = new TextBox();
			this.label5 = new Label();
			this.dateTimePicker_NO2Zero = new DateTimePicker();
			this.label7 = new Label();
			this.label8 = new Label();
			this.dateTimePicker_NO2Low = new DateTimePicker();
			this.label9 = new Label();
			this.dateTimePicker_NO2Midlow = new DateTimePicker();
			this.label10 = new Label();
			this.dateTimePicker_NO2Midhigh = new DateTimePicker();
			this.label47 = new Label();
			this.dateTimePicker_NO2High = new DateTimePicker();
			this.label49 = new Label();
			this.dateTimePicker_ZhlNO = new DateTimePicker();
			this.label50 = new Label();
			this.dateTimePicker_ZhlNO2 = new DateTimePicker();
			this.label51 = new Label();
			this.dateTimePicker_BQZero = new DateTimePicker();
			this.label52 = new Label();
			this.dateTimePicker_BQLow = new DateTimePicker();
			this.label53 = new Label();
			this.dateTimePicker_BQMidlow = new DateTimePicker();
			this.label54 = new Label();
			this.dateTimePicker_BQMidhigh = new DateTimePicker();
			this.label55 = new Label();
			this.dateTimePicker_BQHigh = new DateTimePicker();
			this.panel1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBoxAdmin.SuspendLayout();
			this.groupBoxZHL.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button1.ForeColor = Color.Black;
			this.button1.Location = new Point(703, 8);
			this.button1.Name = "button1";
			this.button1.Size = new Size(117, 32);
			this.button1.TabIndex = 305;
			this.button1.Text = "保存";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.button1);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.ForeColor = Color.Black;
			this.panel1.Location = new Point(0, 947);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(825, 45);
			this.panel1.TabIndex = 327;
			// 
			// checkBoxIsCheckFqyNO2
			// 
			this.checkBoxIsCheckFqyNO2.AutoSize = true;
			this.checkBoxIsCheckFqyNO2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.checkBoxIsCheckFqyNO2.ForeColor = Color.Black;
			this.checkBoxIsCheckFqyNO2.Location = new Point(21, 82);
			this.checkBoxIsCheckFqyNO2.Margin = new Padding(4);
			this.checkBoxIsCheckFqyNO2.Name = "checkBoxIsCheckFqyNO2";
			this.checkBoxIsCheckFqyNO2.Size = new Size(124, 22);
			this.checkBoxIsCheckFqyNO2.TabIndex = 440;
			this.checkBoxIsCheckFqyNO2.Text = "不带转换炉";
			this.checkBoxIsCheckFqyNO2.UseVisualStyleBackColor = true;
			// 
			// label240
			// 
			this.label240.AutoSize = true;
			this.label240.Font = new Font("SimSun", 10.5F);
			this.label240.ForeColor = Color.Black;
			this.label240.Location = new Point(852, -124);
			this.label240.Margin = new Padding(4, 0, 4, 0);
			this.label240.Name = "label240";
			this.label240.Size = new Size(199, 21);
			this.label240.TabIndex = 449;
			this.label240.Text = "不透光烟度计滤光片";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.BackColor = Color.Transparent;
			this.label78.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label78.ForeColor = Color.Black;
			this.label78.Location = new Point(18, 44);
			this.label78.Margin = new Padding(4, 0, 4, 0);
			this.label78.Name = "label78";
			this.label78.Size = new Size(89, 18);
			this.label78.TabIndex = 439;
			this.label78.Text = "PEF(鸣泉)";
			// 
			// textBoxPEF
			// 
			this.textBoxPEF.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPEF.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxPEF.ForeColor = Color.Black;
			this.textBoxPEF.Location = new Point(138, 41);
			this.textBoxPEF.Margin = new Padding(4);
			this.textBoxPEF.Name = "textBoxPEF";
			this.textBoxPEF.Size = new Size(122, 28);
			this.textBoxPEF.TabIndex = 438;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label51);
			this.groupBox5.Controls.Add(this.dateTimePicker_BQZero);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.dateTimePicker_NO2Zero);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.textBoxFQY_BQNO_ZERO);
			this.groupBox5.Controls.Add(this.textBoxfxy_HC_0);
			this.groupBox5.Controls.Add(this.label60);
			this.groupBox5.Controls.Add(this.textBoxfxy_CO2_0);
			this.groupBox5.Controls.Add(this.label58);
			this.groupBox5.Controls.Add(this.label48);
			this.groupBox5.Controls.Add(this.textBoxfxy_CO_0);
			this.groupBox5.Controls.Add(this.label37);
			this.groupBox5.Controls.Add(this.textBoxfxy_NO_0);
			this.groupBox5.Controls.Add(this.label100);
			this.groupBox5.Controls.Add(this.textBoxfxy_O2_0);
			this.groupBox5.Controls.Add(this.textBoxfxy_NO2_0);
			this.groupBox5.Controls.Add(this.textBoxFQY_NO2NO_ZERO);
			this.groupBox5.ForeColor = Color.Black;
			this.groupBox5.Location = new Point(18, 18);
			this.groupBox5.Margin = new Padding(4);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new Padding(4);
			this.groupBox5.Size = new Size(687, 152);
			this.groupBox5.TabIndex = 530;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "零气";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label11.ForeColor = Color.Black;
			this.label11.Location = new Point(9, 111);
			this.label11.Margin = new Padding(4, 0, 4, 0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(107, 18);
			this.label11.TabIndex = 515;
			this.label11.Text = "[NO2]编号：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label12.ForeColor = Color.Black;
			this.label12.Location = new Point(9, 38);
			this.label12.Margin = new Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new Size(116, 18);
			this.label12.TabIndex = 515;
			this.label12.Text = "[五气]编号：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label15.ForeColor = Color.Black;
			this.label15.Location = new Point(262, 111);
			this.label15.Margin = new Padding(4, 0, 4, 0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(53, 18);
			this.label15.TabIndex = 500;
			this.label15.Text = "NO2：";
			// 
			// textBoxFQY_BQNO_ZERO
			// 
			this.textBoxFQY_BQNO_ZERO.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_ZERO.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_ZERO.Location = new Point(129, 32);
			this.textBoxFQY_BQNO_ZERO.Margin = new Padding(4);
			this.textBoxFQY_BQNO_ZERO.Name = "textBoxFQY_BQNO_ZERO";
			this.textBoxFQY_BQNO_ZERO.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_ZERO.TabIndex = 418;
			// 
			// textBoxfxy_HC_0
			// 
			this.textBoxfxy_HC_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_HC_0.ForeColor = Color.Black;
			this.textBoxfxy_HC_0.Location = new Point(330, 32);
			this.textBoxfxy_HC_0.Margin = new Padding(4);
			this.textBoxfxy_HC_0.Name = "textBoxfxy_HC_0";
			this.textBoxfxy_HC_0.ReadOnly = true;
			this.textBoxfxy_HC_0.Size = new Size(74, 28);
			this.textBoxfxy_HC_0.TabIndex = 353;
			this.textBoxfxy_HC_0.Text = "0";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label60.ForeColor = Color.Black;
			this.label60.Location = new Point(548, 38);
			this.label60.Margin = new Padding(4, 0, 4, 0);
			this.label60.Name = "label60";
			this.label60.Size = new Size(53, 18);
			this.label60.TabIndex = 360;
			this.label60.Text = "CO2：";
			// 
			// textBoxfxy_CO2_0
			// 
			this.textBoxfxy_CO2_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO2_0.ForeColor = Color.Black;
			this.textBoxfxy_CO2_0.Location = new Point(606, 32);
			this.textBoxfxy_CO2_0.Margin = new Padding(4);
			this.textBoxfxy_CO2_0.Name = "textBoxfxy_CO2_0";
			this.textBoxfxy_CO2_0.ReadOnly = true;
			this.textBoxfxy_CO2_0.Size = new Size(74, 28);
			this.textBoxfxy_CO2_0.TabIndex = 359;
			this.textBoxfxy_CO2_0.Text = "0";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label58.ForeColor = Color.Black;
			this.label58.Location = new Point(130, 74);
			this.label58.Margin = new Padding(4, 0, 4, 0);
			this.label58.Name = "label58";
			this.label58.Size = new Size(44, 18);
			this.label58.TabIndex = 358;
			this.label58.Text = "NO：";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label48.ForeColor = Color.Black;
			this.label48.Location = new Point(412, 38);
			this.label48.Margin = new Padding(4, 0, 4, 0);
			this.label48.Name = "label48";
			this.label48.Size = new Size(44, 18);
			this.label48.TabIndex = 356;
			this.label48.Text = "CO：";
			// 
			// textBoxfxy_CO_0
			// 
			this.textBoxfxy_CO_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO_0.ForeColor = Color.Black;
			this.textBoxfxy_CO_0.Location = new Point(462, 32);
			this.textBoxfxy_CO_0.Margin = new Padding(4);
			this.textBoxfxy_CO_0.Name = "textBoxfxy_CO_0";
			this.textBoxfxy_CO_0.ReadOnly = true;
			this.textBoxfxy_CO_0.Size = new Size(74, 28);
			this.textBoxfxy_CO_0.TabIndex = 355;
			this.textBoxfxy_CO_0.Text = "0";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label37.ForeColor = Color.Black;
			this.label37.Location = new Point(262, 38);
			this.label37.Margin = new Padding(4, 0, 4, 0);
			this.label37.Name = "label37";
			this.label37.Size = new Size(62, 18);
			this.label37.TabIndex = 354;
			this.label37.Text = "C3H8：";
			// 
			// textBoxfxy_NO_0
			// 
			this.textBoxfxy_NO_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_0.ForeColor = Color.Black;
			this.textBoxfxy_NO_0.Location = new Point(198, 68);
			this.textBoxfxy_NO_0.Margin = new Padding(4);
			this.textBoxfxy_NO_0.Name = "textBoxfxy_NO_0";
			this.textBoxfxy_NO_0.ReadOnly = true;
			this.textBoxfxy_NO_0.Size = new Size(74, 28);
			this.textBoxfxy_NO_0.TabIndex = 357;
			this.textBoxfxy_NO_0.Text = "0";
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label100.ForeColor = Color.Black;
			this.label100.Location = new Point(280, 74);
			this.label100.Margin = new Padding(4, 0, 4, 0);
			this.label100.Name = "label100";
			this.label100.Size = new Size(44, 18);
			this.label100.TabIndex = 363;
			this.label100.Text = "O2：";
			// 
			// textBoxfxy_O2_0
			// 
			this.textBoxfxy_O2_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_O2_0.ForeColor = Color.Black;
			this.textBoxfxy_O2_0.Location = new Point(330, 68);
			this.textBoxfxy_O2_0.Margin = new Padding(4);
			this.textBoxfxy_O2_0.Name = "textBoxfxy_O2_0";
			this.textBoxfxy_O2_0.Size = new Size(74, 28);
			this.textBoxfxy_O2_0.TabIndex = 362;
			// 
			// textBoxfxy_NO2_0
			// 
			this.textBoxfxy_NO2_0.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_0.ForeColor = Color.Black;
			this.textBoxfxy_NO2_0.Location = new Point(330, 105);
			this.textBoxfxy_NO2_0.Margin = new Padding(4);
			this.textBoxfxy_NO2_0.Name = "textBoxfxy_NO2_0";
			this.textBoxfxy_NO2_0.ReadOnly = true;
			this.textBoxfxy_NO2_0.Size = new Size(74, 28);
			this.textBoxfxy_NO2_0.TabIndex = 408;
			this.textBoxfxy_NO2_0.Text = "0";
			// 
			// textBoxFQY_NO2NO_ZERO
			// 
			this.textBoxFQY_NO2NO_ZERO.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_ZERO.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_ZERO.Location = new Point(129, 105);
			this.textBoxFQY_NO2NO_ZERO.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_ZERO.Name = "textBoxFQY_NO2NO_ZERO";
			this.textBoxFQY_NO2NO_ZERO.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_ZERO.TabIndex = 432;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label52);
			this.groupBox6.Controls.Add(this.dateTimePicker_BQLow);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.dateTimePicker_NO2Low);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.textBoxFQY_BQNO_LOW);
			this.groupBox6.Controls.Add(this.textBoxfxy_HC_1);
			this.groupBox6.Controls.Add(this.textBoxfxy_CO_1);
			this.groupBox6.Controls.Add(this.textBoxfxy_CO2_1);
			this.groupBox6.Controls.Add(this.textBoxfxy_NO_1);
			this.groupBox6.Controls.Add(this.textBoxfxy_O2_1);
			this.groupBox6.Controls.Add(this.textBoxfxy_NO2_1);
			this.groupBox6.Controls.Add(this.textBoxFQY_NO2NO_LOW);
			this.groupBox6.ForeColor = Color.Black;
			this.groupBox6.Location = new Point(18, 178);
			this.groupBox6.Margin = new Padding(4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Padding = new Padding(4);
			this.groupBox6.Size = new Size(687, 152);
			this.groupBox6.TabIndex = 530;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "低气";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label13.ForeColor = Color.Black;
			this.label13.Location = new Point(9, 112);
			this.label13.Margin = new Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new Size(107, 18);
			this.label13.TabIndex = 515;
			this.label13.Text = "[NO2]编号：";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label14.ForeColor = Color.Black;
			this.label14.Location = new Point(9, 38);
			this.label14.Margin = new Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new Size(116, 18);
			this.label14.TabIndex = 515;
			this.label14.Text = "[五气]编号：";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label16.ForeColor = Color.Black;
			this.label16.Location = new Point(262, 112);
			this.label16.Margin = new Padding(4, 0, 4, 0);
			this.label16.Name = "label16";
			this.label16.Size = new Size(53, 18);
			this.label16.TabIndex = 500;
			this.label16.Text = "NO2：";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label17.ForeColor = Color.Black;
			this.label17.Location = new Point(548, 38);
			this.label17.Margin = new Padding(4, 0, 4, 0);
			this.label17.Name = "label17";
			this.label17.Size = new Size(53, 18);
			this.label17.TabIndex = 360;
			this.label17.Text = "CO2：";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label18.ForeColor = Color.Black;
			this.label18.Location = new Point(128, 74);
			this.label18.Margin = new Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.Size = new Size(44, 18);
			this.label18.TabIndex = 358;
			this.label18.Text = "NO：";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label19.ForeColor = Color.Black;
			this.label19.Location = new Point(412, 38);
			this.label19.Margin = new Padding(4, 0, 4, 0);
			this.label19.Name = "label19";
			this.label19.Size = new Size(44, 18);
			this.label19.TabIndex = 356;
			this.label19.Text = "CO：";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label20.ForeColor = Color.Black;
			this.label20.Location = new Point(262, 38);
			this.label20.Margin = new Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new Size(62, 18);
			this.label20.TabIndex = 354;
			this.label20.Text = "C3H8：";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label21.ForeColor = Color.Black;
			this.label21.Location = new Point(278, 74);
			this.label21.Margin = new Padding(4, 0, 4, 0);
			this.label21.Name = "label21";
			this.label21.Size = new Size(44, 18);
			this.label21.TabIndex = 363;
			this.label21.Text = "O2：";
			// 
			// textBoxFQY_BQNO_LOW
			// 
			this.textBoxFQY_BQNO_LOW.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_LOW.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_LOW.Location = new Point(129, 32);
			this.textBoxFQY_BQNO_LOW.Margin = new Padding(4);
			this.textBoxFQY_BQNO_LOW.Name = "textBoxFQY_BQNO_LOW";
			this.textBoxFQY_BQNO_LOW.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_LOW.TabIndex = 420;
			// 
			// textBoxfxy_HC_1
			// 
			this.textBoxfxy_HC_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_HC_1.ForeColor = Color.Black;
			this.textBoxfxy_HC_1.Location = new Point(330, 32);
			this.textBoxfxy_HC_1.Margin = new Padding(4);
			this.textBoxfxy_HC_1.Name = "textBoxfxy_HC_1";
			this.textBoxfxy_HC_1.Size = new Size(73, 28);
			this.textBoxfxy_HC_1.TabIndex = 364;
			// 
			// textBoxfxy_CO_1
			// 
			this.textBoxfxy_CO_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO_1.ForeColor = Color.Black;
			this.textBoxfxy_CO_1.Location = new Point(464, 32);
			this.textBoxfxy_CO_1.Margin = new Padding(4);
			this.textBoxfxy_CO_1.Name = "textBoxfxy_CO_1";
			this.textBoxfxy_CO_1.Size = new Size(73, 28);
			this.textBoxfxy_CO_1.TabIndex = 366;
			// 
			// textBoxfxy_CO2_1
			// 
			this.textBoxfxy_CO2_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO2_1.ForeColor = Color.Black;
			this.textBoxfxy_CO2_1.Location = new Point(603, 32);
			this.textBoxfxy_CO2_1.Margin = new Padding(4);
			this.textBoxfxy_CO2_1.Name = "textBoxfxy_CO2_1";
			this.textBoxfxy_CO2_1.Size = new Size(73, 28);
			this.textBoxfxy_CO2_1.TabIndex = 370;
			// 
			// textBoxfxy_NO_1
			// 
			this.textBoxfxy_NO_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_1.ForeColor = Color.Black;
			this.textBoxfxy_NO_1.Location = new Point(196, 68);
			this.textBoxfxy_NO_1.Margin = new Padding(4);
			this.textBoxfxy_NO_1.Name = "textBoxfxy_NO_1";
			this.textBoxfxy_NO_1.Size = new Size(73, 28);
			this.textBoxfxy_NO_1.TabIndex = 368;
			// 
			// textBoxfxy_O2_1
			// 
			this.textBoxfxy_O2_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_O2_1.ForeColor = Color.Black;
			this.textBoxfxy_O2_1.Location = new Point(330, 68);
			this.textBoxfxy_O2_1.Margin = new Padding(4);
			this.textBoxfxy_O2_1.Name = "textBoxfxy_O2_1";
			this.textBoxfxy_O2_1.Size = new Size(73, 28);
			this.textBoxfxy_O2_1.TabIndex = 373;
			this.textBoxfxy_O2_1.Text = "0";
			// 
			// textBoxfxy_NO2_1
			// 
			this.textBoxfxy_NO2_1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_1.ForeColor = Color.Black;
			this.textBoxfxy_NO2_1.Location = new Point(330, 106);
			this.textBoxfxy_NO2_1.Margin = new Padding(4);
			this.textBoxfxy_NO2_1.Name = "textBoxfxy_NO2_1";
			this.textBoxfxy_NO2_1.Size = new Size(73, 28);
			this.textBoxfxy_NO2_1.TabIndex = 410;
			// 
			// textBoxFQY_NO2NO_LOW
			// 
			this.textBoxFQY_NO2NO_LOW.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_LOW.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_LOW.Location = new Point(129, 106);
			this.textBoxFQY_NO2NO_LOW.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_LOW.Name = "textBoxFQY_NO2NO_LOW";
			this.textBoxFQY_NO2NO_LOW.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_LOW.TabIndex = 434;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label53);
			this.groupBox7.Controls.Add(this.label9);
			this.groupBox7.Controls.Add(this.dateTimePicker_BQMidlow);
			this.groupBox7.Controls.Add(this.dateTimePicker_NO2Midlow);
			this.groupBox7.Controls.Add(this.label22);
			this.groupBox7.Controls.Add(this.label23);
			this.groupBox7.Controls.Add(this.label24);
			this.groupBox7.Controls.Add(this.label25);
			this.groupBox7.Controls.Add(this.label26);
			this.groupBox7.Controls.Add(this.label27);
			this.groupBox7.Controls.Add(this.label28);
			this.groupBox7.Controls.Add(this.label29);
			this.groupBox7.Controls.Add(this.textBoxFQY_BQNO_MIDLOW);
			this.groupBox7.Controls.Add(this.textBoxfxy_HC_2);
			this.groupBox7.Controls.Add(this.textBoxfxy_CO_2);
			this.groupBox7.Controls.Add(this.textBoxfxy_CO2_2);
			this.groupBox7.Controls.Add(this.textBoxfxy_NO_2);
			this.groupBox7.Controls.Add(this.textBoxfxy_O2_2);
			this.groupBox7.Controls.Add(this.textBoxfxy_NO2_2);
			this.groupBox7.Controls.Add(this.textBoxFQY_NO2NO_MLOW);
			this.groupBox7.ForeColor = Color.Black;
			this.groupBox7.Location = new Point(18, 339);
			this.groupBox7.Margin = new Padding(4);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Padding = new Padding(4);
			this.groupBox7.Size = new Size(687, 152);
			this.groupBox7.TabIndex = 530;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "中低气";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label22.ForeColor = Color.Black;
			this.label22.Location = new Point(9, 112);
			this.label22.Margin = new Padding(4, 0, 4, 0);
			this.label22.Name = "label22";
			this.label22.Size = new Size(107, 18);
			this.label22.TabIndex = 515;
			this.label22.Text = "[NO2]编号：";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label23.ForeColor = Color.Black;
			this.label23.Location = new Point(9, 38);
			this.label23.Margin = new Padding(4, 0, 4, 0);
			this.label23.Name = "label23";
			this.label23.Size = new Size(116, 18);
			this.label23.TabIndex = 515;
			this.label23.Text = "[五气]编号：";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label24.ForeColor = Color.Black;
			this.label24.Location = new Point(262, 112);
			this.label24.Margin = new Padding(4, 0, 4, 0);
			this.label24.Name = "label24";
			this.label24.Size = new Size(53, 18);
			this.label24.TabIndex = 500;
			this.label24.Text = "NO2：";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label25.ForeColor = Color.Black;
			this.label25.Location = new Point(548, 38);
			this.label25.Margin = new Padding(4, 0, 4, 0);
			this.label25.Name = "label25";
			this.label25.Size = new Size(53, 18);
			this.label25.TabIndex = 360;
			this.label25.Text = "CO2：";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label26.ForeColor = Color.Black;
			this.label26.Location = new Point(128, 76);
			this.label26.Margin = new Padding(4, 0, 4, 0);
			this.label26.Name = "label26";
			this.label26.Size = new Size(44, 18);
			this.label26.TabIndex = 358;
			this.label26.Text = "NO：";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label27.ForeColor = Color.Black;
			this.label27.Location = new Point(412, 38);
			this.label27.Margin = new Padding(4, 0, 4, 0);
			this.label27.Name = "label27";
			this.label27.Size = new Size(44, 18);
			this.label27.TabIndex = 356;
			this.label27.Text = "CO：";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label28.ForeColor = Color.Black;
			this.label28.Location = new Point(262, 38);
			this.label28.Margin = new Padding(4, 0, 4, 0);
			this.label28.Name = "label28";
			this.label28.Size = new Size(62, 18);
			this.label28.TabIndex = 354;
			this.label28.Text = "C3H8：";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label29.ForeColor = Color.Black;
			this.label29.Location = new Point(278, 76);
			this.label29.Margin = new Padding(4, 0, 4, 0);
			this.label29.Name = "label29";
			this.label29.Size = new Size(44, 18);
			this.label29.TabIndex = 363;
			this.label29.Text = "O2：";
			// 
			// textBoxFQY_BQNO_MIDLOW
			// 
			this.textBoxFQY_BQNO_MIDLOW.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_MIDLOW.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_MIDLOW.Location = new Point(129, 32);
			this.textBoxFQY_BQNO_MIDLOW.Margin = new Padding(4);
			this.textBoxFQY_BQNO_MIDLOW.Name = "textBoxFQY_BQNO_MIDLOW";
			this.textBoxFQY_BQNO_MIDLOW.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_MIDLOW.TabIndex = 422;
			// 
			// textBoxfxy_HC_2
			// 
			this.textBoxfxy_HC_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_HC_2.ForeColor = Color.Black;
			this.textBoxfxy_HC_2.Location = new Point(330, 32);
			this.textBoxfxy_HC_2.Margin = new Padding(4);
			this.textBoxfxy_HC_2.Name = "textBoxfxy_HC_2";
			this.textBoxfxy_HC_2.Size = new Size(73, 28);
			this.textBoxfxy_HC_2.TabIndex = 375;
			// 
			// textBoxfxy_CO_2
			// 
			this.textBoxfxy_CO_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO_2.ForeColor = Color.Black;
			this.textBoxfxy_CO_2.Location = new Point(464, 32);
			this.textBoxfxy_CO_2.Margin = new Padding(4);
			this.textBoxfxy_CO_2.Name = "textBoxfxy_CO_2";
			this.textBoxfxy_CO_2.Size = new Size(73, 28);
			this.textBoxfxy_CO_2.TabIndex = 377;
			// 
			// textBoxfxy_CO2_2
			// 
			this.textBoxfxy_CO2_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO2_2.ForeColor = Color.Black;
			this.textBoxfxy_CO2_2.Location = new Point(603, 32);
			this.textBoxfxy_CO2_2.Margin = new Padding(4);
			this.textBoxfxy_CO2_2.Name = "textBoxfxy_CO2_2";
			this.textBoxfxy_CO2_2.Size = new Size(73, 28);
			this.textBoxfxy_CO2_2.TabIndex = 381;
			// 
			// textBoxfxy_NO_2
			// 
			this.textBoxfxy_NO_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_2.ForeColor = Color.Black;
			this.textBoxfxy_NO_2.Location = new Point(196, 70);
			this.textBoxfxy_NO_2.Margin = new Padding(4);
			this.textBoxfxy_NO_2.Name = "textBoxfxy_NO_2";
			this.textBoxfxy_NO_2.Size = new Size(73, 28);
			this.textBoxfxy_NO_2.TabIndex = 379;
			// 
			// textBoxfxy_O2_2
			// 
			this.textBoxfxy_O2_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_O2_2.ForeColor = Color.Black;
			this.textBoxfxy_O2_2.Location = new Point(330, 70);
			this.textBoxfxy_O2_2.Margin = new Padding(4);
			this.textBoxfxy_O2_2.Name = "textBoxfxy_O2_2";
			this.textBoxfxy_O2_2.ReadOnly = true;
			this.textBoxfxy_O2_2.Size = new Size(73, 28);
			this.textBoxfxy_O2_2.TabIndex = 384;
			this.textBoxfxy_O2_2.Text = "0";
			// 
			// textBoxfxy_NO2_2
			// 
			this.textBoxfxy_NO2_2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_2.ForeColor = Color.Black;
			this.textBoxfxy_NO2_2.Location = new Point(330, 106);
			this.textBoxfxy_NO2_2.Margin = new Padding(4);
			this.textBoxfxy_NO2_2.Name = "textBoxfxy_NO2_2";
			this.textBoxfxy_NO2_2.Size = new Size(73, 28);
			this.textBoxfxy_NO2_2.TabIndex = 412;
			// 
			// textBoxFQY_NO2NO_MLOW
			// 
			this.textBoxFQY_NO2NO_MLOW.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_MLOW.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_MLOW.Location = new Point(129, 106);
			this.textBoxFQY_NO2NO_MLOW.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_MLOW.Name = "textBoxFQY_NO2NO_MLOW";
			this.textBoxFQY_NO2NO_MLOW.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_MLOW.TabIndex = 428;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label54);
			this.groupBox8.Controls.Add(this.label10);
			this.groupBox8.Controls.Add(this.dateTimePicker_BQMidhigh);
			this.groupBox8.Controls.Add(this.dateTimePicker_NO2Midhigh);
			this.groupBox8.Controls.Add(this.label30);
			this.groupBox8.Controls.Add(this.label31);
			this.groupBox8.Controls.Add(this.label32);
			this.groupBox8.Controls.Add(this.label33);
			this.groupBox8.Controls.Add(this.label34);
			this.groupBox8.Controls.Add(this.label35);
			this.groupBox8.Controls.Add(this.label36);
			this.groupBox8.Controls.Add(this.label38);
			this.groupBox8.Controls.Add(this.textBoxFQY_BQNO_MIDHIGH);
			this.groupBox8.Controls.Add(this.textBoxfxy_HC_3);
			this.groupBox8.Controls.Add(this.textBoxfxy_CO_3);
			this.groupBox8.Controls.Add(this.textBoxfxy_CO2_3);
			this.groupBox8.Controls.Add(this.textBoxfxy_NO_3);
			this.groupBox8.Controls.Add(this.textBoxfxy_O2_3);
			this.groupBox8.Controls.Add(this.textBoxfxy_NO2_3);
			this.groupBox8.Controls.Add(this.textBoxFQY_NO2NO_MHIGH);
			this.groupBox8.ForeColor = Color.Black;
			this.groupBox8.Location = new Point(18, 504);
			this.groupBox8.Margin = new Padding(4);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Padding = new Padding(4);
			this.groupBox8.Size = new Size(687, 152);
			this.groupBox8.TabIndex = 530;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "中高气";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label30.ForeColor = Color.Black;
			this.label30.Location = new Point(9, 108);
			this.label30.Margin = new Padding(4, 0, 4, 0);
			this.label30.Name = "label30";
			this.label30.Size = new Size(107, 18);
			this.label30.TabIndex = 515;
			this.label30.Text = "[NO2]编号：";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label31.ForeColor = Color.Black;
			this.label31.Location = new Point(9, 38);
			this.label31.Margin = new Padding(4, 0, 4, 0);
			this.label31.Name = "label31";
			this.label31.Size = new Size(116, 18);
			this.label31.TabIndex = 515;
			this.label31.Text = "[五气]编号：";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label32.ForeColor = Color.Black;
			this.label32.Location = new Point(262, 108);
			this.label32.Margin = new Padding(4, 0, 4, 0);
			this.label32.Name = "label32";
			this.label32.Size = new Size(53, 18);
			this.label32.TabIndex = 500;
			this.label32.Text = "NO2：";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label33.ForeColor = Color.Black;
			this.label33.Location = new Point(548, 38);
			this.label33.Margin = new Padding(4, 0, 4, 0);
			this.label33.Name = "label33";
			this.label33.Size = new Size(53, 18);
			this.label33.TabIndex = 360;
			this.label33.Text = "CO2：";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label34.ForeColor = Color.Black;
			this.label34.Location = new Point(128, 74);
			this.label34.Margin = new Padding(4, 0, 4, 0);
			this.label34.Name = "label34";
			this.label34.Size = new Size(44, 18);
			this.label34.TabIndex = 358;
			this.label34.Text = "NO：";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label35.ForeColor = Color.Black;
			this.label35.Location = new Point(412, 38);
			this.label35.Margin = new Padding(4, 0, 4, 0);
			this.label35.Name = "label35";
			this.label35.Size = new Size(44, 18);
			this.label35.TabIndex = 356;
			this.label35.Text = "CO：";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label36.ForeColor = Color.Black;
			this.label36.Location = new Point(262, 38);
			this.label36.Margin = new Padding(4, 0, 4, 0);
			this.label36.Name = "label36";
			this.label36.Size = new Size(62, 18);
			this.label36.TabIndex = 354;
			this.label36.Text = "C3H8：";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label38.ForeColor = Color.Black;
			this.label38.Location = new Point(278, 74);
			this.label38.Margin = new Padding(4, 0, 4, 0);
			this.label38.Name = "label38";
			this.label38.Size = new Size(44, 18);
			this.label38.TabIndex = 363;
			this.label38.Text = "O2：";
			// 
			// textBoxFQY_BQNO_MIDHIGH
			// 
			this.textBoxFQY_BQNO_MIDHIGH.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_MIDHIGH.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_MIDHIGH.Location = new Point(129, 32);
			this.textBoxFQY_BQNO_MIDHIGH.Margin = new Padding(4);
			this.textBoxFQY_BQNO_MIDHIGH.Name = "textBoxFQY_BQNO_MIDHIGH";
			this.textBoxFQY_BQNO_MIDHIGH.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_MIDHIGH.TabIndex = 424;
			// 
			// textBoxfxy_HC_3
			// 
			this.textBoxfxy_HC_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_HC_3.ForeColor = Color.Black;
			this.textBoxfxy_HC_3.Location = new Point(330, 32);
			this.textBoxfxy_HC_3.Margin = new Padding(4);
			this.textBoxfxy_HC_3.Name = "textBoxfxy_HC_3";
			this.textBoxfxy_HC_3.Size = new Size(73, 28);
			this.textBoxfxy_HC_3.TabIndex = 386;
			// 
			// textBoxfxy_CO_3
			// 
			this.textBoxfxy_CO_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO_3.ForeColor = Color.Black;
			this.textBoxfxy_CO_3.Location = new Point(464, 32);
			this.textBoxfxy_CO_3.Margin = new Padding(4);
			this.textBoxfxy_CO_3.Name = "textBoxfxy_CO_3";
			this.textBoxfxy_CO_3.Size = new Size(73, 28);
			this.textBoxfxy_CO_3.TabIndex = 388;
			// 
			// textBoxfxy_CO2_3
			// 
			this.textBoxfxy_CO2_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO2_3.ForeColor = Color.Black;
			this.textBoxfxy_CO2_3.Location = new Point(603, 32);
			this.textBoxfxy_CO2_3.Margin = new Padding(4);
			this.textBoxfxy_CO2_3.Name = "textBoxfxy_CO2_3";
			this.textBoxfxy_CO2_3.Size = new Size(73, 28);
			this.textBoxfxy_CO2_3.TabIndex = 392;
			// 
			// textBoxfxy_NO_3
			// 
			this.textBoxfxy_NO_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_3.ForeColor = Color.Black;
			this.textBoxfxy_NO_3.Location = new Point(196, 68);
			this.textBoxfxy_NO_3.Margin = new Padding(4);
			this.textBoxfxy_NO_3.Name = "textBoxfxy_NO_3";
			this.textBoxfxy_NO_3.Size = new Size(73, 28);
			this.textBoxfxy_NO_3.TabIndex = 390;
			// 
			// textBoxfxy_O2_3
			// 
			this.textBoxfxy_O2_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_O2_3.ForeColor = Color.Black;
			this.textBoxfxy_O2_3.Location = new Point(330, 68);
			this.textBoxfxy_O2_3.Margin = new Padding(4);
			this.textBoxfxy_O2_3.Name = "textBoxfxy_O2_3";
			this.textBoxfxy_O2_3.ReadOnly = true;
			this.textBoxfxy_O2_3.Size = new Size(73, 28);
			this.textBoxfxy_O2_3.TabIndex = 395;
			this.textBoxfxy_O2_3.Text = "0";
			// 
			// textBoxfxy_NO2_3
			// 
			this.textBoxfxy_NO2_3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_3.ForeColor = Color.Black;
			this.textBoxfxy_NO2_3.Location = new Point(330, 102);
			this.textBoxfxy_NO2_3.Margin = new Padding(4);
			this.textBoxfxy_NO2_3.Name = "textBoxfxy_NO2_3";
			this.textBoxfxy_NO2_3.Size = new Size(73, 28);
			this.textBoxfxy_NO2_3.TabIndex = 414;
			// 
			// textBoxFQY_NO2NO_MHIGH
			// 
			this.textBoxFQY_NO2NO_MHIGH.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_MHIGH.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_MHIGH.Location = new Point(129, 102);
			this.textBoxFQY_NO2NO_MHIGH.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_MHIGH.Name = "textBoxFQY_NO2NO_MHIGH";
			this.textBoxFQY_NO2NO_MHIGH.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_MHIGH.TabIndex = 436;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label55);
			this.groupBox9.Controls.Add(this.label47);
			this.groupBox9.Controls.Add(this.dateTimePicker_BQHigh);
			this.groupBox9.Controls.Add(this.dateTimePicker_NO2High);
			this.groupBox9.Controls.Add(this.label39);
			this.groupBox9.Controls.Add(this.label40);
			this.groupBox9.Controls.Add(this.label41);
			this.groupBox9.Controls.Add(this.label42);
			this.groupBox9.Controls.Add(this.label43);
			this.groupBox9.Controls.Add(this.label44);
			this.groupBox9.Controls.Add(this.label45);
			this.groupBox9.Controls.Add(this.label46);
			this.groupBox9.Controls.Add(this.textBoxFQY_BQNO_HIGH);
			this.groupBox9.Controls.Add(this.textBoxfxy_HC_4);
			this.groupBox9.Controls.Add(this.textBoxfxy_CO_4);
			this.groupBox9.Controls.Add(this.textBoxfxy_CO2_4);
			this.groupBox9.Controls.Add(this.textBoxfxy_NO_4);
			this.groupBox9.Controls.Add(this.textBoxfxy_O2_4);
			this.groupBox9.Controls.Add(this.textBoxfxy_NO2_4);
			this.groupBox9.Controls.Add(this.textBoxFQY_NO2NO_HIGH);
			this.groupBox9.ForeColor = Color.Black;
			this.groupBox9.Location = new Point(18, 664);
			this.groupBox9.Margin = new Padding(4);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Padding = new Padding(4);
			this.groupBox9.Size = new Size(687, 152);
			this.groupBox9.TabIndex = 530;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "高气";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label39.ForeColor = Color.Black;
			this.label39.Location = new Point(9, 111);
			this.label39.Margin = new Padding(4, 0, 4, 0);
			this.label39.Name = "label39";
			this.label39.Size = new Size(107, 18);
			this.label39.TabIndex = 515;
			this.label39.Text = "[NO2]编号：";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label40.ForeColor = Color.Black;
			this.label40.Location = new Point(9, 38);
			this.label40.Margin = new Padding(4, 0, 4, 0);
			this.label40.Name = "label40";
			this.label40.Size = new Size(116, 18);
			this.label40.TabIndex = 515;
			this.label40.Text = "[五气]编号：";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label41.ForeColor = Color.Black;
			this.label41.Location = new Point(262, 110);
			this.label41.Margin = new Padding(4, 0, 4, 0);
			this.label41.Name = "label41";
			this.label41.Size = new Size(53, 18);
			this.label41.TabIndex = 500;
			this.label41.Text = "NO2：";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label42.ForeColor = Color.Black;
			this.label42.Location = new Point(548, 38);
			this.label42.Margin = new Padding(4, 0, 4, 0);
			this.label42.Name = "label42";
			this.label42.Size = new Size(53, 18);
			this.label42.TabIndex = 360;
			this.label42.Text = "CO2：";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label43.ForeColor = Color.Black;
			this.label43.Location = new Point(130, 74);
			this.label43.Margin = new Padding(4, 0, 4, 0);
			this.label43.Name = "label43";
			this.label43.Size = new Size(44, 18);
			this.label43.TabIndex = 358;
			this.label43.Text = "NO：";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label44.ForeColor = Color.Black;
			this.label44.Location = new Point(412, 38);
			this.label44.Margin = new Padding(4, 0, 4, 0);
			this.label44.Name = "label44";
			this.label44.Size = new Size(44, 18);
			this.label44.TabIndex = 356;
			this.label44.Text = "CO：";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label45.ForeColor = Color.Black;
			this.label45.Location = new Point(262, 38);
			this.label45.Margin = new Padding(4, 0, 4, 0);
			this.label45.Name = "label45";
			this.label45.Size = new Size(62, 18);
			this.label45.TabIndex = 354;
			this.label45.Text = "C3H8：";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label46.ForeColor = Color.Black;
			this.label46.Location = new Point(280, 74);
			this.label46.Margin = new Padding(4, 0, 4, 0);
			this.label46.Name = "label46";
			this.label46.Size = new Size(44, 18);
			this.label46.TabIndex = 363;
			this.label46.Text = "O2：";
			// 
			// textBoxFQY_BQNO_HIGH
			// 
			this.textBoxFQY_BQNO_HIGH.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_HIGH.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_HIGH.Location = new Point(129, 32);
			this.textBoxFQY_BQNO_HIGH.Margin = new Padding(4);
			this.textBoxFQY_BQNO_HIGH.Name = "textBoxFQY_BQNO_HIGH";
			this.textBoxFQY_BQNO_HIGH.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_HIGH.TabIndex = 426;
			// 
			// textBoxfxy_HC_4
			// 
			this.textBoxfxy_HC_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_HC_4.ForeColor = Color.Black;
			this.textBoxfxy_HC_4.Location = new Point(330, 32);
			this.textBoxfxy_HC_4.Margin = new Padding(4);
			this.textBoxfxy_HC_4.Name = "textBoxfxy_HC_4";
			this.textBoxfxy_HC_4.Size = new Size(73, 28);
			this.textBoxfxy_HC_4.TabIndex = 397;
			// 
			// textBoxfxy_CO_4
			// 
			this.textBoxfxy_CO_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO_4.ForeColor = Color.Black;
			this.textBoxfxy_CO_4.Location = new Point(464, 32);
			this.textBoxfxy_CO_4.Margin = new Padding(4);
			this.textBoxfxy_CO_4.Name = "textBoxfxy_CO_4";
			this.textBoxfxy_CO_4.Size = new Size(73, 28);
			this.textBoxfxy_CO_4.TabIndex = 399;
			// 
			// textBoxfxy_CO2_4
			// 
			this.textBoxfxy_CO2_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_CO2_4.ForeColor = Color.Black;
			this.textBoxfxy_CO2_4.Location = new Point(603, 32);
			this.textBoxfxy_CO2_4.Margin = new Padding(4);
			this.textBoxfxy_CO2_4.Name = "textBoxfxy_CO2_4";
			this.textBoxfxy_CO2_4.Size = new Size(73, 28);
			this.textBoxfxy_CO2_4.TabIndex = 403;
			// 
			// textBoxfxy_NO_4
			// 
			this.textBoxfxy_NO_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_4.ForeColor = Color.Black;
			this.textBoxfxy_NO_4.Location = new Point(198, 68);
			this.textBoxfxy_NO_4.Margin = new Padding(4);
			this.textBoxfxy_NO_4.Name = "textBoxfxy_NO_4";
			this.textBoxfxy_NO_4.Size = new Size(73, 28);
			this.textBoxfxy_NO_4.TabIndex = 401;
			// 
			// textBoxfxy_O2_4
			// 
			this.textBoxfxy_O2_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_O2_4.ForeColor = Color.Black;
			this.textBoxfxy_O2_4.Location = new Point(330, 68);
			this.textBoxfxy_O2_4.Margin = new Padding(4);
			this.textBoxfxy_O2_4.Name = "textBoxfxy_O2_4";
			this.textBoxfxy_O2_4.ReadOnly = true;
			this.textBoxfxy_O2_4.Size = new Size(73, 28);
			this.textBoxfxy_O2_4.TabIndex = 406;
			this.textBoxfxy_O2_4.Text = "0";
			// 
			// textBoxfxy_NO2_4
			// 
			this.textBoxfxy_NO2_4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_4.ForeColor = Color.Black;
			this.textBoxfxy_NO2_4.Location = new Point(330, 105);
			this.textBoxfxy_NO2_4.Margin = new Padding(4);
			this.textBoxfxy_NO2_4.Name = "textBoxfxy_NO2_4";
			this.textBoxfxy_NO2_4.Size = new Size(73, 28);
			this.textBoxfxy_NO2_4.TabIndex = 416;
			// 
			// textBoxFQY_NO2NO_HIGH
			// 
			this.textBoxFQY_NO2NO_HIGH.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_HIGH.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_HIGH.Location = new Point(129, 105);
			this.textBoxFQY_NO2NO_HIGH.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_HIGH.Name = "textBoxFQY_NO2NO_HIGH";
			this.textBoxFQY_NO2NO_HIGH.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_HIGH.TabIndex = 430;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.groupBoxAdmin);
			this.panel2.Controls.Add(this.groupBoxZHL);
			this.panel2.Controls.Add(this.groupBox9);
			this.panel2.Controls.Add(this.groupBox8);
			this.panel2.Controls.Add(this.groupBox7);
			this.panel2.Controls.Add(this.groupBox6);
			this.panel2.Controls.Add(this.groupBox5);
			this.panel2.Controls.Add(this.label240);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.ForeColor = Color.Black;
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(825, 947);
			this.panel2.TabIndex = 329;
			this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
			// 
			// groupBoxAdmin
			// 
			this.groupBoxAdmin.Controls.Add(this.label78);
			this.groupBoxAdmin.Controls.Add(this.checkBoxUseZeroGasForXYSJ);
			this.groupBoxAdmin.Controls.Add(this.textBoxZHLCS);
			this.groupBoxAdmin.Controls.Add(this.checkBoxIsCheckFqyNO2);
			this.groupBoxAdmin.Controls.Add(this.label1);
			this.groupBoxAdmin.Controls.Add(this.textBoxPumpTime);
			this.groupBoxAdmin.Controls.Add(this.textBoxPEF);
			this.groupBoxAdmin.Controls.Add(this.label6);
			this.groupBoxAdmin.Controls.Add(this.checkBoxXYSJ);
			this.groupBoxAdmin.Location = new Point(18, 964);
			this.groupBoxAdmin.Name = "groupBoxAdmin";
			this.groupBoxAdmin.Size = new Size(687, 159);
			this.groupBoxAdmin.TabIndex = 516;
			this.groupBoxAdmin.TabStop = false;
			this.groupBoxAdmin.Text = "参数设置";
			// 
			// checkBoxUseZeroGasForXYSJ
			// 
			this.checkBoxUseZeroGasForXYSJ.AutoSize = true;
			this.checkBoxUseZeroGasForXYSJ.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.checkBoxUseZeroGasForXYSJ.ForeColor = Color.Black;
			this.checkBoxUseZeroGasForXYSJ.Location = new Point(453, 43);
			this.checkBoxUseZeroGasForXYSJ.Margin = new Padding(4);
			this.checkBoxUseZeroGasForXYSJ.Name = "checkBoxUseZeroGasForXYSJ";
			this.checkBoxUseZeroGasForXYSJ.Size = new Size(214, 22);
			this.checkBoxUseZeroGasForXYSJ.TabIndex = 537;
			this.checkBoxUseZeroGasForXYSJ.Text = "下降响应时间使用零气";
			this.checkBoxUseZeroGasForXYSJ.UseVisualStyleBackColor = true;
			// 
			// textBoxZHLCS
			// 
			this.textBoxZHLCS.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxZHLCS.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxZHLCS.ForeColor = Color.Black;
			this.textBoxZHLCS.Location = new Point(212, 122);
			this.textBoxZHLCS.Margin = new Padding(4);
			this.textBoxZHLCS.Name = "textBoxZHLCS";
			this.textBoxZHLCS.Size = new Size(122, 28);
			this.textBoxZHLCS.TabIndex = 531;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = Color.Black;
			this.label1.Location = new Point(18, 125);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(170, 18);
			this.label1.TabIndex = 532;
			this.label1.Text = "转化率测试通气次数";
			// 
			// textBoxPumpTime
			// 
			this.textBoxPumpTime.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPumpTime.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxPumpTime.ForeColor = Color.Black;
			this.textBoxPumpTime.Location = new Point(339, 79);
			this.textBoxPumpTime.Margin = new Padding(4);
			this.textBoxPumpTime.Name = "textBoxPumpTime";
			this.textBoxPumpTime.Size = new Size(74, 28);
			this.textBoxPumpTime.TabIndex = 535;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label6.ForeColor = Color.Black;
			this.label6.Location = new Point(221, 83);
			this.label6.Margin = new Padding(4, 0, 4, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(107, 18);
			this.label6.TabIndex = 536;
			this.label6.Text = "开泵时间(s)";
			// 
			// checkBoxXYSJ
			// 
			this.checkBoxXYSJ.AutoSize = true;
			this.checkBoxXYSJ.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.checkBoxXYSJ.ForeColor = Color.Black;
			this.checkBoxXYSJ.Location = new Point(453, 82);
			this.checkBoxXYSJ.Margin = new Padding(4);
			this.checkBoxXYSJ.Name = "checkBoxXYSJ";
			this.checkBoxXYSJ.Size = new Size(232, 22);
			this.checkBoxXYSJ.TabIndex = 534;
			this.checkBoxXYSJ.Text = "响应时间以通气时间计算";
			this.checkBoxXYSJ.UseVisualStyleBackColor = true;
			// 
			// groupBoxZHL
			// 
			this.groupBoxZHL.Controls.Add(this.label50);
			this.groupBoxZHL.Controls.Add(this.dateTimePicker_ZhlNO2);
			this.groupBoxZHL.Controls.Add(this.label49);
			this.groupBoxZHL.Controls.Add(this.dateTimePicker_ZhlNO);
			this.groupBoxZHL.Controls.Add(this.label2);
			this.groupBoxZHL.Controls.Add(this.label3);
			this.groupBoxZHL.Controls.Add(this.textBoxFQY_BQNO_ZHL);
			this.groupBoxZHL.Controls.Add(this.textBoxFQY_NO2NO_ZHL);
			this.groupBoxZHL.Controls.Add(this.textBoxfxy_NO_5);
			this.groupBoxZHL.Controls.Add(this.label4);
			this.groupBoxZHL.Controls.Add(this.textBoxfxy_NO2_5);
			this.groupBoxZHL.Controls.Add(this.label5);
			this.groupBoxZHL.ForeColor = Color.Black;
			this.groupBoxZHL.Location = new Point(18, 835);
			this.groupBoxZHL.Margin = new Padding(4);
			this.groupBoxZHL.Name = "groupBoxZHL";
			this.groupBoxZHL.Padding = new Padding(4);
			this.groupBoxZHL.Size = new Size(687, 112);
			this.groupBoxZHL.TabIndex = 533;
			this.groupBoxZHL.TabStop = false;
			this.groupBoxZHL.Text = "转化率测试";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = Color.Black;
			this.label2.Location = new Point(9, 78);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(107, 18);
			this.label2.TabIndex = 515;
			this.label2.Text = "[NO2]编号：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(9, 38);
			this.label3.Margin = new Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(98, 18);
			this.label3.TabIndex = 515;
			this.label3.Text = "[NO]编号：";
			// 
			// textBoxFQY_BQNO_ZHL
			// 
			this.textBoxFQY_BQNO_ZHL.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_BQNO_ZHL.ForeColor = Color.Black;
			this.textBoxFQY_BQNO_ZHL.Location = new Point(129, 30);
			this.textBoxFQY_BQNO_ZHL.Margin = new Padding(4);
			this.textBoxFQY_BQNO_ZHL.Name = "textBoxFQY_BQNO_ZHL";
			this.textBoxFQY_BQNO_ZHL.Size = new Size(121, 28);
			this.textBoxFQY_BQNO_ZHL.TabIndex = 516;
			// 
			// textBoxFQY_NO2NO_ZHL
			// 
			this.textBoxFQY_NO2NO_ZHL.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxFQY_NO2NO_ZHL.ForeColor = Color.Black;
			this.textBoxFQY_NO2NO_ZHL.Location = new Point(129, 69);
			this.textBoxFQY_NO2NO_ZHL.Margin = new Padding(4);
			this.textBoxFQY_NO2NO_ZHL.Name = "textBoxFQY_NO2NO_ZHL";
			this.textBoxFQY_NO2NO_ZHL.Size = new Size(121, 28);
			this.textBoxFQY_NO2NO_ZHL.TabIndex = 526;
			// 
			// textBoxfxy_NO_5
			// 
			this.textBoxfxy_NO_5.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO_5.ForeColor = Color.Black;
			this.textBoxfxy_NO_5.Location = new Point(330, 28);
			this.textBoxfxy_NO_5.Margin = new Padding(4);
			this.textBoxfxy_NO_5.Name = "textBoxfxy_NO_5";
			this.textBoxfxy_NO_5.Size = new Size(74, 28);
			this.textBoxfxy_NO_5.TabIndex = 479;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = Color.Black;
			this.label4.Location = new Point(268, 35);
			this.label4.Margin = new Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(44, 18);
			this.label4.TabIndex = 480;
			this.label4.Text = "NO：";
			// 
			// textBoxfxy_NO2_5
			// 
			this.textBoxfxy_NO2_5.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textBoxfxy_NO2_5.ForeColor = Color.Black;
			this.textBoxfxy_NO2_5.Location = new Point(330, 66);
			this.textBoxfxy_NO2_5.Margin = new Padding(4);
			this.textBoxfxy_NO2_5.Name = "textBoxfxy_NO2_5";
			this.textBoxfxy_NO2_5.Size = new Size(74, 28);
			this.textBoxfxy_NO2_5.TabIndex = 501;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label5.ForeColor = Color.Black;
			this.label5.Location = new Point(268, 75);
			this.label5.Margin = new Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new Size(53, 18);
			this.label5.TabIndex = 502;
			this.label5.Text = "NO2：";
			// 
			// dateTimePicker_NO2Zero
			// 
			this.dateTimePicker_NO2Zero.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_NO2Zero.Location = new Point(507, 104);
			this.dateTimePicker_NO2Zero.Name = "dateTimePicker_NO2Zero";
			this.dateTimePicker_NO2Zero.Size = new Size(173, 28);
			this.dateTimePicker_NO2Zero.TabIndex = 516;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label7.ForeColor = Color.Black;
			this.label7.Location = new Point(412, 111);
			this.label7.Margin = new Padding(4, 0, 4, 0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(80, 18);
			this.label7.TabIndex = 517;
			this.label7.Text = "有效期：";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label8.ForeColor = Color.Black;
			this.label8.Location = new Point(412, 113);
			this.label8.Margin = new Padding(4, 0, 4, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(80, 18);
			this.label8.TabIndex = 519;
			this.label8.Text = "有效期：";
			// 
			// dateTimePicker_NO2Low
			// 
			this.dateTimePicker_NO2Low.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_NO2Low.Location = new Point(507, 106);
			this.dateTimePicker_NO2Low.Name = "dateTimePicker_NO2Low";
			this.dateTimePicker_NO2Low.Size = new Size(173, 28);
			this.dateTimePicker_NO2Low.TabIndex = 518;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label9.ForeColor = Color.Black;
			this.label9.Location = new Point(412, 113);
			this.label9.Margin = new Padding(4, 0, 4, 0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(80, 18);
			this.label9.TabIndex = 519;
			this.label9.Text = "有效期：";
			// 
			// dateTimePicker_NO2Midlow
			// 
			this.dateTimePicker_NO2Midlow.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_NO2Midlow.Location = new Point(507, 106);
			this.dateTimePicker_NO2Midlow.Name = "dateTimePicker_NO2Midlow";
			this.dateTimePicker_NO2Midlow.Size = new Size(173, 28);
			this.dateTimePicker_NO2Midlow.TabIndex = 518;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label10.ForeColor = Color.Black;
			this.label10.Location = new Point(412, 109);
			this.label10.Margin = new Padding(4, 0, 4, 0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(80, 18);
			this.label10.TabIndex = 519;
			this.label10.Text = "有效期：";
			// 
			// dateTimePicker_NO2Midhigh
			// 
			this.dateTimePicker_NO2Midhigh.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_NO2Midhigh.Location = new Point(507, 102);
			this.dateTimePicker_NO2Midhigh.Name = "dateTimePicker_NO2Midhigh";
			this.dateTimePicker_NO2Midhigh.Size = new Size(173, 28);
			this.dateTimePicker_NO2Midhigh.TabIndex = 518;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label47.ForeColor = Color.Black;
			this.label47.Location = new Point(412, 112);
			this.label47.Margin = new Padding(4, 0, 4, 0);
			this.label47.Name = "label47";
			this.label47.Size = new Size(80, 18);
			this.label47.TabIndex = 519;
			this.label47.Text = "有效期：";
			// 
			// dateTimePicker_NO2High
			// 
			this.dateTimePicker_NO2High.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_NO2High.Location = new Point(507, 105);
			this.dateTimePicker_NO2High.Name = "dateTimePicker_NO2High";
			this.dateTimePicker_NO2High.Size = new Size(173, 28);
			this.dateTimePicker_NO2High.TabIndex = 518;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label49.ForeColor = Color.Black;
			this.label49.Location = new Point(408, 33);
			this.label49.Margin = new Padding(4, 0, 4, 0);
			this.label49.Name = "label49";
			this.label49.Size = new Size(80, 18);
			this.label49.TabIndex = 528;
			this.label49.Text = "有效期：";
			// 
			// dateTimePicker_ZhlNO
			// 
			this.dateTimePicker_ZhlNO.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_ZhlNO.Location = new Point(503, 26);
			this.dateTimePicker_ZhlNO.Name = "dateTimePicker_ZhlNO";
			this.dateTimePicker_ZhlNO.Size = new Size(173, 28);
			this.dateTimePicker_ZhlNO.TabIndex = 527;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label50.ForeColor = Color.Black;
			this.label50.Location = new Point(408, 73);
			this.label50.Margin = new Padding(4, 0, 4, 0);
			this.label50.Name = "label50";
			this.label50.Size = new Size(80, 18);
			this.label50.TabIndex = 530;
			this.label50.Text = "有效期：";
			// 
			// dateTimePicker_ZhlNO2
			// 
			this.dateTimePicker_ZhlNO2.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_ZhlNO2.Location = new Point(503, 66);
			this.dateTimePicker_ZhlNO2.Name = "dateTimePicker_ZhlNO2";
			this.dateTimePicker_ZhlNO2.Size = new Size(173, 28);
			this.dateTimePicker_ZhlNO2.TabIndex = 529;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label51.ForeColor = Color.Black;
			this.label51.Location = new Point(412, 74);
			this.label51.Margin = new Padding(4, 0, 4, 0);
			this.label51.Name = "label51";
			this.label51.Size = new Size(80, 18);
			this.label51.TabIndex = 519;
			this.label51.Text = "有效期：";
			// 
			// dateTimePicker_BQZero
			// 
			this.dateTimePicker_BQZero.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BQZero.Location = new Point(507, 67);
			this.dateTimePicker_BQZero.Name = "dateTimePicker_BQZero";
			this.dateTimePicker_BQZero.Size = new Size(173, 28);
			this.dateTimePicker_BQZero.TabIndex = 518;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label52.ForeColor = Color.Black;
			this.label52.Location = new Point(412, 75);
			this.label52.Margin = new Padding(4, 0, 4, 0);
			this.label52.Name = "label52";
			this.label52.Size = new Size(80, 18);
			this.label52.TabIndex = 521;
			this.label52.Text = "有效期：";
			// 
			// dateTimePicker_BQLow
			// 
			this.dateTimePicker_BQLow.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BQLow.Location = new Point(507, 68);
			this.dateTimePicker_BQLow.Name = "dateTimePicker_BQLow";
			this.dateTimePicker_BQLow.Size = new Size(173, 28);
			this.dateTimePicker_BQLow.TabIndex = 520;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label53.ForeColor = Color.Black;
			this.label53.Location = new Point(412, 77);
			this.label53.Margin = new Padding(4, 0, 4, 0);
			this.label53.Name = "label53";
			this.label53.Size = new Size(80, 18);
			this.label53.TabIndex = 523;
			this.label53.Text = "有效期：";
			// 
			// dateTimePicker_BQMidlow
			// 
			this.dateTimePicker_BQMidlow.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BQMidlow.Location = new Point(507, 70);
			this.dateTimePicker_BQMidlow.Name = "dateTimePicker_BQMidlow";
			this.dateTimePicker_BQMidlow.Size = new Size(173, 28);
			this.dateTimePicker_BQMidlow.TabIndex = 522;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label54.ForeColor = Color.Black;
			this.label54.Location = new Point(412, 74);
			this.label54.Margin = new Padding(4, 0, 4, 0);
			this.label54.Name = "label54";
			this.label54.Size = new Size(80, 18);
			this.label54.TabIndex = 525;
			this.label54.Text = "有效期：";
			// 
			// dateTimePicker_BQMidhigh
			// 
			this.dateTimePicker_BQMidhigh.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BQMidhigh.Location = new Point(507, 67);
			this.dateTimePicker_BQMidhigh.Name = "dateTimePicker_BQMidhigh";
			this.dateTimePicker_BQMidhigh.Size = new Size(173, 28);
			this.dateTimePicker_BQMidhigh.TabIndex = 524;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label55.ForeColor = Color.Black;
			this.label55.Location = new Point(412, 75);
			this.label55.Margin = new Padding(4, 0, 4, 0);
			this.label55.Name = "label55";
			this.label55.Size = new Size(80, 18);
			this.label55.TabIndex = 535;
			this.label55.Text = "有效期：";
			// 
			// dateTimePicker_BQHigh
			// 
			this.dateTimePicker_BQHigh.Format = DateTimePickerFormat.Short;
			this.dateTimePicker_BQHigh.Location = new Point(507, 68);
			this.dateTimePicker_BQHigh.Name = "dateTimePicker_BQHigh";
			this.dateTimePicker_BQHigh.Size = new Size(173, 28);
			this.dateTimePicker_BQHigh.TabIndex = 534;
			// 
			// FqyZjSet
			// 
			this.AutoScaleDimensions = new SizeF(9F, 18F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(825, 992);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FqyZjSet";
			this.Text = "ZJBDSet";
			this.Load += new EventHandler(this.FqyZjSet_Load);
			this.panel1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBoxAdmin.ResumeLayout(false);
			this.groupBoxAdmin.PerformLayout();
			this.groupBoxZHL.ResumeLayout(false);
			this.groupBoxZHL.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
