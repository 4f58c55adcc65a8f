using System;
using System.Drawing;
using System.Windows.Forms;

namespace htmlbookmaker
{
	public partial class Form4
	{
		private void InitializeComponent()
		{
			this.label10 = new Label { Location = new Point(8, 22), Text = "Title:" };
			this.textBox1 = new TextBox { Location = new Point(110, 20), Size = new Size(200, 20) };
			this.label12 = new Label { Location = new Point(8, 48), Text = "Background:" };
			this.listBox1 = new ListBox { Location = new Point(110, 46), Size = new Size(200, 56), Items = { "White", "Black", "Red", "Green", "Blue", "Yellow" } };
			this.groupBox2 = new GroupBox { Location = new Point(8, 8), Size = new Size(320, 110), Text = "Page",
				Controls = { this.label10, this.textBox1, this.label12, this.listBox1 } };

			this.label2 = new Label { Location = new Point(8, 22), Text = "Heading:" };
			this.textBox2 = new TextBox { Location = new Point(110, 20), Size = new Size(200, 20) };
			this.label13 = new Label { Location = new Point(8, 48), Text = "Colour:" };
			this.listBox2 = new ListBox { Location = new Point(110, 46), Size = new Size(200, 56), Items = { "White", "Black", "Red", "Green", "Blue", "Yellow" } };
			this.label14 = new Label { Location = new Point(8, 108), Text = "Size (1-7):" };
			this.listBox3 = new ListBox { Location = new Point(110, 106), Size = new Size(200, 56), Items = { "1", "2", "3", "4", "5", "6", "7" } };
			this.label17 = new Label { Location = new Point(8, 168), Text = "Alignment:" };
			this.listBox6 = new ListBox { Location = new Point(110, 166), Size = new Size(200, 43), Items = { "left", "center", "right" } };
			this.label3 = new Label { Location = new Point(8, 216), Text = "Effect:" };
			this.listBox8 = new ListBox { Location = new Point(110, 214), Size = new Size(200, 30) };
			this.groupBox4 = new GroupBox { Location = new Point(8, 124), Size = new Size(320, 254), Text = "Heading",
				Controls = { this.label2, this.textBox2, this.label13, this.listBox2, this.label14, this.listBox3, this.label17, this.listBox6, this.label3, this.listBox8 } };

			this.label7 = new Label { Location = new Point(8, 22), Text = "Font:" };
			this.listBox9 = new ListBox { Location = new Point(110, 20), Size = new Size(196, 43), Items = { "Arial", "Verdana", "Times New Roman", "Courier New" } };
			this.label8 = new Label { Location = new Point(8, 72), Text = "Weight:" };
			this.listBox10 = new ListBox { Location = new Point(110, 70), Size = new Size(196, 34), Items = { "normal", "bold" } };
			this.label15 = new Label { Location = new Point(8, 108), Text = "Size:" };
			this.listBox11 = new ListBox { Location = new Point(110, 106), Size = new Size(196, 56), Items = { "10px", "12px", "14px", "18px", "24px" } };
			this.label16 = new Label { Location = new Point(8, 168), Text = "Colour:" };
			this.listBox12 = new ListBox { Location = new Point(110, 166), Size = new Size(196, 56), Items = { "White", "Black", "Red", "Green", "Blue", "Yellow" } };
			this.groupBox3 = new GroupBox { Location = new Point(336, 8), Size = new Size(316, 230), Text = "Link style",
				Controls = { this.label7, this.listBox9, this.label8, this.listBox10, this.label15, this.listBox11, this.label16, this.listBox12 } };

			this.label9 = new Label { Location = new Point(344, 248), Text = "Link alignment:" };
			this.label11 = new Label { Location = new Point(344, 272), Text = "(read on Add)" };
			this.listBox7 = new ListBox { Location = new Point(446, 246), Size = new Size(196, 43), Items = { "left", "center", "right" } };
			this.pictureBox1 = new PictureBox { Location = new Point(344, 300), Size = new Size(140, 70) };
			this.button2 = new Button { Location = new Point(496, 346), Text = "Save" };
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button3 = new Button { Location = new Point(576, 346), Text = "Close" };
			this.button3.Click += new EventHandler(this.button3_Click);

			this.label1 = new Label { Location = new Point(8, 22), Text = "Address:" };
			this.textBox3 = new TextBox { Location = new Point(110, 20), Size = new Size(200, 20) };
			this.label4 = new Label { Location = new Point(8, 48), Text = "Text:" };
			this.textBox4 = new TextBox { Location = new Point(110, 46), Size = new Size(200, 20) };
			this.button1 = new Button { Location = new Point(110, 72), Text = "Add" };
			this.button1.Click += new EventHandler(this.button1_Click);
			this.label5 = new Label { Location = new Point(8, 104), Text = "Addresses" };
			this.listBox4 = new ListBox { Location = new Point(8, 128), Size = new Size(310, 64) };
			this.label6 = new Label { Location = new Point(326, 104), Text = "Texts" };
			this.listBox5 = new ListBox { Location = new Point(326, 128), Size = new Size(310, 64) };
			this.groupBox1 = new GroupBox { Location = new Point(8, 384), Size = new Size(644, 200), Text = "Links",
				Controls = { this.label1, this.textBox3, this.label4, this.textBox4, this.button1, this.label5, this.listBox4, this.label6, this.listBox5 } };

			this.ClientSize = new Size(660, 592);
			this.Text = "Link page";
			this.Controls.AddRange(new Control[] { this.groupBox2, this.groupBox4, this.groupBox3, this.label9, this.label11, this.listBox7, this.pictureBox1, this.button2, this.button3, this.groupBox1 });
		}
	}
}
