/*
 * Small modal dialog opened from Form1's menu. It has a close button, plus a link label and a
 * picture that open web pages through the shell. On load it deletes test/test.html, the preview
 * file Form1 writes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
namespace htmlbookmaker
{
	public partial class Form2 : System.Windows.Forms.Form
	{


		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button1;

	
		private System.ComponentModel.Container components = null;

		public Form2()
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

		private void button1_Click(object sender, System.EventArgs e)
		{
		
			this.Close();
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Marks the link as visited so it is drawn in the visited-link colour.
			linkLabel1.LinkVisited = true;
			System.Diagnostics.Process.Start("http://www.zenbefen.example");
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.zenbefen.example/softwares/wibwiz.html");
		}

		private void Form2_Load(object sender, System.EventArgs e)
		{




			// A missing file is not an error for File.Delete; any other failure is not caught
			// here.
			File.Delete("test/test.html");



		}
	}
}
