using System.Drawing;
using System.Windows.Forms;

namespace 系统设置;

/// <summary>
/// A page of a node whose settings nothing in the programs reads: it only says so. The label sits
/// in a panel because the shell's Ctrl+Shift+M walks the page's children as panels.
/// </summary>
public class NoteSet : Form
{
	private Panel panel1;

	private Label label1;

	public NoteSet(string name, string note)
	{
		panel1 = new Panel();
		label1 = new Label();
		label1.AutoSize = true;
		label1.Font = new Font("SimSun", 9f);
		label1.ForeColor = Color.Black;
		label1.Location = new Point(22, 21);
		label1.Name = "label1";
		label1.Text = note;
		panel1.Controls.Add(label1);
		panel1.Dock = DockStyle.Fill;
		AutoScaleDimensions = new SizeF(9f, 18f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(538, 450);
		Controls.Add(panel1);
		Name = name;
		Text = name;
	}
}

public class VmasSet : NoteSet { public VmasSet() : base("VmasSet", "瞬态工况法暂无可设置的参数.") { } }

public class SdsSet : NoteSet { public SdsSet() : base("SdsSet", "双怠速法暂无可设置的参数.") { } }

public class LljSet : NoteSet { public LljSet() : base("LljSet", "流量计暂无可设置的参数.") { } }

public class LljZjSet : NoteSet { public LljZjSet() : base("LljZjSet", "流量计自检暂无可设置的参数.") { } }

public class CgjZjSet : NoteSet { public CgjZjSet() : base("CgjZjSet", "测功机自检暂无可设置的参数.") { } }
