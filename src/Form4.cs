/*
 * Builds a page made only of links. button1_Click checks the address and text boxes, shows both in
 * list boxes and stores a finished paragraph in url. button2_Click joins every stored paragraph
 * into linkMarkup and writes a page with the same head and body layout as Form1 to a file the user
 * picks. button3_Click closes the dialog. Form1 shows this dialog modally at startup. url lasts as
 * long as the dialog, so each save includes every link added so far, in the order added.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO; 

namespace  htmlbookmaker
{
	
	public partial class Form4 : System.Windows.Forms.Form
	{


		
		
		/// <summary>
		/// Rebuilt from empty on each save.
		/// </summary>
		public  string linkMarkup;
		/// <summary>
		/// Holds only strings, which lets the foreach in button2_Click read each item as a string.
		/// </summary>
		ArrayList url = new ArrayList();


		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox4;
		private System.Windows.Forms.ListBox listBox5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListBox listBox8;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBox6;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ListBox listBox3;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListBox listBox10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ListBox listBox9;
		private System.Windows.Forms.ListBox listBox11;
		private System.Windows.Forms.ListBox listBox12;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ListBox listBox7;



		private System.ComponentModel.Container components = null;

		public Form4()
		{

			InitializeComponent();
		     
		} 

		

    

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
        private void Form4_Load(object sender, System.EventArgs e)
		{
        
		}

		private void Form4_Closed(object sender, System.EventArgs e)
		{

		}

	
		private void button1_Click(object sender, System.EventArgs e)
		{
		
			// Both boxes are required; if either is empty, nothing is added and the typed text
			// stays.
			if(textBox4.Text == "" || textBox3.Text == "" )
			{
				MessageBox.Show("Fields cant be empty !");
				return;
			}
			listBox5.Items.Add(textBox4.Text);
			listBox4.Items.Add(textBox3.Text);
			
			string link = textBox3.Text;
			string text = textBox4.Text;
		
			// With link a.html, text Home and center selected, this stores a centred paragraph
			// whose bold anchor points to a.html and reads Home. The alignment is captured now, so
			// a later listBox7 change leaves earlier links unchanged.
			url.Add("<p align=\"" + listBox7.Text + "\" class=\"style1 \"><strong><a href=\"" + link + "\" target=\"_self\" class=\"style1\">"+text+"</a></strong></p>");
		
			// Clears both boxes for the next link.
			textBox3.Text = "";
			textBox4.Text = "";
		
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
		



			string backgroundColor = listBox1.Text;
			string textColor = listBox2.Text;
			string textsize = listBox3.Text;
			string paratype = listBox6.Text;



			string head1 = "<HTML>";
			string head2 = "<HEAD>";
			string head3 = "<TITLE>";
			string head4 = "</TITLE>";
			string head5 = "</HEAD>";
			
			string head8 = "</HTML>";

			string head9 = "<BODY bgcolor=" +  backgroundColor + ">";
			string head10 = "</BODY>";

			string paragra = "<p align=" + paratype + ">";
					
			string head11 = "<Font color="+ textColor+" size="+textsize+">";
		
			string head13 = "</FONT>";
			


			// class style1 on both the paragraph and the anchor picks up this rule, built from
			// listBox9, 11, 12 and 10.
			string head14 = "<style type=\"text/css\"><!--.style1 {font-family: "+ listBox9.Text +";font-size: " + listBox11.Text + ";color: " + listBox12.Text + ";font-weight: " + listBox10.Text + ";}--></style>";


			
			
			

			

			




			

			linkMarkup = "";
			// Each stored paragraph is followed by <br>; with no links added, the body holds only
			// the heading.
			foreach(string line in url)
			{
				linkMarkup+= line + "<br>\n";
			}




			SaveFileDialog f1 = new SaveFileDialog();
			f1.Filter = "HTML file| *.html";
			// Cancel returns before any file is written.
			if(f1.ShowDialog() == DialogResult.Cancel ) return;
			

			
			StreamWriter writer=new StreamWriter(f1.FileName,false); 
			// Unlike Form1, the links follow the heading directly, with no div or span around
			// them.
			writer.WriteLine( head1+head2+head3+textBox1.Text+head4+head14+head5+head9+paragra+head11+textBox2.Text+head13+linkMarkup+head10+head8 );     
			writer.Flush(); 
			writer.Close();

		

		
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
		
			this.Close();
		}
	}
	
}
