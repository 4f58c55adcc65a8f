/*
 * Turns the editor text and the list box choices into one HTML page. Three handlers build the
 * markup the same way. button1_Click saves a plain page. menuItem9_Click saves a page with a
 * Back/Next link paragraph. menuItem23_Click writes that Back/Next version to test/test.html and
 * opens it as a preview. At load the main window stays hidden while Form4 runs modally, and it
 * reappears once Form4 closes. Colour list boxes recolour the editor so it reflects the page
 * colours.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Resources;
using htmlbookmaker;
using System.IO; 

namespace htmlbookmaker
{
	public partial class Form1 : System.Windows.Forms.Form
	{


				
		/// <summary>
		/// Holds the editor text as HTML lines. Each generating handler resets it to empty before
		/// filling it, so nothing carries over from an earlier save.
		/// </summary>
		private string bodyMarkup;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListBox listBox10;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ListBox listBox9;
		private System.Windows.Forms.ListBox listBox7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox5;
		private System.Windows.Forms.ListBox listBox4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RichTextBox richTextBox2;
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
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.MenuItem menuItem3;
		
		/// <summary>
		/// Designer component container; it is released in Dispose only when disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();

      
    }

     

    


		
		/// <summary>
		/// Managed components are disposed only on an explicit Dispose (disposing true); the base
		/// call runs in both cases.
		/// </summary>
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

		/// <summary>
		/// Windows Forms, common dialogs and the clipboard calls used by Copy, Cut and Paste need a
		/// single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		

		/// <summary>
		/// Saves a page without Back/Next links: head with title and .style1 rule, then a heading
		/// paragraph, then the editor text in a styled span inside an aligned div.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			
			

				
			

			// ListBox.Text is the selected item's text, or an empty string with no selection,
			// which then appears as an empty attribute value.
			string backgroundColor = listBox1.Text;
			string textColor = listBox2.Text;
			string textsize = listBox3.Text;
			string paratype = listBox6.Text;
			string divtype = listBox7.Text;

			



			string head1 = "<HTML>";
			string head2 = "<HEAD>";
			string head3 = "<TITLE>";
			string head4 = "</TITLE>";
			string head5 = "</HEAD>";
			string head8 = "</HTML>";

			// Values are inserted verbatim and unquoted here, while the div alignment is quoted;
			// whatever text a list holds becomes the attribute value.
			string head9 = "<BODY bgcolor=" +  backgroundColor + ">";
			string head10 = "</BODY>";

			string paragra = "<p align=" + paratype + ">";
			string divloca = "<div align=\"" + divtype + "\">";		
			// Applies only to the heading from textBox2; head13 closes it before the body div
			// begins.
			string head11 = "<Font color="+ textColor+" size="+textsize+">";
			string head12 = "<span class=\"style1\">";
			string head13 = "</FONT>";
			


			// With Arial, 12px, red and bold selected, this gives .style1 {font-family:
			// Arial;font-size: 12px;color: red;font-weight: bold;}, which styles the span around
			// the body text.
			string head14 = "<style type=\"text/css\"><!--.style1 {font-family: "+ listBox9.Text +";font-size: " + listBox5.Text + ";color: " + listBox4.Text + ";font-weight: " + listBox10.Text + ";}--></style>";
			

			
			// Each editor line becomes the line plus <br> and a newline, so "a" and "b" give
			// "a<br>\nb<br>\n"; an empty editor gives an empty body.
			string[] lines = richTextBox2.Lines;

			bodyMarkup = "";
			foreach(string line in lines)
			{
				bodyMarkup+= line + "<br>\n";
			}


		

			SaveFileDialog f1 = new SaveFileDialog();
			f1.Filter = "HTML file| *.html";
			// Cancel leaves without touching any file.
			if(f1.ShowDialog() == DialogResult.Cancel ) return;
			

			
			
			// false overwrites an existing file rather than appending.
			StreamWriter writer=new StreamWriter(f1.FileName,false); 
			// The whole page goes out as one WriteLine, so the tag order here is the document
			// order.
			writer.WriteLine( head1+head2+head3+textBox1.Text+head4+head14+head5+head9+paragra+head11+textBox2.Text+head13+divloca+head12+bodyMarkup+"</span></div>"+head10+head8 );     
			writer.Flush(); 
			writer.Close();







		}

		/// <summary>
		/// The delete clears a preview file left from earlier use. If it throws, Form4 is skipped
		/// and the message is shown.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{

			try
			{


				this.Hide(); 
				File.Delete("test/test.html");
				Form4 sc = new Form4();
				sc.ShowDialog();
				
				
			
				this.Show(); 
			}
			catch(System.Exception ed)
			{
				MessageBox.Show(ed.Message);
			}



		}

		private void button2_Click(object sender, System.EventArgs e)
		{
		
			
			
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			

			
	
		
		}

		private void label15_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label16_Click(object sender, System.EventArgs e)
		{
		
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
		}

		private void listBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		/// <summary>
		/// Uses the same list entry that supplies bgcolor, so the editor background previews the
		/// page background. Only known colour names such as Red resolve through FromName.
		/// </summary>
		private void listBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
				
				string color = listBox1.Text;
				
		
				
				richTextBox2.BackColor = Color.FromName(color);
				

		}

		private void listBox9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		
				

		}

		/// <summary>
		/// listBox4 also supplies the .style1 colour, so the editor text colour previews the body
		/// span colour.
		/// </summary>
		private void listBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			string color = listBox4.Text;
				
		
				
				richTextBox2.ForeColor = Color.FromName(color);
				


		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.zenbefen.example/htmlbookmaker.htm");	
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.zenbefen.example");
		}

		/// <summary>
		/// Preview. It builds the same markup as menuItem9_Click and writes it to a fixed relative
		/// path, then opens it. Any exception is shown in a message box.
		/// </summary>
		private void menuItem23_Click(object sender, System.EventArgs e)
		{



			try
			{
				
				
				File.Delete("test/test.html");




				string backgroundColor = listBox1.Text;
				string textColor = listBox2.Text;
				string textsize = listBox3.Text;
				string paratype = listBox6.Text;
				string divtype = listBox7.Text;

			



				string head1 = "<HTML>";
				string head2 = "<HEAD>";
				string head3 = "<TITLE>";
				string head4 = "</TITLE>";
				string head5 = "</HEAD>";
				string head8 = "</HTML>";

				string head9 = "<BODY bgcolor=" +  backgroundColor + ">";
				string head10 = "</BODY>";

				string paragra = "<p align=" + paratype + ">";
				string divloca = "<div align=\"" + divtype + "\">";		
				string head11 = "<Font color="+ textColor+" size="+textsize+">";
				string head12 = "<span class=\"style1\">";
				string head13 = "</FONT>";
			
			
			
				// The style tag is left open on purpose. head15 adds .style2 and closes the comment and
				// style tag, so head14 and head15 must stay adjacent and in this order.
				string head14 = "<style type=\"text/css\"><!--.style1 {font-family: "+ listBox9.Text +";font-size: " + listBox5.Text + ";color: " + listBox4.Text + ";font-weight: " + listBox10.Text + ";} ";
				string head15 = ".style2 {color: #0000FF}--></style>";
				// textBox3 becomes the Back target and textBox4 the Next target; the entities
				// between them render as <<<>>.
				string backnext = "<p align=\"right\" class=\"style3 style4\"><strong><a href=\"" + textBox3.Text + "\" target=\"_self\">Back</a>&lt;&lt;&lt;&gt;&gt;<a href=\"" + textBox4.Text + "\" target=\"_self\">Next</a></strong></p>";
						
			

						
				


				string[] lines = richTextBox2.Lines;

				bodyMarkup = "";
				foreach(string line in lines)
				{
					bodyMarkup+= line + "<br>\n";
				}




				SaveFileDialog f1 = new SaveFileDialog();
				f1.Filter = "HTML file| *.html";
			
				

				
				// The path is relative to the working directory. The file was deleted just above,
				// so append mode starts from an empty file.
				StreamWriter writer=new StreamWriter("test/test.html",true); 
				// Compared with button1_Click, this adds head15 after head14 and the Back/Next
				// paragraph after the closing div.
				writer.WriteLine( head1+head2+head3+textBox1.Text+head4+head14+head15+head5+head9+paragra+head11+textBox2.Text+head13+divloca+head12+bodyMarkup+"</span></div>"+backnext+head10+head8 );     
				writer.Flush(); 
				writer.Close();
				

				// The shell opens the file with the program associated with .html.
				System.Diagnostics.Process.Start("test\\test.html");

			}
				

			catch(System.Exception ed)
			{
				MessageBox.Show(ed.Message);
			}


		}

		/// <summary>
		/// Same page as the preview, but saved to a file the user picks and overwriting it.
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			
			
			

			string backgroundColor = listBox1.Text;
			string textColor = listBox2.Text;
			string textsize = listBox3.Text;
			string paratype = listBox6.Text;
			string divtype = listBox7.Text;



			string head1 = "<HTML>";
			string head2 = "<HEAD>";
			string head3 = "<TITLE>";
			string head4 = "</TITLE>";
			string head5 = "</HEAD>";
			string head8 = "</HTML>";

			string head9 = "<BODY bgcolor=" +  backgroundColor + ">";
			string head10 = "</BODY>";

			string paragra = "<p align=" + paratype + ">";
			string divloca = "<div align=\"" + divtype + "\">";		
			string head11 = "<Font color="+ textColor+" size="+textsize+">";
			string head12 = "<span class=\"style1\">";
			string head13 = "</FONT>";
			
			
			
			string head14 = "<style type=\"text/css\"><!--.style1 {font-family: "+ listBox9.Text +";font-size: " + listBox5.Text + ";color: " + listBox4.Text + ";font-weight: " + listBox10.Text + ";} ";
			string head15 = ".style2 {color: #0000FF}--></style>";
			// class style2 matches the .style2 rule in head15, so the Back/Next links show in
			// blue.
			string backnext = "<p align=\"right\" class=\"style2 \"><strong><a href=\"" + textBox3.Text + "\" target=\"_self\">Back</a>&lt;&lt;&lt;&gt;&gt;<a href=\"" + textBox4.Text + "\" target=\"_self\">Next</a></strong></p>";
						
			

			
			
			
			
					
						
				


			string[] lines = richTextBox2.Lines;

			bodyMarkup = "";
			foreach(string line in lines)
			{
				bodyMarkup+= line + "<br>\n";
			}




			SaveFileDialog f1 = new SaveFileDialog();
			f1.Filter = "HTML file| *.html";
			if(f1.ShowDialog() == DialogResult.Cancel ) return;
			

			
			StreamWriter writer=new StreamWriter(f1.FileName,false); 
			writer.WriteLine( head1+head2+head3+textBox1.Text+head4+head14+head15+head5+head9+paragra+head11+textBox2.Text+head13+divloca+head12+bodyMarkup+"</span></div>"+backnext+head10+head8 );     
			writer.Flush(); 
			writer.Close();




			

		}

		/// <summary>
		/// Ends the message loop and closes every open form.
		/// </summary>
		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{

			System.Diagnostics.Process.Start("help\\help.htm");
		}

		/// <summary>
		/// Modal, so Form1 stays blocked until Form2 closes; Form2 deletes the preview file when it
		/// loads.
		/// </summary>
		private void menuItem14_Click(object sender, System.EventArgs e)
		{

			Form2 o = new Form2();
			o.ShowDialog();

		}

		/// <summary>
		/// The main menu items 17–20 and context menu items 24–27 forward the same four clipboard
		/// and selection commands to the editor.
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Copy();
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Cut();
		}

		private void menuItem20_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Paste();
		}

		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			richTextBox2.SelectAll();
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
			richTextBox2.SelectAll();
		}

		private void menuItem27_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Paste();
		}

		private void menuItem26_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Cut();
		}

		private void menuItem25_Click(object sender, System.EventArgs e)
		{
			richTextBox2.Copy();
		}

		private void listBox1_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Same behaviour as listBox1_MouseUp.
		/// </summary>
		private void listBox1_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
		
		{
				
			string color = listBox1.Text;
				
		
				
			richTextBox2.BackColor = Color.FromName(color); 
				

		}

		/// <summary>
		/// Updates the colour on mouse release as well as on selection change.
		/// </summary>
		private void listBox4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			richTextBox2.ForeColor = Color.FromName(listBox4.Text);	
		}

      
	}
}
