/*
 * Resets and updates the vehicle test screen: it clears the LEDs and result labels, shows the
 * plate number and discharge-test target force for a loaded vehicle, and colours each test-item
 * label by its status. Every label change goes through Invoke, so these helpers can be called from
 * a worker thread. Colours come from the testStatus_backcolor and testProcess_backcolor arrays,
 * indexed by enum value. An item's selection is stored only in its label's BackColor, which a
 * click toggles between two status colours.
 */
using Calibration;
using EV_MODEL;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace EVTEST
{
    public partial class dynanoTest : Form
    {
        private void initProcess(CarbjModel model = null)
        {
            clearLed();
            selectES_Step(0);

            setLabelBackColor(labelInsulation_Step2Sure, Color.Silver);
            setLabelBackColor(labelInsulation_Step4Sure, Color.Silver);
            setLabelBackColor(labelR_Step2Sure, Color.Silver);
            setLabelBackColor(labelChargeSure, Color.Silver);
            setLabelBackColor(labelDynaSure, Color.Silver);

            showLabelMsg(labelCharge_BatMaxTemp, "-");
            showLabelMsg(labelCharge_BatSingleMaxVolt, "-");
            showLabelMsg(labelCharge_BatSingleMinVolt, "-");
            showLabelMsg(labelCharge_BatSingleDivVolt, "-");
            showLabelMsg(labelCharge_Voltage, "-");
            showLabelMsg(labelCharge_Current, "-");
            showLabelMsg(labelCharge_SOC, "-");

            if (model != null)
            {
                this.Invoke(new Action(() =>
                {
                    showform.labelHP.Text = model.hphm;
                }));
                showTitleMsg(model.hphm + "请准备上线检测");
                showLed(model.hphm, 1, 1);
                showLed("请准备上线检测", 2, 1);
                textBoxEV_WHEELBASE.Text = carbj.zj.ToString();
                if (model.jyxm.Contains(jyxm_Dyna))
                {
                    string outmsg;
                    // On failure, outmsg carries the reason, which is shown in a message box. On
                    // success, the label shows model.ev_targetF.
                    if (caculateDyna_force(ref carbj,out  outmsg))
                    {
                        showLabelMsg(labelTargetForce, model.ev_targetF.ToString());
                    }
                    else
                    {
                        showLabelMsg(labelTargetForce, "错误");
                        MessageBox.Show("计算放电测试加载力错误:" + outmsg);
                    }
                }
                else
                {
                    // A dash means the discharge test (jyxm_Dyna) is not among this vehicle's test
                    // items.
                    showLabelMsg(labelTargetForce, "——");
                }
            }
            else
            {
                resetLed();
            }
            // Items whose status is unselected are shown as undo, and any other status as notest.
            // For example, if Charge_status is TestStatus_unselected, labelProcess_Charge gets
            // testProcess_backcolor[(int)TestProcess_undo].
            setLablebyItemProcess(labelProcess_InsulationDC, (Insulation_DC_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
            setLablebyItemProcess(labelProcess_InsulationAC, (Insulation_AC_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
            setLablebyItemProcess(labelProcess_RBetweenPEandShell, (RBetweenPEandShell_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
            setLablebyItemProcess(labelProcess_RBetweenPEandPE, (RBetweenPEandPE_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
            setLablebyItemProcess(labelProcess_Charge, (Charge_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
            setLablebyItemProcess(labelProcess_Dynano, (Dynano_status == Enum_TestStatus.TestStatus_unselected ? Enum_TestProcess.TestProcess_undo : Enum_TestProcess.TestProcess_notest));
        }

        private void setLabelBackColor(Label label, Color color)
        {
            this.Invoke(new Action(() =>
            {
                label.BackColor = color;
            }));
        }

        private void setLablebyItemStatus(Label label, Enum_TestStatus status)
        {
            this.Invoke(new Action(() =>
            {
                // The enum's integer value is the array index, so the array needs an entry for
                // every status passed in.
                label.BackColor = testStatus_backcolor[(int)status];
            }));
        }

        private void setLablebyItemProcess(Label label, Enum_TestProcess status)
        {
            this.Invoke(new Action(() =>
            {
                label.BackColor = testProcess_backcolor[(int)status];
            }));
        }

        private void LabelItem_Click(object sender, EventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a Label. A label
            // whose colour matches neither state, such as a finished item, is left unchanged by
            // the click.
            Label labelsender = (Label)sender;
            //环节是未监测状态，则可以点击设置为选中
            if (labelsender.BackColor == testStatus_backcolor[(int)Enum_TestStatus.TestStatus_notest])
            {
                labelsender.BackColor = testStatus_backcolor[(int)Enum_TestStatus.TestStatus_unselected];
            }
            else//环节选中了，则可以点击取消选中
            if (labelsender.BackColor == testStatus_backcolor[(int)Enum_TestStatus.TestStatus_unselected])
            {
                labelsender.BackColor = testStatus_backcolor[(int)Enum_TestStatus.TestStatus_notest];
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
