using System.Drawing;
using System.Windows.Forms;

namespace 系统设置;

/// <summary>Nothing in the programs reads settings of this node yet, so the page only says so.</summary>
public class LljSet : Form
{
	private Panel panel1;

	private Label label1;

	public LljSet()
	{
		InitializeComponent();
	}

	private void InitializeComponent()
	{
		panel1 = new Panel();
		label1 = new Label();
		label1.AutoSize = true;
		label1.Font = new Font("SimSun", 9f);
		label1.ForeColor = Color.Black;
		label1.Location = new Point(22, 21);
		label1.Name = "label1";
		label1.Text = "流量计暂无可设置的参数.";
		// The label sits in a panel: the shell's Ctrl+Shift+M walks the page's children as panels.
		panel1.Controls.Add(label1);
		panel1.Dock = DockStyle.Fill;
		AutoScaleDimensions = new SizeF(9f, 18f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(538, 450);
		Controls.Add(panel1);
		Name = "LljSet";
		Text = "LljSet";
	}
}
