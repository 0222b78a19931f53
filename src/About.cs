/*
 * Shows the application's product name and version in a small window centered on screen; clicking
 * OK closes that window again.
 */
using System;
using System.Windows.Forms;

namespace IxtaBex
{
	/// <summary>
	/// The About window: the program's name and version as the assembly gives them.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Button btnOK;

		public About()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Location = new System.Drawing.Point(16, 16);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(208, 23);
			this.lblProduct.TabIndex = 0;
			this.lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(88, 48);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// About
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(240, 88);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblProduct);
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
