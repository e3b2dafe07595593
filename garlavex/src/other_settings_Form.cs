/*
 * Shows a fixed-size settings dialog whose checkboxes and numeric fields are two-way bound to
 * Properties.Settings.Default, so each edit changes the live settings object at once. The
 * auto-polling message list is kept separately: a '|'-joined setting is split into one line per
 * message in a multiline text box, and written back only on Save. Save can first reset every
 * setting to defaults if the user confirmed that earlier, then persists and closes. Cancel reloads
 * the stored values to discard bound edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace garlavex
{
	public class other_settings_Form : Form
	{
		/// <summary>
		/// Set only after the user confirms the reset prompt. The reset itself waits until Save, so
		/// cancelling after confirming leaves settings untouched.
		/// </summary>
		private bool is_set_defaults;

		private IContainer components;

		private Button save_button;

		private Button cancel_button;

		private CheckBox is_update_parameters_on_tab_enter_checkBox;

		private CheckBox is_show_popup_checkBox;

		private CheckBox is_show_notification_icon_checkBox;

		private Button set_defaults_button;

		private CheckBox is_show_message_on_command_error_checkBox;

		private Label log_file_max_size_label;

		private NumericUpDown log_file_max_size_numericUpDown;

		private Label log_file_max_size_mb_label;

		private CheckBox is_show_traim_satellites_on_chart_checkBox;

		private GroupBox auto_polling_groupBox;

		private Label auto_polling_interval_sec_label;

		private NumericUpDown auto_polling_interval_numericUpDown;

		private Label auto_polling_interval_label;

		private GroupBox auto_polling_messages_groupBox;

		private TextBox auto_polling_messages_textBox;

		private CheckBox enable_auto_polling_checkBox;

		public other_settings_Form()
		{
			this.InitializeComponent();
			general.RevertSettingsOnClose(this);
			// Runs after InitializeComponent so the localized captions replace the designer's
			// default texts; any failure inside is swallowed and leaves those defaults.
			this.LoadLocale();
			this.LoadAutoPollingMessages();
		}

		private void LoadLocale()
		{
			try
			{
				locale locale = locale.Instance();
				this.Text = locale.other_settings_caption;
				this.is_update_parameters_on_tab_enter_checkBox.Text = locale.other_settings_is_update_parameters_on_tab_enter;
				this.is_show_popup_checkBox.Text = locale.other_settings_is_show_popup;
				this.is_show_message_on_command_error_checkBox.Text = locale.other_settings_is_show_message_on_command_error;
				this.is_show_notification_icon_checkBox.Text = locale.other_settings_is_show_notification_icon;
				this.is_show_traim_satellites_on_chart_checkBox.Text = locale.other_settings_select_traim_used_satellites;
				this.log_file_max_size_label.Text = locale.other_settings_log_file_max_size;
				this.log_file_max_size_mb_label.Text = locale.megabytes;
				this.auto_polling_groupBox.Text = locale.other_settings_auto_polling_group;
				this.enable_auto_polling_checkBox.Text = locale.switch_on;
				this.auto_polling_interval_label.Text = locale.other_settings_auto_polling_interval;
				this.auto_polling_interval_sec_label.Text = locale.seconds;
				this.auto_polling_messages_groupBox.Text = locale.other_settings_auto_polling_messages;
				this.set_defaults_button.Text = locale.other_settings_set_defaults;
				this.save_button.Text = locale.save_button;
				this.cancel_button.Text = locale.cancel_button;
			}
			catch
			{
			}
		}

		private void LoadAutoPollingMessages()
		{
			try
			{
				// RemoveEmptyEntries drops blank segments, so "A||B" loads as two lines. Each line
				// gets a newline, which leaves an empty last line in the box.
				string[] array = global::garlavex.Properties.Settings.Default.auto_polling_messages_list.Split(new char[]
				{
					'|'
				}, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < array.Length; i++)
				{
					string text = array[i];
					this.auto_polling_messages_textBox.Text += text + Environment.NewLine;
				}
			}
			catch
			{
			}
		}

		private void SaveAutoPollingMessages()
		{
			try
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				string[] lines = this.auto_polling_messages_textBox.Lines;
				for (int i = 0; i < lines.Length; i++)
				{
					string value = lines[i];
					// Blank lines still add a separator, so the lines "A", "", "B" save as "A||B";
					// the next load collapses the empty segment.
					stringBuilder.Append(value.Trim() + "|");
				}
				// Removes the final '|' so the stored list has no trailing separator; an empty box
				// yields an empty string.
				if (stringBuilder.Length > 0)
				{
					stringBuilder.Remove(stringBuilder.Length - 1, 1);
				}
				global::garlavex.Properties.Settings.Default.auto_polling_messages_list = stringBuilder.ToString();
			}
			catch
			{
			}
		}

		private void set_defaults_button_Click(object sender, EventArgs e)
		{
			locale locale = locale.Instance();
			if (MessageBox.Show(locale.other_settings_ask_confirmation_set_defaults, locale.other_settings_set_defaults, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.is_set_defaults = true;
			}
		}

		private void save_button_Click(object sender, EventArgs e)
		{
			if (this.is_set_defaults)
			{
				// Reset runs before SaveAutoPollingMessages, so the message list in the text box
				// survives a reset to defaults.
				global::garlavex.Properties.Settings.Default.Reset();
			}
			this.SaveAutoPollingMessages();
			global::garlavex.Properties.Settings.Default.Save();
			base.Close();
		}

		private void cancel_button_Click(object sender, EventArgs e)
		{
			// The button's DialogResult.Cancel closes the dialog by itself; Reload discards bound
			// edits made since the last save.
			global::garlavex.Properties.Settings.Default.Reload();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Ranges are set here: log size 1–1024 MB and polling interval 1–60 seconds. Bindings
		/// update settings on each property change.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(other_settings_Form));
			this.save_button = new Button();
			this.cancel_button = new Button();
			this.set_defaults_button = new Button();
			this.log_file_max_size_label = new Label();
			this.log_file_max_size_mb_label = new Label();
			this.is_show_traim_satellites_on_chart_checkBox = new CheckBox();
			this.log_file_max_size_numericUpDown = new NumericUpDown();
			this.is_show_message_on_command_error_checkBox = new CheckBox();
			this.is_show_notification_icon_checkBox = new CheckBox();
			this.is_show_popup_checkBox = new CheckBox();
			this.is_update_parameters_on_tab_enter_checkBox = new CheckBox();
			this.auto_polling_groupBox = new GroupBox();
			this.auto_polling_interval_sec_label = new Label();
			this.auto_polling_interval_numericUpDown = new NumericUpDown();
			this.auto_polling_interval_label = new Label();
			this.auto_polling_messages_groupBox = new GroupBox();
			this.auto_polling_messages_textBox = new TextBox();
			this.enable_auto_polling_checkBox = new CheckBox();
			((ISupportInitialize)this.log_file_max_size_numericUpDown).BeginInit();
			this.auto_polling_groupBox.SuspendLayout();
			((ISupportInitialize)this.auto_polling_interval_numericUpDown).BeginInit();
			this.auto_polling_messages_groupBox.SuspendLayout();
			base.SuspendLayout();
			this.save_button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.save_button.Location = new Point(12, 376);
			this.save_button.Name = "save_button";
			this.save_button.Size = new Size(75, 23);
			this.save_button.TabIndex = 10;
			this.save_button.Text = "Сохранить";
			this.save_button.UseVisualStyleBackColor = true;
			this.save_button.Click += this.save_button_Click;
			this.cancel_button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cancel_button.DialogResult = DialogResult.Cancel;
			this.cancel_button.Location = new Point(227, 376);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new Size(75, 23);
			this.cancel_button.TabIndex = 11;
			this.cancel_button.Text = "Отмена";
			this.cancel_button.UseVisualStyleBackColor = true;
			this.cancel_button.Click += this.cancel_button_Click;
			this.set_defaults_button.Location = new Point(12, 339);
			this.set_defaults_button.Name = "set_defaults_button";
			this.set_defaults_button.Size = new Size(110, 23);
			this.set_defaults_button.TabIndex = 9;
			this.set_defaults_button.Text = "Сброс настроек";
			this.set_defaults_button.UseVisualStyleBackColor = true;
			this.set_defaults_button.Click += this.set_defaults_button_Click;
			this.log_file_max_size_label.AutoSize = true;
			this.log_file_max_size_label.Location = new Point(12, 315);
			this.log_file_max_size_label.Name = "log_file_max_size_label";
			this.log_file_max_size_label.Size = new Size(185, 13);
			this.log_file_max_size_label.TabIndex = 6;
			this.log_file_max_size_label.Text = "Максимальный размер лог-файла:";
			this.log_file_max_size_mb_label.AutoSize = true;
			this.log_file_max_size_mb_label.Location = new Point(271, 315);
			this.log_file_max_size_mb_label.Name = "log_file_max_size_mb_label";
			this.log_file_max_size_mb_label.Size = new Size(25, 13);
			this.log_file_max_size_mb_label.TabIndex = 8;
			this.log_file_max_size_mb_label.Text = "Мб.";
			this.is_show_traim_satellites_on_chart_checkBox.AutoSize = true;
			this.is_show_traim_satellites_on_chart_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_show_traim_satellites_on_chart;
			this.is_show_traim_satellites_on_chart_checkBox.CheckState = CheckState.Checked;
			this.is_show_traim_satellites_on_chart_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_show_traim_satellites_on_chart", true, DataSourceUpdateMode.OnPropertyChanged));
			this.is_show_traim_satellites_on_chart_checkBox.Location = new Point(12, 104);
			this.is_show_traim_satellites_on_chart_checkBox.Name = "is_show_traim_satellites_on_chart_checkBox";
			this.is_show_traim_satellites_on_chart_checkBox.Size = new Size(243, 17);
			this.is_show_traim_satellites_on_chart_checkBox.TabIndex = 4;
			this.is_show_traim_satellites_on_chart_checkBox.Text = "Выделят используемые в TRAIM спутники";
			this.is_show_traim_satellites_on_chart_checkBox.UseVisualStyleBackColor = true;
			this.log_file_max_size_numericUpDown.DataBindings.Add(new Binding("Value", global::garlavex.Properties.Settings.Default, "log_file_max_size_mb", true, DataSourceUpdateMode.OnPropertyChanged));
			this.log_file_max_size_numericUpDown.Location = new Point(203, 313);
			this.log_file_max_size_numericUpDown.Maximum = new decimal(new int[]
			{
				1024,
				0,
				0,
				0
			});
			this.log_file_max_size_numericUpDown.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.log_file_max_size_numericUpDown.Name = "log_file_max_size_numericUpDown";
			this.log_file_max_size_numericUpDown.Size = new Size(62, 20);
			this.log_file_max_size_numericUpDown.TabIndex = 7;
			this.log_file_max_size_numericUpDown.Value = global::garlavex.Properties.Settings.Default.log_file_max_size_mb;
			this.is_show_message_on_command_error_checkBox.AutoSize = true;
			this.is_show_message_on_command_error_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_show_message_on_command_error;
			this.is_show_message_on_command_error_checkBox.CheckState = CheckState.Checked;
			this.is_show_message_on_command_error_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_show_message_on_command_error", true, DataSourceUpdateMode.OnPropertyChanged));
			this.is_show_message_on_command_error_checkBox.Location = new Point(12, 58);
			this.is_show_message_on_command_error_checkBox.Name = "is_show_message_on_command_error_checkBox";
			this.is_show_message_on_command_error_checkBox.Size = new Size(294, 17);
			this.is_show_message_on_command_error_checkBox.TabIndex = 2;
			this.is_show_message_on_command_error_checkBox.Text = "Выводить сообщения об ошибках обработки команд";
			this.is_show_message_on_command_error_checkBox.UseVisualStyleBackColor = true;
			this.is_show_notification_icon_checkBox.AutoSize = true;
			this.is_show_notification_icon_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_show_notification_icon;
			this.is_show_notification_icon_checkBox.CheckState = CheckState.Checked;
			this.is_show_notification_icon_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_show_notification_icon", true, DataSourceUpdateMode.OnPropertyChanged));
			this.is_show_notification_icon_checkBox.Enabled = false;
			this.is_show_notification_icon_checkBox.Location = new Point(12, 81);
			this.is_show_notification_icon_checkBox.Name = "is_show_notification_icon_checkBox";
			this.is_show_notification_icon_checkBox.Size = new Size(250, 17);
			this.is_show_notification_icon_checkBox.TabIndex = 3;
			this.is_show_notification_icon_checkBox.Text = "Показывать иконку в области уведомлений";
			this.is_show_notification_icon_checkBox.UseVisualStyleBackColor = true;
			this.is_show_popup_checkBox.AutoSize = true;
			this.is_show_popup_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_show_popup;
			this.is_show_popup_checkBox.CheckState = CheckState.Checked;
			this.is_show_popup_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_show_popup", true, DataSourceUpdateMode.OnPropertyChanged));
			this.is_show_popup_checkBox.Location = new Point(12, 35);
			this.is_show_popup_checkBox.Name = "is_show_popup_checkBox";
			this.is_show_popup_checkBox.Size = new Size(222, 17);
			this.is_show_popup_checkBox.TabIndex = 1;
			this.is_show_popup_checkBox.Text = "Показывать всплывающие подсказки";
			this.is_show_popup_checkBox.UseVisualStyleBackColor = true;
			this.is_update_parameters_on_tab_enter_checkBox.AutoSize = true;
			this.is_update_parameters_on_tab_enter_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_update_parameters_on_tab_enter;
			this.is_update_parameters_on_tab_enter_checkBox.CheckState = CheckState.Checked;
			this.is_update_parameters_on_tab_enter_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_update_parameters_on_tab_enter", true, DataSourceUpdateMode.OnPropertyChanged));
			this.is_update_parameters_on_tab_enter_checkBox.Location = new Point(12, 12);
			this.is_update_parameters_on_tab_enter_checkBox.Name = "is_update_parameters_on_tab_enter_checkBox";
			this.is_update_parameters_on_tab_enter_checkBox.Size = new Size(277, 17);
			this.is_update_parameters_on_tab_enter_checkBox.TabIndex = 0;
			this.is_update_parameters_on_tab_enter_checkBox.Text = "Запрашивать данные при переключении вкладок";
			this.is_update_parameters_on_tab_enter_checkBox.UseVisualStyleBackColor = true;
			this.auto_polling_groupBox.Controls.Add(this.auto_polling_interval_sec_label);
			this.auto_polling_groupBox.Controls.Add(this.auto_polling_interval_numericUpDown);
			this.auto_polling_groupBox.Controls.Add(this.auto_polling_interval_label);
			this.auto_polling_groupBox.Controls.Add(this.auto_polling_messages_groupBox);
			this.auto_polling_groupBox.Controls.Add(this.enable_auto_polling_checkBox);
			this.auto_polling_groupBox.Location = new Point(12, 127);
			this.auto_polling_groupBox.Name = "auto_polling_groupBox";
			this.auto_polling_groupBox.Size = new Size(290, 180);
			this.auto_polling_groupBox.TabIndex = 5;
			this.auto_polling_groupBox.TabStop = false;
			this.auto_polling_groupBox.Text = "Автоматическая передача сообщений:";
			this.auto_polling_interval_sec_label.AutoSize = true;
			this.auto_polling_interval_sec_label.Location = new Point(117, 44);
			this.auto_polling_interval_sec_label.Name = "auto_polling_interval_sec_label";
			this.auto_polling_interval_sec_label.Size = new Size(28, 13);
			this.auto_polling_interval_sec_label.TabIndex = 3;
			this.auto_polling_interval_sec_label.Text = "сек.";
			this.auto_polling_interval_numericUpDown.DataBindings.Add(new Binding("Value", global::garlavex.Properties.Settings.Default, "auto_polling_interval_sec", true, DataSourceUpdateMode.OnPropertyChanged));
			this.auto_polling_interval_numericUpDown.Location = new Point(71, 42);
			this.auto_polling_interval_numericUpDown.Maximum = new decimal(new int[]
			{
				60,
				0,
				0,
				0
			});
			this.auto_polling_interval_numericUpDown.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.auto_polling_interval_numericUpDown.Name = "auto_polling_interval_numericUpDown";
			this.auto_polling_interval_numericUpDown.Size = new Size(40, 20);
			this.auto_polling_interval_numericUpDown.TabIndex = 2;
			this.auto_polling_interval_numericUpDown.Value = global::garlavex.Properties.Settings.Default.auto_polling_interval_sec;
			this.auto_polling_interval_label.AutoSize = true;
			this.auto_polling_interval_label.Location = new Point(6, 44);
			this.auto_polling_interval_label.Name = "auto_polling_interval_label";
			this.auto_polling_interval_label.Size = new Size(59, 13);
			this.auto_polling_interval_label.TabIndex = 1;
			this.auto_polling_interval_label.Text = "Интервал:";
			this.auto_polling_messages_groupBox.Controls.Add(this.auto_polling_messages_textBox);
			this.auto_polling_messages_groupBox.Location = new Point(6, 68);
			this.auto_polling_messages_groupBox.Name = "auto_polling_messages_groupBox";
			this.auto_polling_messages_groupBox.Size = new Size(278, 106);
			this.auto_polling_messages_groupBox.TabIndex = 4;
			this.auto_polling_messages_groupBox.TabStop = false;
			this.auto_polling_messages_groupBox.Text = "Сообщения (одно на строку):";
			this.auto_polling_messages_textBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.auto_polling_messages_textBox.Location = new Point(6, 19);
			this.auto_polling_messages_textBox.Multiline = true;
			this.auto_polling_messages_textBox.Name = "auto_polling_messages_textBox";
			this.auto_polling_messages_textBox.Size = new Size(266, 81);
			this.auto_polling_messages_textBox.TabIndex = 0;
			this.enable_auto_polling_checkBox.AutoSize = true;
			this.enable_auto_polling_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_enable_auto_polling;
			this.enable_auto_polling_checkBox.DataBindings.Add(new Binding("Checked", global::garlavex.Properties.Settings.Default, "is_enable_auto_polling", true, DataSourceUpdateMode.OnPropertyChanged));
			this.enable_auto_polling_checkBox.Location = new Point(6, 19);
			this.enable_auto_polling_checkBox.Name = "enable_auto_polling_checkBox";
			this.enable_auto_polling_checkBox.Size = new Size(75, 17);
			this.enable_auto_polling_checkBox.TabIndex = 0;
			this.enable_auto_polling_checkBox.Text = "Включить";
			this.enable_auto_polling_checkBox.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancel_button;
			base.ClientSize = new Size(314, 411);
			base.Controls.Add(this.auto_polling_groupBox);
			base.Controls.Add(this.is_show_traim_satellites_on_chart_checkBox);
			base.Controls.Add(this.log_file_max_size_mb_label);
			base.Controls.Add(this.log_file_max_size_numericUpDown);
			base.Controls.Add(this.log_file_max_size_label);
			base.Controls.Add(this.is_show_message_on_command_error_checkBox);
			base.Controls.Add(this.set_defaults_button);
			base.Controls.Add(this.is_show_notification_icon_checkBox);
			base.Controls.Add(this.is_show_popup_checkBox);
			base.Controls.Add(this.is_update_parameters_on_tab_enter_checkBox);
			base.Controls.Add(this.cancel_button);
			base.Controls.Add(this.save_button);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "other_settings_Form";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Прочие настройки";
			((ISupportInitialize)this.log_file_max_size_numericUpDown).EndInit();
			this.auto_polling_groupBox.ResumeLayout(false);
			this.auto_polling_groupBox.PerformLayout();
			((ISupportInitialize)this.auto_polling_interval_numericUpDown).EndInit();
			this.auto_polling_messages_groupBox.ResumeLayout(false);
			this.auto_polling_messages_groupBox.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
