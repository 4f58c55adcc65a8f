using System;
using System.Drawing;
using System.Windows.Forms;

namespace htmlbookmaker
{
	public partial class Form2
	{
		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox { Location = new Point(8, 8), Size = new Size(64, 64) };
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.label1 = new Label { Location = new Point(8, 20), Size = new Size(270, 20), Text = "Makes simple HTML pages:" };
			this.label2 = new Label { Location = new Point(8, 44), Size = new Size(270, 20), Text = "a link page, then text pages" };
			this.label3 = new Label { Location = new Point(8, 68), Size = new Size(270, 20), Text = "with or without back/next links." };
			this.groupBox1 = new GroupBox { Location = new Point(80, 8), Size = new Size(290, 100), Text = "About",
				Controls = { this.label1, this.label2, this.label3 } };
			this.linkLabel1 = new LinkLabel { Location = new Point(80, 116), Size = new Size(290, 20), Text = "http://www.zenbefen.example" };
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			this.button1 = new Button { Location = new Point(295, 144), Text = "OK" };
			this.button1.Click += new EventHandler(this.button1_Click);

			this.ClientSize = new Size(380, 176);
			this.Text = "About";
			this.Controls.AddRange(new Control[] { this.pictureBox1, this.groupBox1, this.linkLabel1, this.button1 });
			this.Load += new EventHandler(this.Form2_Load);
		}
	}
}
