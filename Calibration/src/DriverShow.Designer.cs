using System.Drawing;
using System.Windows.Forms;

namespace Calibration
{
    partial class DriverShow
    {
        public Panel panelHP, panelTs2, panel_msgcs, panelSpeed, paneldata1, paneldata2, paneldata3, paneldata4;
        public Label labelHP, labelts2, label_msgcs, labelSpeed, labeldata1, labeldata2, labeldata3, labeldata4;
        public Label labelTHP, labelIHP, labelPLHP, labelForce, labelIGBT, labelWheelbase;
        public controller.mySpeedMeter mySpeedMeter1, mySpeedMeter2;
        public controller.myTempMeter myTempMeterWd, myTempMeterSd, myTempMeterDqy;
        public controller.myProgress myProgressLxTime, myProgressLjTime;

        // 一个居中显示消息的标签放在一个面板中
        private Panel msgPanel(out Label label, int x, int y, int width, int height, float fontsize, Color color)
        {
            Panel panel = new Panel();
            label = new Label();
            label.AutoSize = true;
            label.Font = new Font("宋体", fontsize, FontStyle.Bold);
            label.ForeColor = color;
            label.Location = new Point(0, (height - (int)(fontsize * 1.5f)) / 2);
            panel.Controls.Add(label);
            panel.Location = new Point(x, y);
            panel.Size = new Size(width, height);
            this.Controls.Add(panel);
            return panel;
        }

        // 名称标签和数值标签
        private Label valueLabel(string title, int x, int y)
        {
            Label caption = new Label();
            caption.Text = title;
            caption.AutoSize = true;
            caption.Font = new Font("宋体", 18F);
            caption.ForeColor = Color.White;
            caption.Location = new Point(x, y);
            Label label = new Label();
            label.Text = "0";
            label.AutoSize = true;
            label.Font = new Font("宋体", 18F, FontStyle.Bold);
            label.ForeColor = Color.Lime;
            label.Location = new Point(x + 110, y);
            this.Controls.Add(caption);
            this.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.panelHP = msgPanel(out labelHP, 0, 0, 1024, 80, 40F, Color.Yellow);
            this.panelTs2 = msgPanel(out labelts2, 0, 80, 1024, 80, 36F, Color.Red);
            this.panel_msgcs = msgPanel(out label_msgcs, 0, 160, 1024, 50, 24F, Color.White);
            this.mySpeedMeter1 = new controller.mySpeedMeter();
            this.mySpeedMeter1.Location = new Point(10, 220);
            this.mySpeedMeter1.Size = new Size(260, 260);
            this.mySpeedMeter2 = new controller.mySpeedMeter();
            this.mySpeedMeter2.Title = "x1000r/min";
            this.mySpeedMeter2.Units = "";
            this.mySpeedMeter2.MaxValue = 4D;
            this.mySpeedMeter2.ScaleMajor = 4;
            this.mySpeedMeter2.Precision = 0;
            this.mySpeedMeter2.Area1_start = 3.5D;
            this.mySpeedMeter2.Area1_stop = 4D;
            this.mySpeedMeter2.Location = new Point(280, 220);
            this.mySpeedMeter2.Size = new Size(260, 260);
            this.myTempMeterWd = new controller.myTempMeter();
            this.myTempMeterWd.MinValue = -30D;
            this.myTempMeterWd.MaxValue = 50D;
            this.myTempMeterWd.Units = "℃";
            this.myTempMeterWd.Location = new Point(560, 220);
            this.myTempMeterWd.Size = new Size(94, 216);
            this.myTempMeterSd = new controller.myTempMeter();
            this.myTempMeterSd.Units = "%";
            this.myTempMeterSd.Location = new Point(670, 220);
            this.myTempMeterSd.Size = new Size(94, 216);
            this.myTempMeterDqy = new controller.myTempMeter();
            this.myTempMeterDqy.MinValue = 80D;
            this.myTempMeterDqy.MaxValue = 120D;
            this.myTempMeterDqy.Units = "kPa";
            this.myTempMeterDqy.Location = new Point(780, 220);
            this.myTempMeterDqy.Size = new Size(94, 216);
            this.Controls.AddRange(new Control[] { mySpeedMeter1, mySpeedMeter2, myTempMeterWd, myTempMeterSd, myTempMeterDqy });
            this.panelSpeed = msgPanel(out labelSpeed, 10, 480, 530, 50, 28F, Color.Lime);
            this.paneldata1 = msgPanel(out labeldata1, 0, 540, 256, 50, 24F, Color.Lime);
            this.paneldata2 = msgPanel(out labeldata2, 256, 540, 256, 50, 24F, Color.Lime);
            this.paneldata3 = msgPanel(out labeldata3, 512, 540, 256, 50, 24F, Color.Lime);
            this.paneldata4 = msgPanel(out labeldata4, 768, 540, 256, 50, 24F, Color.Lime);
            this.labelTHP = valueLabel("总功率", 10, 600);
            this.labelIHP = valueLabel("指示功率", 10, 635);
            this.labelPLHP = valueLabel("寄生功率", 10, 670);
            this.labelForce = valueLabel("力", 350, 600);
            this.labelIGBT = valueLabel("IGBT", 350, 635);
            this.labelWheelbase = valueLabel("轴距", 350, 670);
            this.myProgressLxTime = new controller.myProgress();
            this.myProgressLxTime.Location = new Point(690, 600);
            this.myProgressLxTime.Size = new Size(320, 40);
            this.myProgressLjTime = new controller.myProgress();
            this.myProgressLjTime.Location = new Point(690, 650);
            this.myProgressLjTime.Size = new Size(320, 40);
            this.Controls.Add(this.myProgressLxTime);
            this.Controls.Add(this.myProgressLjTime);
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1024, 720);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "DriverShow";
            this.Text = "DriverShow";
            this.ResumeLayout(false);
        }
    }
}
