/*
 * Reads the equipment and tachometer configuration on load, opens a serial connection to each
 * configured analyser and tachometer, then polls the source picked in comboBoxZSJ on every timer
 * tick. realdata_Zs is the state that links the parts: getrealdata_ZsData writes it, timer1_Tick
 * shows it on the gauge, and buttonForce_add_Click records it against the standard speed of the
 * checkpoint picked in comboBox1. Each add fills the grid row whose index equals that checkpoint
 * index, with absolute and relative error and a pass flag. Saving requires all nine rows to carry
 * a result and then writes the grid to a CSV file. The Load handler must run its steps in order,
 * because initEquipment reads the tachometer config that initZsj loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using controller;
using Exhaust;
using carinfor;
using CSVcontrol;

namespace 转速计校准
{
    public partial class rotateMeterCali : Form
    {
        /// <summary>
        /// Public and static, so it is shared across every instance of this form; the Load handler
        /// replaces it with the values read from the ini file.
        /// </summary>
        public static equipmentConfigInfdata equipconfig = new equipmentConfigInfdata();
        private configIni configini = new configIni();
        /// <summary>
        /// Replaced in initZsj; initEquipment uses its enable flags, models, ports and port
        /// settings, so initZsj must run first.
        /// </summary>
        private RotateConfigData rotateconfig = new RotateConfigData();
        private rotateMeter rmeter_zd = null; //振动式转速计
        private rotateMeter rmeter_dy = null; //点烟器转速计
        private rotateMeter rmeter_obd = null; //OBD转速计
        /// <summary>
        /// The display text of the chosen speed source; getrealdata_ZsData switches on it, so it
        /// must match one of the combo box literals exactly.
        /// </summary>
        private string rmeterName = "";
        private string UseFqy = "";
        private Fla501 fla_501 = null;
        private Fla502 fla_502 = null;
        private YDJParent flb_100 = null;
        private NOxParent noxtest = null;
        /// <summary>
        /// Last speed read in r/min. It keeps its old value whenever the chosen source is null or a
        /// read fails, so the gauge and the add button may show a stale reading.
        /// </summary>
        private int realdata_Zs = 0;
        /// <summary>
        /// Nine standard speeds, one per comboBox1 item and in the same order: idle at 700, then up
        /// to 3000 and back down. Index i is also the grid row that a reading for that checkpoint
        /// fills.
        /// </summary>
        private int[] zs_standard_arry = { 700, 1500, 2000, 2500, 3000, 2500, 2000, 1500, 700 };
        /// <summary>
        /// Output buffers that the smoke meter and NOx analyser reads fill; only their speed fields
        /// are used here.
        /// </summary>
        public Flb_100_smoke smoke = new Flb_100_smoke();
        public NOxrealdata nosmoke = new NOxrealdata();
        private CSVwriter csvwriter = new CSVwriter();
        public rotateMeterCali()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the chosen source name; the next timer tick starts polling that source.
        /// </summary>
        private void comboBoxZSJ_SelectedIndexChanged(object sender, EventArgs e)
        {
            rmeterName = comboBoxZSJ.Text;
           
        }

        /// <summary>
        /// Steps run in a fixed order: equipment config, then tachometer config and the source
        /// list, then the nine grid rows, then the default checkpoint, and only after that are the
        /// ports opened and polling started.
        /// </summary>
        private void rotateMeterCali_Load(object sender, EventArgs e)
        {
            equipconfig = configini.getEquipConfigIni();
            initZsj();
            initDataGrid();
            // Setting the index raises comboBox1_SelectedIndexChanged, which puts 700 into the
            // standard speed box.
            comboBox1.SelectedIndex = 0;
            initEquipment();
            // InitializeComponent sets no Interval on timer1, so it ticks at the WinForms default
            // of 100 ms.
            timer1.Start();
        }

        /// <summary>
        /// Loads the tachometer settings, preselects the configured default source, and removes
        /// from the list every source whose device is not configured or enabled.
        /// </summary>
        private void initZsj()
        {
            rotateconfig = configini.getRotateConfigIni();   
            rmeterName = rotateconfig.CyZsjDefault;
            // With a DropDownList style combo box, assigning Text selects the item with that text
            // if one exists; that selection raises comboBoxZSJ_SelectedIndexChanged, which stores
            // the same name again.
            comboBoxZSJ.Text = rmeterName;
            // The "氮氧分析仪" item is never removed here, whether or not that analyser is configured.
            if (!equipconfig.Fqyifpz) comboBoxZSJ.Items.Remove("废气仪");
            if (!equipconfig.Ydjifpz) comboBoxZSJ.Items.Remove("烟度计");

            if (!rotateconfig.ZsjIsEnable_ZD) comboBoxZSJ.Items.Remove("振动式");
            if (!rotateconfig.ZsjIsEnable_DY) comboBoxZSJ.Items.Remove("点烟器");
            if (!rotateconfig.ZsjIsEnable_OBD) comboBoxZSJ.Items.Remove("OBD转速计");
        }


        /// <summary>
        /// Opens every configured device in turn and collects all failures, so the user sees one
        /// message box that lists each device that could not be opened. A device that fails is left
        /// null, and getrealdata_ZsData skips a null device.
        /// </summary>
        public void initEquipment()
        {
            // Goes false on the first failure; outinfor gathers one line per failed device.
            bool openflag = true;
            string outinfor = "";
            try
            {
                if (equipconfig.Fqyifpz)//有废气仪存在的话
                {
                    // The model string is lower-cased before the match, so case in the config does
                    // not matter for the exhaust analyser; the NOx, smoke meter and tachometer
                    // models further down are matched case-sensitively.
                    switch (equipconfig.Fqyxh.ToLower())
                    {
                        case "fla_612":
                        case "fla_512":
                        case "fla_502":
                            // Every branch except "fla_501" creates a Fla502 and differs only in
                            // the UseFqy tag and whether isNhSelfUse is copied. A false return or
                            // an exception both reset fla_502 to null and add the same message.
                            try
                            {
                                UseFqy = "fla_502";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        case "nha_509":
                        case "nha_506":
                        case "nha_503":
                            try
                            {
                                UseFqy = "fla_502";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                // isNhSelfUse is copied only for the "nha_5xx" and "cdf5000"
                                // models, and it is set before Init_Comm opens the port.
                                fla_502.isNhSelfUse = equipconfig.isFqyNhSelfUse;
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        case "fasm_5000":
                            try
                            {
                                UseFqy = "fasm_5000";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        case "mqw_50a":
                        case "mqw_50b":
                        case "mqw_5105z":
                        case "mka_504":
                        case "vgt_100":
                            try
                            {
                                UseFqy = "mqw_50a";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        case "mqw_511":
                            try
                            {
                                UseFqy = "mqw_511";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        case "cdf5000":
                            try
                            {
                                UseFqy = "fla_502";
                                fla_502 = new Fla502(equipconfig.Fqyxh);
                                fla_502.isNhSelfUse = equipconfig.isFqyNhSelfUse;
                                if (!fla_502.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_502 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_502 = null;
                                openflag = false;
                            }
                            break;
                        // This model fills fla_501, not fla_502. getrealdata_ZsData reads only
                        // fla_502, so with this model the "废气仪" source never updates realdata_Zs.
                        case "fla_501":
                            try
                            {
                                UseFqy = "fla_501";
                                fla_501 = new Fla501();
                                if (!fla_501.Init_Comm(equipconfig.Fqyck, equipconfig.Fqyckpzz))
                                {
                                    fla_501 = null;
                                    openflag = false;
                                    outinfor += "排气分析仪串口打开失败.\r\n";
                                }
                            }
                            catch (Exception)
                            {
                                outinfor += "排气分析仪串口打开失败.\r\n";
                                fla_501 = null;
                                openflag = false;
                            }
                            break;
                        // An unknown model creates no analyser and adds nothing to outinfor, so no
                        // message reports it.
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }

            // The model is compared exactly. With no match, noxtest stays null, the init_equipment
            // call throws, and the catch reports it as a port failure.
            if (equipconfig.NOxifpz)//有氮氧分析仪存在的话
            {
                try
                {
                    if (equipconfig.NOxXh == "mqw_5102")
                    {
                        noxtest = new NOxMq5102();
                    }
                    else if (equipconfig.NOxXh == "mqw_5102z")
                    {
                        noxtest = new NOxMq5102z();
                    }
                    else if (equipconfig.NOxXh == "fln_210")
                    {
                        noxtest = new NOxFln210();
                    }
                    else if (equipconfig.NOxXh == "nht_610")
                    {
                        noxtest = new NOxNHT610();
                    }
                    else if (equipconfig.NOxXh == "mka_503")
                    {
                        noxtest = new NOxMKA503();
                    }
                    else if (equipconfig.NOxXh == "mka_503v20")
                    {
                        noxtest = new NOxMKA503V20();
                    }
                    else if (equipconfig.NOxXh == "vgt_100")
                    {
                        noxtest = new NOxVGT100();
                    }
                    // The smoke meter length setting YdjL is also passed to the NOx analyser.
                    if (!noxtest.init_equipment(equipconfig.NOxCk, equipconfig.NOxCkpz, equipconfig.YdjL))
                    {
                        noxtest = null;
                        openflag = false;
                        outinfor += "NOx分析仪串口打开失败.\r\n";
                    }
                }
                catch
                {
                    noxtest = null;
                    openflag = false;
                    outinfor += "NOx分析仪串口打开失败.\r\n";
                }
            }
            // The smoke meter is not opened when the NOx analyser also carries the smoke reading;
            // in that case getrealdata_ZsData reads the "烟度计" source through noxtest. It is also
            // skipped for one excluded model string.
            if (equipconfig.Ydjifpz && equipconfig.Ydjxh != "CDF5000" && !equipconfig.NOxIsContainYDJ)//有烟度计存在的话
            {
                try
                {
                    if (equipconfig.Ydjxh == "mqy_200")
                    {
                        flb_100 = new YDJMQY200();
                    }
                    else if (equipconfig.Ydjxh == "mqy_201")
                    {
                        flb_100 = new YDJMQY201();
                    }
                    else if (equipconfig.Ydjxh == "mqy_202")
                    {
                        flb_100 = new YDJMQY202();
                    }
                    else if (equipconfig.Ydjxh == "flb_100")
                    {
                        flb_100 = new YDJFLB100();
                    }
                    else if (equipconfig.Ydjxh == "fty_100")
                    {
                        flb_100 = new YDJFTY100();
                    }
                    else if (equipconfig.Ydjxh == "nht_1")
                    {
                        flb_100 = new YDJNHT1();
                    }
                    else if (equipconfig.Ydjxh == "nht_1")
                    {
                        flb_100 = new YDJNHT1();
                    }
                    else if (equipconfig.Ydjxh == "EMS_100")
                    {
                        flb_100 = new YDJEMS100();
                    }
                    // With no matching model, flb_100 is still null here, so this line throws and
                    // the catch reports a port failure.
                    flb_100.isNhSelfUse = equipconfig.isYdjNhSelfUse;
                    if (!flb_100.init_equipment(equipconfig.Ydjck, equipconfig.Ydjckpzz, equipconfig.YdjL))
                    {
                        flb_100 = null;
                        openflag = false;
                        outinfor += "烟度计串口打开失败.\r\n";
                    }
                }
                catch (Exception)
                {
                    flb_100 = null;
                    openflag = false;
                    outinfor += "烟度计串口打开失败.\r\n";
                }
            }
            // The three tachometer blocks below use the same model-to-class mapping and differ
            // only in config fields and message text. An unmatched model leaves the field null,
            // which makes init_equipment throw inside the try, and the failure is reported.
            if (rotateconfig.ZsjIsEnable_ZD)//有起振动转速计
            {
                if (rotateconfig.ZsjXh_ZD == "鸣泉转速计")
                {
                    rmeter_zd = new rotateMqz();
                }
                else if (rotateconfig.ZsjXh_ZD == "鸣泉转速计MQZ7")
                {
                    rmeter_zd = new rotateMqz7();
                }
                else if (rotateconfig.ZsjXh_ZD == "福立转速计")
                {
                    rmeter_zd = new rotateVmt();
                }
                else if (rotateconfig.ZsjXh_ZD == "福立转速计2")
                {
                    rmeter_zd = new rotateVmt2();
                }
                else if (rotateconfig.ZsjXh_ZD == "佛分转速计")
                {
                    rmeter_zd = new rotateFf();
                }

                try
                {
                    if (!rmeter_zd.init_equipment(rotateconfig.ZsjCom_ZD, rotateconfig.ZsjPz_ZD))
                    {
                        rmeter_zd = null;
                        openflag = false;
                        outinfor += "振动转速计串口打开失败.\r\n";
                    }
                }
                catch
                {
                    rmeter_zd = null;
                    openflag = false;
                    outinfor += "振动转速计串口打开失败.\r\n";
                }
            }
            if (rotateconfig.ZsjIsEnable_DY)//有起点烟转速计
            {
                if (rotateconfig.ZsjXh_DY == "鸣泉转速计")
                {
                    rmeter_dy = new rotateMqz();
                }
                else if (rotateconfig.ZsjXh_DY == "鸣泉转速计MQZ7")
                {
                    rmeter_dy = new rotateMqz7();
                }
                else if (rotateconfig.ZsjXh_DY == "福立转速计")
                {
                    rmeter_dy = new rotateVmt();
                }
                else if (rotateconfig.ZsjXh_DY == "福立转速计2")
                {
                    rmeter_dy = new rotateVmt2();
                }
                else if (rotateconfig.ZsjXh_DY == "佛分转速计")
                {
                    rmeter_dy = new rotateFf();
                }
                try
                {
                    if (!rmeter_dy.init_equipment(rotateconfig.ZsjCom_DY, rotateconfig.ZsjPz_DY))
                    {
                        rmeter_dy = null;
                        openflag = false;
                        outinfor += "点烟器转速计串口打开失败.\r\n";
                    }
                }
                catch
                {
                    rmeter_dy = null;
                    openflag = false;
                    outinfor += "点烟器转速计串口打开失败.\r\n";
                }
            }
            if (rotateconfig.ZsjIsEnable_OBD)//有OBD转速计
            {
                if (rotateconfig.ZsjXh_OBD == "鸣泉转速计")
                {
                    rmeter_obd = new rotateMqz();
                }
                else if (rotateconfig.ZsjXh_OBD == "鸣泉转速计MQZ7")
                {
                    rmeter_obd = new rotateMqz7();
                }
                else if (rotateconfig.ZsjXh_OBD == "福立转速计")
                {
                    rmeter_obd = new rotateVmt();
                }
                else if (rotateconfig.ZsjXh_OBD == "福立转速计2")
                {
                    rmeter_obd = new rotateVmt2();
                }
                else if (rotateconfig.ZsjXh_OBD == "佛分转速计")
                {
                    rmeter_obd = new rotateFf();
                }
                try
                {
                    if (!rmeter_obd.init_equipment(rotateconfig.ZsjCom_OBD, rotateconfig.ZsjPz_OBD))
                    {
                        rmeter_obd = null;
                        openflag = false;
                        outinfor += "OBD转速计串口打开失败.\r\n";
                    }
                }
                catch
                {
                    rmeter_obd = null;
                    openflag = false;
                    outinfor += "OBD转速计串口打开失败.\r\n";
                }
            }

            // Shown once, after every device has been tried, so a single failure does not stop the
            // other devices from opening.
            if (!openflag) MessageBox.Show(outinfor);

        }

        //获取转速数据
        private void getrealdata_ZsData()
        {
            // Each case reads only its own device. A null device or a failed read leaves
            // realdata_Zs unchanged, and an unmatched name (including "OBD诊断仪") reads nothing.
            switch (rmeterName)
            {
                case "废气仪":
                    if (fla_502 != null)
                    {
                        // The analyser reports speed as a number that the cast truncates toward
                        // zero; 1499.9 becomes 1499.
                        realdata_Zs = (int)(fla_502.GetData().ZS);
                    }
                    break;
                case "氮氧分析仪":
                    if (noxtest != null)
                    {
                        if(noxtest.getRealData(equipconfig.NOxIsContainYDJ, out nosmoke)) realdata_Zs = (int)nosmoke.zs;
                    }
                    break;
                // When the NOx analyser also carries the smoke reading, no smoke meter was opened,
                // so speed comes from noxtest.
                case "烟度计":
                    if (equipconfig.NOxIsContainYDJ)
                    {
                        if (noxtest != null)
                        {
                            if (noxtest.getRealData(equipconfig.NOxIsContainYDJ, out nosmoke)) realdata_Zs = (int)nosmoke.zs;
                        }
                    }
                    else
                    {
                        if (flb_100 != null)
                        {
                            if (flb_100.getRealData(ref smoke, false)) realdata_Zs = (int)smoke.Zs;
                        }
                    }
                    break;
                case "振动式":
                    if (rmeter_zd != null) realdata_Zs = rmeter_zd.getRotateValue();
                    break;
                case "点烟器":
                    if (rmeter_dy != null) realdata_Zs = rmeter_dy.getRotateValue();
                    break;
                case "OBD转速计":
                    if (rmeter_obd != null) realdata_Zs = rmeter_obd.getRotateValue();
                    break;
                case "OBD诊断仪":
                    break;
            }
        }

        /// <summary>
        /// Copies the standard speed for the checkpoint into the edit box; index 0 gives 700 and
        /// index 4 gives 3000.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxZs_bzz.Text = zs_standard_arry[comboBox1.SelectedIndex].ToString();
        }

      
        // 转速数据
        private void textBoxZs_bzz_Validated(object sender, EventArgs e)
        {
            int gbzs;
            // Text that is not an integer is replaced by the checkpoint standard instead of
            // raising an error.
            if (!int.TryParse(textBoxZs_bzz.Text, out gbzs))
            {
                textBoxZs_bzz.Text = zs_standard_arry[comboBox1.SelectedIndex].ToString();
                return;
            }
            int i = comboBox1.SelectedIndex;
            // Only the seven intermediate checkpoints (indexes 1 to 7) get the window check; the
            // two idle points accept any integer.
            if (i> 0 && i < 8)
            {
                int mxzs = zs_standard_arry[i];

                // The window is ±50 r/min around the nominal target. For index 2 (2000), entering
                // 2040 is kept, while 2060 shows the message and resets the box to 2000.
                if (Math.Abs(gbzs - mxzs) > 50)
                {
                    MessageBox.Show("请将转速控制到目标转速±50/min范围内");
                    textBoxZs_bzz.Text = zs_standard_arry[comboBox1.SelectedIndex].ToString();
                }
            }
        }


        /// <summary>
        /// Records one checkpoint into grid row i, overwriting any earlier result for that row. The
        /// measured value is the last polled realdata_Zs, not a fresh read.
        /// </summary>
        private void buttonForce_add_Click(object sender, EventArgs e)
        {
            int mzs = realdata_Zs;
            // int.Parse throws on text that is not an integer; the Validated handler normally puts
            // an integer back into the box first.
            int gbzs = int.Parse(textBoxZs_bzz.Text);
            int i = comboBox1.SelectedIndex;
            if (i > 0 && i < 8)
            {
                int mxzs = zs_standard_arry[i];

                // Same ±50 window check as in textBoxZs_bzz_Validated. Resetting the box here does
                // not change gbzs, which the calculation below still uses.
                if (Math.Abs(gbzs - mxzs) > 50)
                {
                    MessageBox.Show("请将转速控制到目标转速±50/min范围内");
                    textBoxZs_bzz.Text = zs_standard_arry[comboBox1.SelectedIndex].ToString();
                }
            }
            // Absolute error is measured minus standard, in r/min, so a reading below the standard
            // is negative.
            int jdwcrzs = mzs - gbzs;
            // 100.0 makes the division floating-point, so a standard of 0 gives Infinity or NaN
            // rather than a DivideByZeroException. Example: standard 2000, measured 2018, gives
            // 18, and 18*100/2000 = 0.9.
            double cdwczs = Math.Round((jdwcrzs * 100.0 / gbzs), 1);
            bool pdwc = true;
            // Fails when the rounded relative error is above 1 percent in either direction: 0.9
            // passes and -1.5 fails. The value 1 matches the "1.0" limit written in column 5.
            if (Math.Abs(cdwczs) > 1) pdwc = false;
            // Column indexes follow the grid column order: 1 standard, 2 measured, 3 absolute
            // error, 4 relative error, 5 limit, 6 result; column 0 holds the sequence number set
            // in initDataGrid.
            setDataGridCellValue(dataGridViewForce, i, 1, gbzs.ToString());
            setDataGridCellValue(dataGridViewForce, i, 2, mzs.ToString());
            setDataGridCellValue(dataGridViewForce, i, 3, jdwcrzs.ToString());
            setDataGridCellValue(dataGridViewForce, i, 4, cdwczs.ToString());
            setDataGridCellValue(dataGridViewForce, i, 5, "1.0");
            setDataGridCellValue(dataGridViewForce, i, 6, (pdwc? "合格":"不合格"));
        }

        /// <summary>
        /// Writes one cell. Off the UI thread it queues the write through label2.BeginInvoke, which
        /// returns before the cell changes; label2 is on the same form, so it shares the grid's UI
        /// thread. Every caller here runs on the UI thread and takes the direct branch. The row and
        /// cell must exist, or indexing throws.
        /// </summary>
        public void setDataGridCellValue(DataGridView dgv, int rowindx, int cellindex, string value)
        {
            if (dgv.InvokeRequired)
            {
                Action<int, int, string> setCell = (r, c, x) =>
                {
                    dgv.Rows[r].Cells[c].Value = x;
                };
                label2.BeginInvoke(setCell, new object[] { rowindx, cellindex, value });
            }
            else
            {
                dgv.Rows[rowindx].Cells[cellindex].Value = value;
            }
        }
        /// <summary>
        /// Creates exactly nine rows, one per checkpoint, and numbers them 1 to 9 in column 0.
        /// AllowUserToAddRows is false, so there is no extra blank row and Rows.Count stays 9.
        /// </summary>
        private void initDataGrid()
        {
            
            dataGridViewForce.Rows.Add(9);
            for (int i = 1; i < 10; i++)
            {
                setDataGridCellValue(dataGridViewForce, i - 1, 0, i.ToString());
            }
        }


        /// <summary>
        /// Copies the grid into a DataTable of strings. Column names come from each grid column's
        /// Name, not its HeaderText, and empty cells become "" because Convert.ToString returns an
        /// empty string for null.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                //添加datagridview的每个表头

                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());

                dt.Columns.Add(dc);

            }
            // Every row is copied, including rows that have no measurement yet; button1_Click
            // checks beforehand that all nine are filled.
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Saves only when every checkpoint has a result, and names the first missing item by its
        /// 1-based number.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 10; i++)
            {
                // Column 6 holds the 合格/不合格 result that only buttonForce_add_Click writes, so an
                // empty value means that checkpoint was never recorded.
                if (Convert.ToString(dataGridViewForce.Rows[i-1].Cells[6].Value)=="")
                {
                    MessageBox.Show(String.Format("项目{0}还未完成测试，不能保存结果", (i).ToString()));
                    return;
                }
            }
            DataTable tbdata = GetDgvToTable(dataGridViewForce);

            // The target path is fixed, so each save writes to the same file.
            csvwriter.SaveCSV(tbdata, "C:/jcdatatxt/rotatespeed.csv");
            MessageBox.Show("保存成功", "系统提示！");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ends the whole process with exit code 0 instead of closing only this form, so closing by
        /// the button or by the window frame both terminate the application.
        /// </summary>
        private void rotateMeterCali_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Runs on the UI thread. Each tick polls the chosen source, updates the gauge and
        /// refreshes the clock label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            getrealdata_ZsData();
            // The gauge is scaled in thousands of r/min (range 0 to 4 in InitializeComponent), so
            // 1500 r/min shows as 1.5.
            mySpeedMeterZS.Metervalue = realdata_Zs * 0.001;
            labelDateTime.Text = "当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
