/*
 * Dialog for editing the message filter rules, one rule per line, together with the alignment
 * text. The stored rules are one settings string joined by
 * messages_filter_manager.MessageRuleSpliter, which is split into lines for the text box; saving
 * joins the non-empty lines again and persists all settings.
 */
using System;
using System.Windows.Forms;

namespace garlavex
{
    public partial class messages_filter_configuration_Form : Form
    {
        public messages_filter_configuration_Form()
        {
            InitializeComponent();
            general.RevertSettingsOnClose(this);
            // Runs after InitializeComponent so the locale strings replace the designer texts; if
            // it throws, the texts already assigned keep their new values and the rest keep the
            // designer values.
            LoadLocale();
            Init();
        }

        private void LoadLocale()
        {
            try
            {
                locale l = locale.Instance();
                this.Text = l.messages_filter_caption;
                filter_groupBox.Text = l.messages_filter_filter_group;
                description_textBox.Text = l.messages_filter_text0 + Environment.NewLine;
                description_textBox.Text += l.messages_filter_text1 + Environment.NewLine;
                description_textBox.Text += l.messages_filter_text2 + Environment.NewLine;
                align_groupBox.Text = l.messages_filter_align_text_group;
                save_button.Text = l.save_button;
                cancel_button.Text = l.cancel_button;
            }
            catch { }
        }

        private void Init()
        {
            try
            {
                // Empty entries are dropped, so an empty setting leaves the text box empty.
                string[] rules = Properties.Settings.Default.messages_filter_rules.Split(new string[] { messages_filter_manager.MessageRuleSpliter }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string rule in rules)
                {
                    rules_textBox.AppendText(rule + Environment.NewLine);
                }
            }
            catch { }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank lines are dropped before joining: "GGA", a blank line, then "RMC" give
                // "GGA|RMC", and an empty box stores an empty string.
                string[] rules = rules_textBox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string str = rules.Length > 0 ? rules[0] : string.Empty;
                for (int i = 1; i < rules.Length; i++)
                {
                    str += messages_filter_manager.MessageRuleSpliter + rules[i];
                }
                Properties.Settings.Default.messages_filter_rules = str;
                // This also persists the alignment text, which its data binding has already
                // written into settings.
                Properties.Settings.Default.Save();
                Close();
            }
            catch { }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Discards setting changes that the bindings have pushed in but that were never saved,
            // such as an edited alignment text.
            Properties.Settings.Default.Reload();
            Close();
        }
    }
}
