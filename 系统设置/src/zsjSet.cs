/*
 * Fills the form from the stored rotation-counter config when it loads, and writes the edited
 * values back when the save button is clicked. There are three counter types (ZD, DY, OBD), each
 * with its own checkbox, COM box, port-settings box and model box, plus default choices for
 * gasoline (QY) and diesel (CY). The rotateconfig field holds the values loaded in ZsjSet_Load.
 * button1_Click builds its new config from that field and logs the change against it, so it relies
 * on Load having run first.
 */
using System;
using System.Windows.Forms;
using carinfor;
namespace 系统设置
{
    public partial class ZsjSet : Form
    {
        // 配置文件 
        RotateConfigData rotateconfig = new RotateConfigData();
        // 配置文件操作类实例化 
        configIni configini = new configIni(); 
        public ZsjSet()
        {
            InitializeComponent();
        }
        private void ZsjSet_Load(object sender, EventArgs e)
        {
            // This replaces the field's initial empty instance. The loaded object is kept
            // unchanged as the "before" state for saving.
            rotateconfig = configini.getRotateConfigIni();
            //振动式
            checkBoxZSJ_ZD.Checked = rotateconfig.ZsjIsEnable_ZD;
            // The COM and port-settings boxes are editable, so a stored string shows as-is even if
            // it is not one of their list items.
            comboBoxZSJCOM_ZD.Text = rotateconfig.ZsjCom_ZD;
            comboBoxZSJCOMPZ_ZD.Text = rotateconfig.ZsjPz_ZD;
            //点烟器
            checkBoxZSJ_DY.Checked = rotateconfig.ZsjIsEnable_DY;
            comboBoxZSJCOM_DY.Text = rotateconfig.ZsjCom_DY;
            comboBoxZSJCOMPZ_DY.Text = rotateconfig.ZsjPz_DY;
            //OBD
            checkBoxZSJ_OBD.Checked = rotateconfig.ZsjIsEnable_OBD;
            comboBoxZSJCOM_OBD.Text = rotateconfig.ZsjCom_OBD;
            comboBoxZSJCOMPZ_OBD.Text = rotateconfig.ZsjPz_OBD;
            //默认转速计
            comboBoxZSJ_CY.Text = rotateconfig.CyZsjDefault;
            comboBoxZSJ_QY.Text = rotateconfig.QyZsjDefault;
            comboBoxZSJXH_ZD.Text = rotateconfig.ZsjXh_ZD;
            comboBoxZSJXH_DY.Text = rotateconfig.ZsjXh_DY;
            comboBoxZSJXH_OBD.Text = rotateconfig.ZsjXh_OBD;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This starts from the loaded values through CopyFrom. rotateconfig itself is later
            // passed to saveLog as the prior values.
            RotateConfigData newrotateconfig = new RotateConfigData().CopyFrom(rotateconfig);
            //启用状态
            newrotateconfig.ZsjIsEnable_ZD = checkBoxZSJ_ZD.Checked;
            newrotateconfig.ZsjIsEnable_DY = checkBoxZSJ_DY.Checked;
            newrotateconfig.ZsjIsEnable_OBD = checkBoxZSJ_OBD.Checked;
            //Com
            newrotateconfig.ZsjCom_ZD = comboBoxZSJCOM_ZD.Text;
            newrotateconfig.ZsjCom_DY = comboBoxZSJCOM_DY.Text;
            newrotateconfig.ZsjCom_OBD = comboBoxZSJCOM_OBD.Text;
            //串口配置
            newrotateconfig.ZsjPz_ZD = comboBoxZSJCOMPZ_ZD.Text;
            newrotateconfig.ZsjPz_DY = comboBoxZSJCOMPZ_DY.Text;
            newrotateconfig.ZsjPz_OBD = comboBoxZSJCOMPZ_OBD.Text;
            //默认转速计
            newrotateconfig.QyZsjDefault = comboBoxZSJ_QY.Text;
            newrotateconfig.CyZsjDefault = comboBoxZSJ_CY.Text;
            newrotateconfig.ZsjXh_ZD = comboBoxZSJXH_ZD.Text;
            newrotateconfig.ZsjXh_DY = comboBoxZSJXH_DY.Text;
            newrotateconfig.ZsjXh_OBD = comboBoxZSJXH_OBD.Text;

            // The checks run in order, gasoline before diesel, and only the first failure is
            // reported; nothing is saved in that case. Only "振动式", "点烟器" and "OBD转速计" are checked,
            // so a default such as "废气仪" passes with no enable check.
            if (!newrotateconfig.ZsjIsEnable_ZD && newrotateconfig.QyZsjDefault == "振动式")
            {
                MessageBox.Show("汽油转速计选择了振动式，但未配置振动式转速计.", "系统提示");
            }
            else if (!newrotateconfig.ZsjIsEnable_DY && newrotateconfig.QyZsjDefault == "点烟器")
            {
                MessageBox.Show("汽油转速计选择了点烟器，但未配置点烟器转速计.", "系统提示");
            }
            else if (!newrotateconfig.ZsjIsEnable_OBD && newrotateconfig.QyZsjDefault == "OBD转速计")
            {
                MessageBox.Show("汽油转速计选择了OBD，但未配置OBD转速计.", "系统提示");
            }
            else if (!newrotateconfig.ZsjIsEnable_ZD && newrotateconfig.CyZsjDefault == "振动式")
            {
                MessageBox.Show("柴油转速计选择了振动式，但未配置振动式转速计.", "系统提示");
            }
            else if (!newrotateconfig.ZsjIsEnable_DY && newrotateconfig.CyZsjDefault == "点烟器")
            {
                MessageBox.Show("柴油转速计选择了点烟器，但未配置点烟器转速计.", "系统提示");
            }
            else if (!newrotateconfig.ZsjIsEnable_OBD && newrotateconfig.CyZsjDefault == "OBD转速计")
            {
                MessageBox.Show("柴油转速计选择了OBD，但未配置OBD转速计.", "系统提示");
            }
            else
            {
                // The log is written before the config write, so it is recorded even if
                // writeRotateConfig returns false.
                settingform.saveLog<RotateConfigData>("转速计配置参数", rotateconfig, newrotateconfig);
                if (configini.writeRotateConfig(newrotateconfig))
                    MessageBox.Show("保存成功.", "系统提示");
                else
                    MessageBox.Show("数据输入有误,请检查.", "未成功保存");
            }
        }
    }
}
