using System;
using System.Drawing;
using System.Windows.Forms;

namespace htmlbookmaker
{
	public partial class Form1
	{
		private void InitializeComponent()
		{
			this.menuItem3 = new MenuItem("&Save", new EventHandler(this.button1_Click));
			this.menuItem9 = new MenuItem("Save with &back/next links", new EventHandler(this.menuItem9_Click));
			this.menuItem10 = new MenuItem("E&xit", new EventHandler(this.menuItem10_Click));
			this.menuItem1 = new MenuItem("&File", new MenuItem[] { this.menuItem3, this.menuItem9, this.menuItem10 });
			this.menuItem17 = new MenuItem("Select &All", new EventHandler(this.menuItem17_Click));
			this.menuItem18 = new MenuItem("&Copy", new EventHandler(this.menuItem18_Click));
			this.menuItem19 = new MenuItem("Cu&t", new EventHandler(this.menuItem19_Click));
			this.menuItem20 = new MenuItem("&Paste", new EventHandler(this.menuItem20_Click));
			this.menuItem2 = new MenuItem("&Edit", new MenuItem[] { this.menuItem17, this.menuItem18, this.menuItem19, this.menuItem20 });
			this.menuItem23 = new MenuItem("&Preview", new EventHandler(this.menuItem23_Click));
			this.menuItem5 = new MenuItem("&Preview", new MenuItem[] { this.menuItem23 });
			this.menuItem11 = new MenuItem("&Help", new EventHandler(this.menuItem11_Click));
			this.menuItem12 = new MenuItem("&Online help", new EventHandler(this.menuItem12_Click));
			this.menuItem13 = new MenuItem("&Website", new EventHandler(this.menuItem13_Click));
			this.menuItem14 = new MenuItem("&About", new EventHandler(this.menuItem14_Click));
			this.menuItem4 = new MenuItem("&Help", new MenuItem[] { this.menuItem11, this.menuItem12, this.menuItem13, this.menuItem14 });
			this.mainMenu1 = new MainMenu(new MenuItem[] { this.menuItem1, this.menuItem2, this.menuItem5, this.menuItem4 });
			this.menuItem24 = new MenuItem("Select &All", new EventHandler(this.menuItem24_Click));
			this.menuItem25 = new MenuItem("&Copy", new EventHandler(this.menuItem25_Click));
			this.menuItem26 = new MenuItem("Cu&t", new EventHandler(this.menuItem26_Click));
			this.menuItem27 = new MenuItem("&Paste", new EventHandler(this.menuItem27_Click));
			this.contextMenu1 = new ContextMenu(new MenuItem[] { this.menuItem24, this.menuItem25, this.menuItem26, this.menuItem27 });

			this.label10 = new Label { Location = new Point(8, 22), Text = "Title:" };
			this.textBox1 = new TextBox { Location = new Point(110, 20), Size = new Size(200, 20) };
			this.label12 = new Label { Location = new Point(8, 48), Text = "Background:" };
			this.listBox1 = new ListBox { Location = new Point(110, 46), Size = new Size(200, 56), Items = { "White", "Black", "Red", "Green", "Blue", "Yellow" } };
			this.listBox1.MouseUp += new MouseEventHandler(this.listBox1_MouseUp);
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

			this.label4 = new Label { Location = new Point(8, 22), Text = "Font:" };
			this.listBox9 = new ListBox { Location = new Point(110, 20), Size = new Size(196, 43), Items = { "Arial", "Verdana", "Times New Roman", "Courier New" } };
			this.label5 = new Label { Location = new Point(8, 72), Text = "Weight:" };
			this.listBox10 = new ListBox { Location = new Point(110, 70), Size = new Size(196, 34), Items = { "normal", "bold" } };
			this.label1 = new Label { Location = new Point(8, 108), Text = "Size:" };
			this.listBox5 = new ListBox { Location = new Point(110, 106), Size = new Size(196, 56), Items = { "10px", "12px", "14px", "18px", "24px" } };
			this.label15 = new Label { Location = new Point(8, 168), Text = "Colour:" };
			this.listBox4 = new ListBox { Location = new Point(110, 166), Size = new Size(196, 56), Items = { "White", "Black", "Red", "Green", "Blue", "Yellow" } };
			this.listBox4.SelectedIndexChanged += new EventHandler(this.listBox4_SelectedIndexChanged);
			this.listBox4.MouseUp += new MouseEventHandler(this.listBox4_MouseUp);
			this.label16 = new Label { Location = new Point(8, 228), Text = "Alignment:" };
			this.listBox7 = new ListBox { Location = new Point(110, 226), Size = new Size(196, 43), Items = { "left", "center", "right" } };
			this.groupBox3 = new GroupBox { Location = new Point(336, 8), Size = new Size(316, 280), Text = "Body text style",
				Controls = { this.label4, this.listBox9, this.label5, this.listBox10, this.label1, this.listBox5, this.label15, this.listBox4, this.label16, this.listBox7 } };

			this.label6 = new Label { Location = new Point(8, 20), Size = new Size(300, 16), Text = "Addresses of the pages before and after:" };
			this.label7 = new Label { Location = new Point(8, 42), Size = new Size(50, 16), Text = "Back:" };
			this.textBox3 = new TextBox { Location = new Point(60, 40), Size = new Size(246, 20) };
			this.label8 = new Label { Location = new Point(8, 68), Size = new Size(50, 16), Text = "Next:" };
			this.textBox4 = new TextBox { Location = new Point(60, 66), Size = new Size(246, 20) };
			this.label9 = new Label { Location = new Point(8, 92), Size = new Size(300, 16), Text = "(Save with back/next links, and Preview)" };
			this.groupBox5 = new GroupBox { Location = new Point(336, 294), Size = new Size(316, 114), Text = "Back/next links",
				Controls = { this.label6, this.label7, this.textBox3, this.label8, this.textBox4, this.label9 } };

			this.richTextBox2 = new RichTextBox { Location = new Point(8, 18), Size = new Size(628, 150), ContextMenu = this.contextMenu1 };
			this.groupBox1 = new GroupBox { Location = new Point(8, 414), Size = new Size(644, 176), Text = "Body text",
				Controls = { this.richTextBox2 } };
			this.pictureBox1 = new PictureBox { Location = new Point(8, 384), Size = new Size(320, 24) };

			this.ClientSize = new Size(660, 598);
			this.Menu = this.mainMenu1;
			this.Text = "htmlbookmaker";
			this.Controls.AddRange(new Control[] { this.groupBox2, this.groupBox4, this.groupBox3, this.groupBox5, this.groupBox1, this.pictureBox1 });
			this.Load += new EventHandler(this.Form1_Load);
		}
	}
}
