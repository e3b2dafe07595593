/*
 * Edits the Google Earth track settings: whether a track is produced, its refresh period (1–10
 * seconds), line thickness (1–20) and line color. Every editor is data-bound to
 * Properties.Settings.Default with OnPropertyChanged updates, so changes reach the in-memory
 * settings as soon as they are made. Save persists them, and Cancel reloads the stored values
 * before closing. The form also opens a keyword entry in the help file and a download page in the
 * browser.
 */
using System;
using System.Windows.Forms;

namespace garlavex
{
    /// <summary>
    /// Форма настройки отображения данных GPS на Google Earth
    /// </summary>
    public partial class google_earth_configuration_Form : Form
    {
        private CheckBox use_google_earth_logging_checkBox;
        private Label track_line_thickness_label;
        private NumericUpDown track_line_thickness_numericUpDown;
        private Label track_line_color_label;
        /// <summary>
        /// Starts with the stored track color set by the designer, and keeps the last chosen color
        /// between openings while the form lives.
        /// </summary>
        private ColorDialog track_line_color_colorDialog;
        private Panel track_line_color_panel;
        private Button ok_button;
        private Button cancel_button;
        private Label refresh_track_time_label;
        private NumericUpDown refresh_track_time_numericUpDown;
        private Label refresh_track_time_sec_label;
        private ToolTip google_earth_toolTip;
        private Label path_to_google_earth_1_label;
        private LinkLabel path_to_google_earth_linkLabel;
        private Label path_to_google_earth_2_label;

        /// <summary>
        /// Конструктор
        /// </summary>
        public google_earth_configuration_Form()
        {
            InitializeComponent();
            general.RevertSettingsOnClose(this);
            LoadLocale();
            LoadPopup();
        }

        /// <summary>
        /// Обработчик действия "Загрузка локализации"
        /// </summary>
        private void LoadLocale()
        {
            try
            {
                locale loc = locale.Instance();
                this.Text = loc.google_earth_caption;

                use_google_earth_logging_checkBox.Text = loc.google_earth_use_google_earth_logging;
                refresh_track_time_label.Text = loc.google_earth_track_refresh_time;
                refresh_track_time_sec_label.Text = loc.seconds;
                track_line_thickness_label.Text = loc.google_earth_line_thickness;
                track_line_color_label.Text = loc.google_earth_line_color;
                path_to_google_earth_1_label.Text = loc.google_earth_path_line_1;
                path_to_google_earth_2_label.Text = loc.google_earth_path_line_2;

                ok_button.Text = loc.save_button;
                cancel_button.Text = loc.cancel_button;
            }
            catch { }
        }

        /// <summary>
        /// Обработчик действия "Загрузка всплывающих подсказок"
        /// </summary>
        private void LoadPopup()
        {
            try
            {
                // Tooltips are set only when the popup setting is enabled; the link label and the
                // buttons do not receive one here.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup pop = popup.Instance();

                    google_earth_toolTip.SetToolTip(use_google_earth_logging_checkBox, pop.google_earth_dialog_use_logging);

                    google_earth_toolTip.SetToolTip(refresh_track_time_label, pop.google_earth_dialog_refresh_track_time);
                    google_earth_toolTip.SetToolTip(refresh_track_time_numericUpDown, pop.google_earth_dialog_refresh_track_time);

                    google_earth_toolTip.SetToolTip(track_line_thickness_label, pop.google_earth_dialog_track_thickness);
                    google_earth_toolTip.SetToolTip(track_line_thickness_numericUpDown, pop.google_earth_dialog_track_thickness);

                    google_earth_toolTip.SetToolTip(track_line_color_label, pop.google_earth_dialog_track_color);
                    google_earth_toolTip.SetToolTip(track_line_color_panel, pop.google_earth_dialog_track_color);
                }
            }
            catch { }
        }

        /// <summary>
        /// Обработчик события "Сохранить"
        /// </summary>
        private void ok_button_Click(object sender, EventArgs e)
        {
            // Persists the values the bound controls have already written into the settings, then
            // closes.
            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Обработчик события "Отменить"
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Reload throws away the unsaved changes the bindings made while the form was open.
            // Close then ends the form, which the button's Cancel DialogResult would also do when
            // the form is shown modally.
            Properties.Settings.Default.Reload();
            Close();
        }

        /// <summary>
        /// Обработчик события "Выбран цвет трека"
        /// </summary>
        private void track_line_color_panel_Click(object sender, EventArgs e)
        {
            // The dialog's answer is not checked. After Cancel, Color keeps its previous value, so
            // the line below reassigns the same color. After OK, the new color reaches the panel
            // and, through its BackColor binding, the setting.
            track_line_color_colorDialog.ShowDialog();
            track_line_color_panel.BackColor = track_line_color_colorDialog.Color;
        }

        /// <summary>
        /// Обработчик события "Вызов справочной информации"
        /// </summary>
        private void google_earth_configuration_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the help file named in the settings at its keyword index entry for "Google
            // Earth"; the form's HelpButton and the F1 key both raise this event.
            Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "Google Earth");
        }

        /// <summary>
        /// Обработчик события "Нажата ссылка на Google Earth"
        /// </summary>
        private void path_to_google_earth_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the address through the shell, which opens it in the default browser rather
            // than inside the application.
            System.Diagnostics.Process.Start(@"http://www.google.com/earth");
        }
    }
}
