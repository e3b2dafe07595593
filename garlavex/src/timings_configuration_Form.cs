/*
 * Lets the user edit two timing values through spin boxes and then keep or discard the edits. The
 * constructor builds the controls and their bindings first, then replaces the built-in Russian
 * texts with locale strings and, when enabled, adds tooltips. The help button opens a keyword
 * index entry in the configured help file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace garlavex
{
	/// <summary>
	/// Dialog for two timing settings. The spin boxes are bound to Properties.Settings.Default with
	/// OnPropertyChanged, so every change reaches the settings at once. OK saves them, and closing
	/// otherwise reloads them.
	/// </summary>
	public class timings_configuration_Form : Form
	{
		private System.ComponentModel.IContainer components;
		private Label stop_drawing_timeout_name_label;
		private Label next_point_delay_name_label;
		private NumericUpDown stop_drawing_timeout_numericUpDown;
		private NumericUpDown next_point_delay_numericUpDown;
		private Label stop_drawing_timeout_sec_label;
		private Label next_point_delay_name_ms_label;
		private Button ok_button;
		private Button cancel_button;
		private ToolTip timings_toolTip;

		public timings_configuration_Form()
		{
			InitializeComponent();

			// Runs after InitializeComponent because it writes into controls that method creates;
			// if the locale lookup throws, the designer texts stay.
			LoadLocale();
			LoadPopup();
		}

		#region locale
		private void
		LoadLocale()
		{
			try
			{
				locale l = locale.Instance();
				this.Text = l.timings_configuration_caption;
				stop_drawing_timeout_name_label.Text = l.timings_configuration_stop_drawing_delay;
				stop_drawing_timeout_sec_label.Text = l.seconds;
				next_point_delay_name_label.Text = l.timings_configuration_next_point_delay;
				next_point_delay_name_ms_label.Text = l.milliseconds;
				ok_button.Text = l.save_button;
				cancel_button.Text = l.cancel_button;
			}
			catch (Exception e)
			{

			}
		}
		#endregion

		#region popup
		private void
		LoadPopup()
		{
			try
			{
				// When is_show_popup is off, no tooltips are set and the ToolTip component stays
				// empty.
				if (Properties.Settings.Default.is_show_popup)
				{
					popup p = popup.Instance();
					// Each tooltip goes on both the caption label and its spin box, so hovering
					// over either shows the same hint.
					timings_toolTip.SetToolTip(stop_drawing_timeout_name_label, p.timings_dialog_show_snr_delay);
					timings_toolTip.SetToolTip(stop_drawing_timeout_numericUpDown, p.timings_dialog_show_snr_delay);
					timings_toolTip.SetToolTip(next_point_delay_name_label, p.timings_dialog_next_point_delay);
					timings_toolTip.SetToolTip(next_point_delay_numericUpDown, p.timings_dialog_next_point_delay);
				}
			}
			catch (Exception e)
			{

			}
		}
		#endregion

		#region events
		private void
		ok_button_Click(object sender, EventArgs e)
		{
			// The bindings have already pushed the values into Settings.Default, so this only
			// persists them; the button's DialogResult of OK then closes the form.
			garlavex.Properties.Settings.Default.Save();
		}

		private void
		timings_configuration_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// After Cancel it drops the edits the bindings pushed in. After OK it is skipped: the
			// values are kept for Save, which under Mono runs after the close events.
			if (DialogResult != DialogResult.OK)
				Properties.Settings.Default.Reload();
		}
		#endregion

		#region help

		private void
		timings_configuration_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Opens the keyword index of the configured help file at the entry for this dialog.
			Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "Задержки");
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(timings_configuration_Form));
			this.stop_drawing_timeout_name_label = new System.Windows.Forms.Label();
			this.next_point_delay_name_label = new System.Windows.Forms.Label();
			this.stop_drawing_timeout_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.next_point_delay_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.stop_drawing_timeout_sec_label = new System.Windows.Forms.Label();
			this.next_point_delay_name_ms_label = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.cancel_button = new System.Windows.Forms.Button();
			this.timings_toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.stop_drawing_timeout_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.next_point_delay_numericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// stop_drawing_timeout_name_label
			// 
			this.stop_drawing_timeout_name_label.AutoSize = true;
			this.stop_drawing_timeout_name_label.Location = new System.Drawing.Point(12, 14);
			this.stop_drawing_timeout_name_label.Name = "stop_drawing_timeout_name_label";
			this.stop_drawing_timeout_name_label.Size = new System.Drawing.Size(243, 13);
			this.stop_drawing_timeout_name_label.TabIndex = 0;
			this.stop_drawing_timeout_name_label.Text = "Задержка прекращения отображения данных:";
			// 
			// next_point_delay_name_label
			// 
			this.next_point_delay_name_label.AutoSize = true;
			this.next_point_delay_name_label.Location = new System.Drawing.Point(12, 40);
			this.next_point_delay_name_label.Name = "next_point_delay_name_label";
			this.next_point_delay_name_label.Size = new System.Drawing.Size(237, 13);
			this.next_point_delay_name_label.TabIndex = 3;
			this.next_point_delay_name_label.Text = "Ожидаемый интервал между двумя точками:";
			// 
			// stop_drawing_timeout_numericUpDown
			// 
			this.stop_drawing_timeout_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "stop_drawing_delay_sec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.stop_drawing_timeout_numericUpDown.Location = new System.Drawing.Point(261, 12);
			this.stop_drawing_timeout_numericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.stop_drawing_timeout_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.stop_drawing_timeout_numericUpDown.Name = "stop_drawing_timeout_numericUpDown";
			this.stop_drawing_timeout_numericUpDown.Size = new System.Drawing.Size(55, 20);
			this.stop_drawing_timeout_numericUpDown.TabIndex = 1;
			this.stop_drawing_timeout_numericUpDown.Value = global::garlavex.Properties.Settings.Default.stop_drawing_delay_sec;
			// 
			// next_point_delay_numericUpDown
			// 
			this.next_point_delay_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "next_point_delay_ms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.next_point_delay_numericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.next_point_delay_numericUpDown.Location = new System.Drawing.Point(261, 38);
			this.next_point_delay_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.next_point_delay_numericUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.next_point_delay_numericUpDown.Name = "next_point_delay_numericUpDown";
			this.next_point_delay_numericUpDown.Size = new System.Drawing.Size(55, 20);
			this.next_point_delay_numericUpDown.TabIndex = 4;
			this.next_point_delay_numericUpDown.Value = global::garlavex.Properties.Settings.Default.next_point_delay_ms;
			// 
			// stop_drawing_timeout_sec_label
			// 
			this.stop_drawing_timeout_sec_label.AutoSize = true;
			this.stop_drawing_timeout_sec_label.Location = new System.Drawing.Point(322, 14);
			this.stop_drawing_timeout_sec_label.Name = "stop_drawing_timeout_sec_label";
			this.stop_drawing_timeout_sec_label.Size = new System.Drawing.Size(28, 13);
			this.stop_drawing_timeout_sec_label.TabIndex = 2;
			this.stop_drawing_timeout_sec_label.Text = "сек.";
			// 
			// next_point_delay_name_ms_label
			// 
			this.next_point_delay_name_ms_label.AutoSize = true;
			this.next_point_delay_name_ms_label.Location = new System.Drawing.Point(322, 40);
			this.next_point_delay_name_ms_label.Name = "next_point_delay_name_ms_label";
			this.next_point_delay_name_ms_label.Size = new System.Drawing.Size(24, 13);
			this.next_point_delay_name_ms_label.TabIndex = 5;
			this.next_point_delay_name_ms_label.Text = "мс.";
			// 
			// ok_button
			// 
			this.ok_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(12, 71);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 6;
			this.ok_button.Text = "Сохранить";
			this.ok_button.UseVisualStyleBackColor = true;
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			// 
			// cancel_button
			// 
			this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_button.Location = new System.Drawing.Point(287, 71);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new System.Drawing.Size(75, 23);
			this.cancel_button.TabIndex = 7;
			this.cancel_button.Text = "Отмена";
			this.cancel_button.UseVisualStyleBackColor = true;
			// 
			// timings_configuration_Form
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_button;
			this.ClientSize = new System.Drawing.Size(374, 106);
			this.Controls.Add(this.cancel_button);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.next_point_delay_name_ms_label);
			this.Controls.Add(this.stop_drawing_timeout_sec_label);
			this.Controls.Add(this.next_point_delay_numericUpDown);
			this.Controls.Add(this.stop_drawing_timeout_numericUpDown);
			this.Controls.Add(this.next_point_delay_name_label);
			this.Controls.Add(this.stop_drawing_timeout_name_label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "timings_configuration_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Настройки временных интервалов";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.timings_configuration_Form_FormClosed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.timings_configuration_Form_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.stop_drawing_timeout_numericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.next_point_delay_numericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


	}
}
