/*
 * Holds the controls, device objects and per-level data of the fqyFiveCheck form, and sets up its
 * device link and standard values. initEquipment loads the equipment configuration into
 * equipconfig. It then hides or presets the NO2 columns, shows the manual-save buttons and opens a
 * serial link through either an Fla502 or an Fla501 object, chosen from the lower-cased model
 * string. initFqy loads the fqy configuration and writes its standard values for the high,
 * mid-high, mid-low and low levels into the bzz text boxes. It can first force the NO2 standards
 * to zero. initFqy reads equipconfig, so it expects initEquipment to have run first; until then
 * equipconfig is the instance created by its field initializer.
 */
#define Fqy_fla_502
#define Fqy_TC300x
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Exhaust;
using System.Threading;

namespace fqyFiveCheck
{
    public partial class fqyFiveCheck : Form
    {
        /// <summary>
        /// Thread handles, one per name suffix; none of them is created or started in the code
        /// here.
        /// </summary>
        private System.Threading.Thread th_zero;
        private System.Threading.Thread th_high;
        private System.Threading.Thread th_low;
        private System.Threading.Thread th_midlow;
        private System.Threading.Thread th_midhigh;
        private System.Threading.Thread th_singlecheck;

        internal Label label6;
        internal TextBox textBoxO2pd;
        internal TextBox tbxNO_l_pd;
        internal TextBox tbxCO2_l_pd;
        internal TextBox tbxCO_l_pd;
        internal TextBox tbxHC_l_pd;
        private Button buttonLow;
        private Button buttonHigh;
        private Button buttonZero;
        internal Label label10;
        private Button buttonO2_cali;
        private Button buttonlowcali;
        private Label labelZero;
        private Label labelLow;
        private Label labelHigh;
        private System.Windows.Forms.Timer timer1;
        private GroupBox groupBox2;
        private Label labelItem;
        private GroupBox groupBox1;
        private Label label5;
        internal TextBox textBoxO2_wc;
        internal TextBox textBox9;
        internal TextBox textBoxO2_clz;
        internal TextBox textBoxO2_bzz;
        internal TextBox textBox6;
        internal TextBox tbxpef_l_bzz;
        private Button buttonQuit;
        private Button buttonSavedata;
        private Panel panel3;
        private Button buttonStop;
        private Button buttonStart;
        internal Label label61;
        internal TextBox tbxNO_l_wc;
        internal TextBox tbxCO2_l_wc;
        internal TextBox tbxCO_l_wc;
        internal TextBox tbxHC_l_wc;
        internal TextBox textBoxFxy_checklabelNO;
        internal TextBox textBox56;
        internal TextBox textBox57;
        internal TextBox textBox58;
        internal TextBox textBox26;
        internal TextBox textBoxO2WcXz;
        internal Label label99;
        internal Label label97;
        internal Label label94;
        internal TextBox textBox30;
        internal TextBox tbxNO_l_scz;
        internal TextBox tbxNO_l_bzz;
        internal TextBox tbxCO2_l_scz;
        internal TextBox tbxCO2_l_bzz;
        internal TextBox textBox22;
        internal TextBox tbxCO_l_scz;
        internal TextBox tbxCO_l_bzz;
        internal TextBox textBox16;
        internal TextBox tbxHC_l_scz;
        internal TextBox tbxC3H8_l_bzz;
        private Label label49;
        private Panel panelLow;
        private Panel panelHigh;
        private Panel panelZero;
        private Label labelTs;
        private Panel panelTs;
        private Panel panelItem;
        private Panel panel1;
        public Label label88;
        public Label labelFxy_CO;
        public Panel panelFxy_CO;
        private Panel panel2;
        public Label label89;
        public Panel panelFxy_PEF;
        public Label labelFxy_PEF;
        public Panel panelFxy_NO;
        public Label labelFxy_NO;
        public Label label84;
        public Panel panelFxy_HC;
        public Label labelFxy_HC;
        public Label label86;
        public Panel panelFxy_CO2;
        public Label labelFxy_CO2;
        public Label label92;
        public Panel panelFxy_O2;
        public Label labelFxy_O2;
        public Label label82;
        private Panel panelMidLow;
        private Label labelMidLow;
        private Panel panelMidHigh;
        private Label labelMidHigh;
        private Panel panel4;
        private Label label1;
        private Panel panel7;
        private Button buttonMidHigh;
        private Button buttonMidLow;
        private GroupBox groupBox3;
        internal TextBox LabelFQYJL;
        private Label label8;
        internal TextBox tbxNO_h_pd;
        internal TextBox tbxCO2_h_pd;
        internal TextBox tbxCO_h_pd;
        internal TextBox tbxHC_h_pd;
        private Button buttonhighcali;
        private Label label4;
        internal TextBox textBox67;
        internal TextBox tbxpef_h_bzz;
        internal TextBox tbxNO_h_wc;
        internal TextBox tbxCO2_h_wc;
        internal TextBox tbxCO_h_wc;
        internal TextBox tbxHC_h_wc;
        internal TextBox textBox73;
        internal TextBox textBox74;
        internal TextBox textBox75;
        internal TextBox textBox76;
        internal TextBox textBox77;
        internal TextBox textBox78;
        internal TextBox tbxNO_h_scz;
        internal TextBox tbxNO_h_bzz;
        internal TextBox tbxCO2_h_scz;
        internal TextBox tbxCO2_h_bzz;
        internal TextBox textBox83;
        internal TextBox tbxCO_h_scz;
        internal TextBox tbxCO_h_bzz;
        internal TextBox textBox86;
        internal TextBox tbxHC_h_scz;
        internal TextBox tbxC3H8_h_bzz;
        internal TextBox tbxNO_mh_pd;
        internal TextBox tbxCO2_mh_pd;
        internal TextBox tbxCO_mh_pd;
        internal TextBox tbxHC_mh_pd;
        private Button buttonmidhighcali;
        private Label label3;
        internal TextBox textBox37;
        internal TextBox tbxpef_mh_bzz;
        internal TextBox tbxNO_mh_wc;
        internal TextBox tbxCO2_mh_wc;
        internal TextBox tbxCO_mh_wc;
        internal TextBox tbxHC_mh_wc;
        internal TextBox textBox44;
        internal TextBox textBox45;
        internal TextBox textBox46;
        internal TextBox textBox47;
        internal TextBox textBox48;
        internal TextBox textBox49;
        internal TextBox tbxNO_mh_scz;
        internal TextBox tbxNO_mh_bzz;
        internal TextBox tbxCO2_mh_scz;
        internal TextBox tbxCO2_mh_bzz;
        internal TextBox textBox54;
        internal TextBox tbxCO_mh_scz;
        internal TextBox tbxCO_mh_bzz;
        internal TextBox textBox60;
        internal TextBox tbxHC_mh_scz;
        internal TextBox tbxC3H8_mh_bzz;
        private GroupBox groupBox5;
        internal TextBox tbxNO_ml_pd;
        internal TextBox tbxCO2_ml_pd;
        internal TextBox tbxCO_ml_pd;
        internal TextBox tbxHC_ml_pd;
        private Button buttonmidlowcali;
        private Label label2;
        internal TextBox textBox5;
        internal TextBox tbxpef_ml_bzz;
        internal TextBox tbxNO_ml_wc;
        internal TextBox tbxCO2_ml_wc;
        internal TextBox tbxCO_ml_wc;
        internal TextBox tbxHC_ml_wc;
        internal TextBox textBox13;
        internal TextBox textBox14;
        internal TextBox textBox15;
        internal TextBox textBox17;
        internal TextBox textBox18;
        internal TextBox textBox19;
        internal TextBox tbxNO_ml_scz;
        internal TextBox tbxNO_ml_bzz;
        internal TextBox tbxCO2_ml_scz;
        internal TextBox tbxCO2_ml_bzz;
        internal TextBox textBox25;
        internal TextBox tbxCO_ml_scz;
        internal TextBox tbxCO_ml_bzz;
        internal TextBox textBox29;
        internal TextBox tbxHC_ml_scz;
        internal TextBox tbxC3H8_ml_bzz;
        private GroupBox groupBox4;
        private Button button12;
        private Button button11;
        private Button button10;
        private Button button9;
        private Button button8;
        private Button button7;
        private Button button6;
        internal TextBox textBoxFxy_jljg;
        public Panel panelFxy_NO2;
        public Label labelFxy_NO2;
        public Label labelNO2;
        internal TextBox tbxNO2_h_pd;
        internal TextBox tbxNO2_h_wc;
        internal TextBox textBox12;
        internal TextBox textBox20;
        internal TextBox tbxNO2_h_scz;
        internal TextBox tbxNO2_h_bzz;
        internal TextBox tbxNO2_mh_pd;
        internal TextBox tbxNO2_mh_wc;
        internal TextBox textBox10;
        internal TextBox textBox11;
        internal TextBox tbxNO2_mh_scz;
        internal TextBox tbxNO2_mh_bzz;
        internal TextBox tbxNO2_ml_pd;
        internal TextBox tbxNO2_ml_wc;
        internal TextBox textBox7;
        internal TextBox textBox8;
        internal TextBox tbxNO2_ml_scz;
        internal TextBox tbxNO2_ml_bzz;
        internal TextBox tbxNO2_l_pd;
        internal TextBox tbxNO2_l_wc;
        internal TextBox textBox3;
        internal TextBox textBox4;
        internal TextBox tbxNO2_l_scz;
        internal TextBox tbxNO2_l_bzz;
        private Panel panel8;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Button buttonTest;
        internal TextBox textBox23;
        internal TextBox textBox21;
        internal TextBox textBox2;
        internal TextBox textBox1;
        internal TextBox tbxHC_l_bzz;
        internal TextBox tbxHC_ml_bzz;
        internal TextBox tbxHC_mh_bzz;
        internal TextBox tbxHC_h_bzz;
        private Label labelDateTime;

        /// <summary>
        /// Device objects filled in by initEquipment. Each switch branch assigns only one of them;
        /// on a failed open that one is set back to null.
        /// </summary>
        Exhaust.Fla502 fla_502 = null;
        Exhaust.Fla501 fla_501 = null;
        /// <summary>
        /// Each configuration holder starts as a fresh instance and is replaced by the loaded one
        /// in initEquipment or initFqy.
        /// </summary>
        carinfor.configIni configini = new carinfor.configIni();
        carinfor.fqyconfigIni fqyconfigini = new carinfor.fqyconfigIni();
        carinfor.fqyconfigInfdata fqyconfigdata = new carinfor.fqyconfigInfdata();
        carinfor.equipmentConfigInfdata equipconfig = new carinfor.equipmentConfigInfdata();
        carinfor.analysismeterIni analysismeterini = new carinfor.analysismeterIni();

        /// <summary>
        /// Stays "fla_502" unless initEquipment picks another value. An unmatched model in the
        /// switch leaves it at this default with no device object created.
        /// </summary>
        private string UseFqy = "fla_502";
        /// <summary>
        /// Latest readings, one field per quantity, all starting at zero.
        /// </summary>
        private double fxy_realdata_CO = 0;
        private double fxy_realdata_CO2 = 0;
        private double fxy_realdata_O2 = 0;
        private double fxy_realdata_HC = 0;
        private double fxy_realdata_NO = 0;
        private double fxy_realdata_NO2 = 0;
        private double fxy_realdata_pef = 0;
        private double fxy_realdata_wd = 0;
        private double fxy_realdata_sd = 0;
        private double fxy_realdata_dqy = 0;
        private double fxy_realdata_zs = 0;//废气仪转速值

        private bool fq_Status = true;

        private System.Threading.Thread tl_fq = null;

        private System.Threading.Thread th_leak = null;
        private bool isCali = false;

        /// <summary>
        /// Every start time is set when the form object is built.
        /// </summary>
        private DateTime leakstarttime = DateTime.Now;
        private DateTime lowstarttime = DateTime.Now;
        private DateTime highstarttime = DateTime.Now;
        private DateTime midlowstarttime = DateTime.Now;
        private DateTime midhighstarttime = DateTime.Now;
        private DateTime zerostarttime = DateTime.Now;
        /// <summary>
        /// One saved flag per level plus leak, all false at construction.
        /// </summary>
        bool hassaved_leak = false;
        bool hassaved_zero = false;
        bool hassaved_low = false;
        bool hassaved_midlow = false;
        bool hassaved_midhigh = false;
        bool hassaved_high = false;

        /// <summary>
        /// Five groups of nine lists with the same layout, one group per prefix (L, H, ML, MH, Z).
        /// Each group holds double lists for HC, CO, CO2, O2, NO, NO2 and pef, plus string lists
        /// for time and status.
        /// </summary>
        List<double> L_fqy_HC_list = new List<double>();
        List<double> L_fqy_CO_list = new List<double>();
        List<double> L_fqy_CO2_list = new List<double>();
        List<double> L_fqy_O2_list = new List<double>();
        List<double> L_fqy_NO_list = new List<double>();
        List<double> L_fqy_NO2_list = new List<double>();
        List<double> L_fqy_pef_list = new List<double>();
        List<string> L_fqy_Time_list = new List<string>();
        List<string> L_fqy_Status_list = new List<string>();

        List<double> H_fqy_HC_list = new List<double>();
        List<double> H_fqy_CO_list = new List<double>();
        List<double> H_fqy_CO2_list = new List<double>();
        List<double> H_fqy_O2_list = new List<double>();
        List<double> H_fqy_NO_list = new List<double>();
        List<double> H_fqy_NO2_list = new List<double>();
        List<double> H_fqy_pef_list = new List<double>();
        List<string> H_fqy_Time_list = new List<string>();
        List<string> H_fqy_Status_list = new List<string>();

        List<double> ML_fqy_HC_list = new List<double>();
        List<double> ML_fqy_CO_list = new List<double>();
        List<double> ML_fqy_CO2_list = new List<double>();
        List<double> ML_fqy_O2_list = new List<double>();
        List<double> ML_fqy_NO_list = new List<double>();
        List<double> ML_fqy_NO2_list = new List<double>();
        List<double> ML_fqy_pef_list = new List<double>();
        List<string> ML_fqy_Time_list = new List<string>();
        List<string> ML_fqy_Status_list = new List<string>();

        List<double> MH_fqy_HC_list = new List<double>();
        List<double> MH_fqy_CO_list = new List<double>();
        List<double> MH_fqy_CO2_list = new List<double>();
        List<double> MH_fqy_O2_list = new List<double>();
        List<double> MH_fqy_NO_list = new List<double>();
        List<double> MH_fqy_NO2_list = new List<double>();
        List<double> MH_fqy_pef_list = new List<double>();
        List<string> MH_fqy_Time_list = new List<string>();
        List<string> MH_fqy_Status_list = new List<string>();


        List<double> Z_fqy_HC_list = new List<double>();
        List<double> Z_fqy_CO_list = new List<double>();
        List<double> Z_fqy_CO2_list = new List<double>();
        List<double> Z_fqy_O2_list = new List<double>();
        List<double> Z_fqy_NO_list = new List<double>();
        List<double> Z_fqy_NO2_list = new List<double>();
        List<double> Z_fqy_pef_list = new List<double>();
        List<string> Z_fqy_Time_list = new List<string>();
        List<string> Z_fqy_Status_list = new List<string>();

        bool isBusy = false;

        CSVcontrol.CSVwriter csvwriter = new CSVcontrol.CSVwriter();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer controls. Neither init method is called here, so device setup
        /// waits until initEquipment and initFqy are invoked.
        /// </summary>
        public fqyFiveCheck()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 废气仪初始化
        /// </summary>
        void initFqy()
        {
            // Replaces the field-initialized instance with the loaded one. Every value written to
            // the text boxes below comes from this object, after any NO2 zeroing.
            fqyconfigdata = fqyconfigini.getfqyConfigIni();

            // Zeroes NO2 when the test standard is "稳态工况", or when the raw model string contains
            // "mqw" and is not "mqw_5105z". For example, "mqw_50a" takes this branch, while
            // "mqw_5105z" falls to the IsCheckNO2 test. Contains is case-sensitive and runs on the
            // raw string, unlike the lower-cased switch in initEquipment, so "MQW_50A" would not
            // match here.
            if (equipconfig.TestStandard == "稳态工况" || ((equipconfig.Fqyxh.Contains("mqw")) && equipconfig.Fqyxh != "mqw_5105z"))
            {
                // The zeroing changes the in-memory config object, so the boxes filled below show
                // 0.00 for every NO2 standard.
                fqyconfigdata.No2_high = 0;
                fqyconfigdata.No2_low = 0;
                fqyconfigdata.No2_midhigh = 0;
                fqyconfigdata.No2_midlow = 0;
                // Read-only keeps the zeroed NO2 standards from being edited in the form.
                tbxNO2_h_bzz.ReadOnly = true;
                tbxNO2_mh_bzz.ReadOnly = true;
                tbxNO2_l_bzz.ReadOnly = true;
                tbxNO2_ml_bzz.ReadOnly = true;
            }
            else if (!fqyconfigdata.IsCheckNO2)
            {
                fqyconfigdata.No2_high = 0;
                fqyconfigdata.No2_low = 0;
                fqyconfigdata.No2_midhigh = 0;
                fqyconfigdata.No2_midlow = 0;
                tbxNO2_h_bzz.ReadOnly = true;
                tbxNO2_mh_bzz.ReadOnly = true;
                tbxNO2_l_bzz.ReadOnly = true;
                tbxNO2_ml_bzz.ReadOnly = true;
            }

            // Only the O2 zero value is shown for O2; there are no per-level O2 standard boxes
            // filled here.
            textBoxO2_bzz.Text = fqyconfigdata.O2_zero.ToString("0.00");

            // Every value is formatted with two decimals; for example, a configured 3.5 appears as
            // "3.50".
            tbxCO_h_bzz.Text = fqyconfigdata.Co_high.ToString("0.00");
            tbxCO2_h_bzz.Text = fqyconfigdata.Co2_high.ToString("0.00");
            tbxC3H8_h_bzz.Text = fqyconfigdata.Hc_high.ToString("0.00");
            tbxNO_h_bzz.Text = fqyconfigdata.No_high.ToString("0.00");
            tbxNO2_h_bzz.Text = fqyconfigdata.No2_high.ToString("0.00");

            tbxCO_l_bzz.Text = fqyconfigdata.Co_low.ToString("0.00");
            tbxCO2_l_bzz.Text = fqyconfigdata.Co2_low.ToString("0.00");
            tbxC3H8_l_bzz.Text = fqyconfigdata.Hc_low.ToString("0.00");
            tbxNO_l_bzz.Text = fqyconfigdata.No_low.ToString("0.00");
            tbxNO2_l_bzz.Text = fqyconfigdata.No2_low.ToString("0.00");

            tbxCO_mh_bzz.Text = fqyconfigdata.Co_midhigh.ToString("0.00");
            tbxCO2_mh_bzz.Text = fqyconfigdata.Co2_midhigh.ToString("0.00");
            tbxC3H8_mh_bzz.Text = fqyconfigdata.Hc_midhigh.ToString("0.00");
            tbxNO_mh_bzz.Text = fqyconfigdata.No_midhigh.ToString("0.00");
            tbxNO2_mh_bzz.Text = fqyconfigdata.No2_midhigh.ToString("0.00");

            tbxCO_ml_bzz.Text = fqyconfigdata.Co_midlow.ToString("0.00");
            tbxCO2_ml_bzz.Text = fqyconfigdata.Co2_midlow.ToString("0.00");
            tbxC3H8_ml_bzz.Text = fqyconfigdata.Hc_midlow.ToString("0.00");
            tbxNO_ml_bzz.Text = fqyconfigdata.No_midlow.ToString("0.00");
            tbxNO2_ml_bzz.Text = fqyconfigdata.No2_midlow.ToString("0.00");
        }
        /// <summary>
        /// Must run before initFqy, which reads equipconfig's TestStandard and Fqyxh. It loads the
        /// equipment configuration, adapts the NO2 columns and buttons to it, and opens the device
        /// link when one is enabled. All open errors are gathered into one message box at the end.
        /// </summary>
        public void initEquipment()
        {
            // Loads the equipment configuration that the rest of this method and initFqy rely on.
            equipconfig = configini.getEquipConfigIni();
            // Under this test standard the whole NO2 column is hidden. Its boxes are given fixed
            // contents so they still hold text: "0" for standard and measured values, "0%,0" for
            // the error fields and "合格" for the judgement fields.
            if (equipconfig.TestStandard == "稳态工况")
            {
                textBox3.Visible = false;
                textBox10.Visible = false;
                textBox7.Visible = false;
                textBox12.Visible = false;

                textBox4.Visible = false;
                textBox8.Visible = false;
                textBox11.Visible = false;
                textBox20.Visible = false;

                labelNO2.Visible = false;
                panelFxy_NO2.Visible = false;
                // Hides the radio button that sits beside the NO2 controls; radioButton1 is
                // checked further down in every case.
                radioButton2.Visible = false;

                tbxNO2_l_bzz.Visible = false;
                tbxNO2_ml_bzz.Visible = false;
                tbxNO2_mh_bzz.Visible = false;
                tbxNO2_h_bzz.Visible = false;
                tbxNO2_l_bzz.Text = "0";
                tbxNO2_ml_bzz.Text = "0";
                tbxNO2_mh_bzz.Text = "0";
                tbxNO2_h_bzz.Text = "0";

                tbxNO2_l_scz.Visible = false;
                tbxNO2_ml_scz.Visible = false;
                tbxNO2_mh_scz.Visible = false;
                tbxNO2_h_scz.Visible = false;
                tbxNO2_l_scz.Text = "0";
                tbxNO2_ml_scz.Text = "0";
                tbxNO2_mh_scz.Text = "0";
                tbxNO2_h_scz.Text = "0";

                tbxNO2_l_wc.Visible = false;
                tbxNO2_ml_wc.Visible = false;
                tbxNO2_mh_wc.Visible = false;
                tbxNO2_h_wc.Visible = false;
                tbxNO2_l_wc.Text = "0%,0";
                tbxNO2_ml_wc.Text = "0%,0";
                tbxNO2_mh_wc.Text = "0%,0";
                tbxNO2_h_wc.Text = "0%,0";

                tbxNO2_l_pd.Visible = false;
                tbxNO2_ml_pd.Visible = false;
                tbxNO2_mh_pd.Visible = false;
                tbxNO2_h_pd.Visible = false;
                tbxNO2_l_pd.Text = "合格";
                tbxNO2_ml_pd.Text = "合格";
                tbxNO2_mh_pd.Text = "合格";
                tbxNO2_h_pd.Text = "合格";
            }
            else
            {
                // Only the other test standards get this O2 error text; under "稳态工况" the box keeps
                // whatever text it already had.
                textBoxO2WcXz.Text = "±1.5%或±0.1ppm";
            }

            // One configuration flag drives the visibility of the save button and of all five
            // level buttons together.
            buttonSavedata.Visible = equipconfig.ManualSaveData;

            buttonZero.Visible = equipconfig.ManualSaveData;
            buttonHigh.Visible = equipconfig.ManualSaveData;
            buttonLow.Visible = equipconfig.ManualSaveData;
            buttonMidHigh.Visible = equipconfig.ManualSaveData;
            buttonMidLow.Visible = equipconfig.ManualSaveData;
            // Makes radioButton1 the selected option whenever the form is initialized.
            radioButton1.Checked = true;

            //初始化废气仪
            bool noError = true;
            string errorStr = "";
            // The outer handler catches anything thrown outside the per-branch handlers, such as a
            // null model string reaching ToLower. Its catch block is empty, so in that case no
            // message appears unless noError was already cleared.
            try
            {
                // When the device is not enabled, no object is created, UseFqy keeps its value and
                // no error is reported.
                if (equipconfig.Fqyifpz)
                {
                    // Matching is done on the lower-cased model, but most branches pass the
                    // original string to the Fla502 constructor. For example, a configured
                    // "FLA_612" lower-cases to "fla_612", lands in this first group, sets UseFqy
                    // to "fla_502" and builds Fla502 with "FLA_612" as written.
                    switch (equipconfig.Fqyxh.ToLower())
                    {
                        case "fla_512":
                        case "fla_612":
                        case "fla_502":
                            {
                                try
                                {
                                    UseFqy = "fla_502";
                                    // Init_Comm takes the port and port settings from the
                                    // configuration. A false return and a thrown exception end the
                                    // same way: the object is nulled and the same message is
                                    // added.
                                    fla_502 = new Fla502(equipconfig.Fqyxh);

                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }

                                break;
                            }
                        case "nha_509":
                        // Sets isNhSelfUse from the configuration before opening the port, so the
                        // flag is already in place when Init_Comm runs.
                        case "nha_503"://nha 有自己的检漏和机内校准
                            {
                                try
                                {
                                    UseFqy = "fla_502";
                                    fla_502 = new Fla502(equipconfig.Fqyxh);
                                    fla_502.isNhSelfUse = equipconfig.isFqyNhSelfUse;
                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }
                                break;
                            }
                        case "fasm_5000":
                            {
                                try
                                {
                                    // Only this model sets UseFqy to "fasm_5000", while still
                                    // using an Fla502 object.
                                    UseFqy = "fasm_5000";//命令格式与FLA502一致
                                    fla_502 = new Fla502(equipconfig.Fqyxh);

                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }

                                break;
                            }
                        case "mqw_50a":
                        case "mqw_50b":
                        case "mqw_5105z":
                        case "mka_504":
                        case "vgt_100":
                            {
                                try
                                {
                                    // All five models in this group share the UseFqy value
                                    // "mqw_50a", though each is passed to Fla502 under its own
                                    // name.
                                    UseFqy = "mqw_50a";
                                    fla_502 = new Fla502(equipconfig.Fqyxh);

                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }

                                break;
                            }
                        // Handled like the nha group: UseFqy becomes "fla_502" and isNhSelfUse is
                        // copied before the port is opened.
                        case "cdf5000":
                            {
                                try
                                {
                                    UseFqy = "fla_502";
                                    fla_502 = new Fla502(equipconfig.Fqyxh);
                                    fla_502.isNhSelfUse = equipconfig.isFqyNhSelfUse;
                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }
                                break;
                            }
                        case "mqw_511":
                            {
                                try
                                {
                                    UseFqy = "mqw_511";
                                    // Unlike the other branches, this one passes UseFqy, the
                                    // lower-case literal "mqw_511", to the constructor instead of
                                    // the configured string.
                                    fla_502 = new Fla502(UseFqy);

                                    if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_502 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_502 = null;
                                    noError = false;
                                }

                                break;
                            }
                        case "fla_501":
                            {
                                try
                                {
                                    UseFqy = "fla_501";
                                    // Only this model uses Fla501, which is built without a model
                                    // argument. Here fla_502 is not assigned, so the lambdaXs step
                                    // after the switch does nothing for it.
                                    fla_501 = new Fla501();

                                    if (!fla_501.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                    {
                                        fla_501 = null;
                                        noError = false;
                                        errorStr += "废气仪串口打开失败.\r\n";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorStr += "废气仪串口打开失败.\r\n";
                                    fla_501 = null;
                                    noError = false;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                    // Runs after the switch, so it covers every branch that built an Fla502 and
                    // opened it. It is skipped when the open failed and the object was nulled, and
                    // when Fla501 was used.
                    if (fla_502 != null) fla_502.lambdaXs = equipconfig.lambdaXs;
                }
            }
            catch (Exception e)
            {

            }

            // Only one switch branch runs, so the box shows at most the single open-failure line
            // that branch added.
            if (!noError) MessageBox.Show(errorStr);
        }

    }
}
