/*
 * Shows a fixed-size About dialog whose texts come from locale once the layout is built; OK closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace garlavex
{
	/// <summary>
	/// The program's name, version and description, all from locale.
	/// </summary>
	public class main_AboutBox : Form
	{
		private Label product_name_label;
		private Label version_label;
		private Label description_label;
		private Button ok_button;

		public main_AboutBox()
		{
			InitializeComponent();
			LoadLocale();
		}

		private void LoadLocale()
		{
			// Any locale failure is swallowed, leaving the title and labels blank.
			try
			{
				locale l = locale.Instance();
				this.Text = l.about + " " + l.main_form_caption;
				product_name_label.Text = l.main_form_caption;
				version_label.Text = l.version + " " + Application.ProductVersion;
				description_label.Text = l.about_dialog_program_description;
			}
			catch { }
		}

		private void InitializeComponent()
		{
			this.product_name_label = new System.Windows.Forms.Label();
			this.version_label = new System.Windows.Forms.Label();
			this.description_label = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// product_name_label
			// 
			this.product_name_label.AutoSize = true;
			this.product_name_label.Location = new System.Drawing.Point(12, 12);
			this.product_name_label.Name = "product_name_label";
			// 
			// version_label
			// 
			this.version_label.AutoSize = true;
			this.version_label.Location = new System.Drawing.Point(12, 36);
			this.version_label.Name = "version_label";
			// 
			// description_label
			// 
			this.description_label.Location = new System.Drawing.Point(12, 60);
			this.description_label.Name = "description_label";
			this.description_label.Size = new System.Drawing.Size(336, 60);
			// 
			// ok_button
			// 
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(273, 126);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.Text = "OK";
			// 
			// main_AboutBox
			// 
			this.AcceptButton = this.ok_button;
			this.ClientSize = new System.Drawing.Size(360, 161);
			this.Controls.Add(this.product_name_label);
			this.Controls.Add(this.version_label);
			this.Controls.Add(this.description_label);
			this.Controls.Add(this.ok_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "main_AboutBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
