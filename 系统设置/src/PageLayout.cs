using System;
using System.Drawing;
using System.Windows.Forms;

namespace 系统设置
{
	/// <summary>
	/// Lays out the device and method pages in the manner of LzSet and NofxySet: the 保存 button
	/// in a panel at the bottom and, above it, one labelled control per row in a scrolling panel.
	/// </summary>
	internal static class PageLayout
	{
		public static readonly object[] Ports = new object[6] { "COM1", "COM2", "COM3", "COM4", "COM5", "COM6" };

		public static readonly object[] Links = new object[5] { "9600,N,8,1", "4800,N,8,1", "19200,N,8,1", "38400,N,8,1", "115200,N,8,1" };

		public static void Init(Form page, Panel panel1, Panel panel2, Button button1, EventHandler save)
		{
			// Sized before the anchored button goes in, so that the anchor keeps it where placed.
			panel1.Size = new Size(538, 45);
			button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			button1.ForeColor = Color.Black;
			button1.Location = new Point(416, 8);
			button1.Name = "button1";
			button1.Size = new Size(117, 32);
			button1.Text = "保存";
			button1.UseVisualStyleBackColor = true;
			button1.Click += save;
			panel1.Controls.Add(button1);
			panel1.Dock = DockStyle.Bottom;
			panel1.ForeColor = Color.Black;
			panel2.AutoScroll = true;
			panel2.Dock = DockStyle.Fill;
			panel2.ForeColor = Color.Black;
			panel2.Font = new Font("SimSun", 9f);
			page.AutoScaleDimensions = new SizeF(9f, 18f);
			page.AutoScaleMode = AutoScaleMode.Font;
			page.ClientSize = new Size(538, 450);
			page.Controls.Add(panel2);
			page.Controls.Add(panel1);
		}

		/// <summary>Adds control below the last row: a check box carries the text itself, any other control gets a label on its left.</summary>
		public static T Row<T>(Panel panel, string text, T control) where T : Control
		{
			int y = 16;
			foreach (Control c in panel.Controls)
				y = Math.Max(y, c.Bottom + 10);
			if (control is CheckBox)
			{
				control.AutoSize = true;
				control.Location = new Point(22, y);
				control.Text = text;
			}
			else
			{
				panel.Controls.Add(new Label { AutoSize = true, Location = new Point(22, y + 4), Text = text });
				control.Location = new Point(222, y);
				control.Width = 200;
			}
			panel.Controls.Add(control);
			return control;
		}

		/// <summary>Adds control at x, y with the given width, for the pages laid out as a table.</summary>
		public static T Cell<T>(Panel panel, T control, int x, int y, int width) where T : Control
		{
			control.Location = new Point(x, y);
			control.Width = width;
			panel.Controls.Add(control);
			return control;
		}

		public static ComboBox Combo(bool dropDownList, params object[] items)
		{
			ComboBox comboBox = new ComboBox();
			if (dropDownList)
				comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox.FormattingEnabled = true;
			comboBox.Items.AddRange(items);
			return comboBox;
		}
	}
}
