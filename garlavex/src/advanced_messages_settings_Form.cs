/*
 * Edits three lists of message switches, each stored as a 32-bit mask plus an output rate, through
 * a dialog of checkboxes. The constructor loads the caller's masks into the checkboxes by bit
 * position from nmea_msg_order. The save handler rebuilds the masks from the checkboxes in the
 * same order and writes them, with the rates, back into the caller's arrays. Every checkbox is
 * found by its name, "nmea{list}_{message}_checkBox", so the control names and the order table
 * must agree. While is_enable_check is on, checking a message in one list is refused if the same
 * message is already checked in another list, and the third list warns when it holds more than two
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace garlavex
{
    public partial class advanced_messages_settings_Form : Form
    {
        /// <summary>
        /// Same array object the caller passed in, since Init only assigns the reference.
        /// save_button_Click overwrites its first three entries, so the caller sees the new masks
        /// through its own reference. Bit j of entry i stands for the checkbox of nmea_msg_order[j]
        /// on list i.
        /// </summary>
        public uint[] nmea_list_mask { get; private set; }
        /// <summary>
        /// Also the caller's array; entries 0..2 are the output rates of the three lists, kept
        /// within the 1..255 range the numeric fields allow.
        /// </summary>
        public uint[] nmea_list_rate { get; private set; }

        /// <summary>
        /// Position in this table is the bit number in a mask: gns is bit 0, gga bit 1, rmc bit 6,
        /// so GGA and RMC checked on one list give (1&lt;&lt;1)|(1&lt;&lt;6) = 66. The empty
        /// entries at indexes 22 and 31 build a name that no checkbox has, so their bits are
        /// ignored on load and stay 0 on save. The table needs all 32 entries because every loop
        /// indexes 0..31.
        /// </summary>
        private string[] nmea_msg_order = new string[]{"gns", "gga", "gsa", "gst", "vtg"
                                            , "pstmnoise", "rmc", "pstmrf", "pstmtg", "pstmts"
                                            , "pstmpa", "pstmsat", "pstmres", "pstmtim", "pstmwaas"
                                            , "pstmdiff", "pstmcorr", "pstmsbas", "pstmtestrf", "gsv"
                                            , "gll", "pstmppsdata", ""
                                            , "pstmcpu", "zda", "pstmtraimstatus", "pstmposhold", "pstmkfcov"
                                            , "pstmagps", "pstmlowpowerdata", "pstmnotchstatus", ""};

        /// <summary>
        /// When the third list has more checked messages than this, CheckNmea2List shows an
        /// advisory, but the selection is still allowed.
        /// </summary>
        private const int NMEA2ListMaxRecomendedNumber = 2;

        /// <summary>
        /// Gate for the cross-list duplicate check in CheckSelected. It is off while the code
        /// itself changes checkboxes, so those changes are not rejected or re-entered, and it first
        /// turns on at the end of Init.
        /// </summary>
        private bool is_enable_check = false;

        public advanced_messages_settings_Form(uint[] _nmea_list_mask, uint[] _nmea_list_rate)
        {
            // Must run first, because every lookup below finds controls that are created here.
            InitializeComponent();

            LoadLocale();

            LoadPopup();

            // Init comes last so that is_enable_check turns on only after the stored state is
            // loaded. Arrays with fewer than three entries, or a rate outside 1..255, make Init
            // throw out of the constructor.
            Init(_nmea_list_mask, _nmea_list_rate);
        }

        private void LoadLocale()
        {
            // Any failure is swallowed, which leaves the designer's Russian text on every control
            // not yet set.
            try
            {
                locale lc = locale.Instance();

                this.Text = lc.advanced_messages_caption;
                this.nmea0_tabPage.Text = lc.advanced_messages_nmea0_tab;
                this.nmea1_tabPage.Text = lc.advanced_messages_nmea1_tab;
                this.nmea2_tabPage.Text = lc.advanced_messages_nmea2_tab;
                this.nmea0_nmea_groupBox.Text = lc.advanced_messages_nmea_group;
                this.nmea0_st_groupBox.Text = lc.advanced_messages_st_group;

                SetText("gns", lc.nmea_messages_gns);
                SetText("gga", lc.nmea_messages_gga);
                SetText("gsa", lc.nmea_messages_gsa);
                SetText("gst", lc.nmea_messages_gst);
                SetText("vtg", lc.nmea_messages_vtg);
                SetText("pstmnoise", lc.st_messages_pstmnoise);
                SetText("rmc", lc.nmea_messages_rmc);
                SetText("pstmrf", lc.st_messages_pstmrf);
                SetText("pstmtg", lc.st_messages_pstmtg);
                SetText("pstmts", lc.st_messages_pstmts);
                SetText("pstmpa", lc.st_messages_pstmpa);
                SetText("pstmsat", lc.st_messages_pstmsat);
                SetText("pstmres", lc.st_messages_pstmres);
                SetText("pstmtim", lc.st_messages_pstmtim);
                SetText("pstmwaas", lc.st_messages_pstmwaas);
                SetText("pstmdiff", lc.st_messages_pstmdiff);
                SetText("pstmcorr", lc.st_messages_pstmcorr);
                SetText("pstmsbas", lc.st_messages_pstmsbas);
                SetText("pstmtestrf", lc.st_messages_pstmtestrf);
                SetText("gsv", lc.nmea_messages_gsv);
                SetText("gll", lc.nmea_messages_gll);
                SetText("pstmppsdata", lc.st_messages_pstmppsdata);
                SetText("pstmcpu", lc.st_messages_pstmcpu);
                SetText("zda", lc.nmea_messages_zda);
                SetText("pstmtraimstatus", lc.st_messages_pstmtraimstatus);
                SetText("pstmposhold", lc.st_messages_pstmposhold);
                SetText("pstmkfcov", lc.st_messages_pstmkfcov);
                SetText("pstmagps", lc.st_messages_pstmagps);
                SetText("pstmlowpowerdata", lc.st_messages_pstmlowpowerdata);
                SetText("pstmnotchstatus", lc.st_messages_pstmnotchstatus);

                this.nmea0_output_rate_label.Text = lc.advanced_messages_output_rate;
                this.nmea1_output_rate_label.Text = lc.advanced_messages_output_rate;
                this.nmea2_output_rate_label.Text = lc.advanced_messages_output_rate;

                this.nmea0_st_clean_button.Text = lc.clean_button;
                this.nmea1_st_clean_button.Text = lc.clean_button;
                this.nmea2_st_clean_button.Text = lc.clean_button;

                this.nmea0_clean_button.Text = lc.clean_all_button;
                this.nmea1_clean_button.Text = lc.clean_all_button;
                this.nmea2_clean_button.Text = lc.clean_all_button;

                this.nmea2_info_textBox.Text = lc.warning + Environment.NewLine
                                                   + lc.advanced_messages_nmea2_warning_text0 + Environment.NewLine
                                                   + lc.advanced_messages_nmea2_warning_text1 + Environment.NewLine
                                                   + lc.advanced_messages_nmea2_warning_text2 + Environment.NewLine;

                this.save_button.Text = lc.save_button;
                this.cancel_button.Text = lc.cancel_button;

            }
            catch { }
        }

        /// <summary>
        /// Applies the same label to one message's checkbox on all three tabs; a tab without a
        /// matching box is skipped.
        /// </summary>
        private void SetText(string name_part, string text)
        {
            for (int i = 0; i < 3; i++)
            {
                // Find with searchAllChildren set to true descends through the tab pages and group
                // boxes, so the box is found wherever it sits.
                var controls = nmea_all_tabControl.Controls.Find(String.Format("nmea{0}_{1}{2}", i, name_part, "_checkBox"), true);
                if (controls != null && controls.Length > 0)
                {
                    (controls[0] as CheckBox).Text = text;
                }
            }
        }

        private void LoadPopup()
        {
            try
            {
                // Tooltips are attached only when this user setting is on; otherwise the
                // checkboxes get none.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup pw = popup.Instance();

                    SetToolTip("gns", pw.nmea_messages_gns);
                    SetToolTip("gga", pw.nmea_messages_gga);
                    SetToolTip("gsa", pw.nmea_messages_gsa);
                    SetToolTip("gst", pw.nmea_messages_gst);
                    SetToolTip("vtg", pw.nmea_messages_vtg);
                    SetToolTip("pstmnoise", pw.st_messages_pstmniose);
                    SetToolTip("rmc", pw.nmea_messages_rmc);
                    SetToolTip("pstmrf", pw.st_messages_pstmrf);
                    SetToolTip("pstmtg", pw.st_messages_pstmtg);
                    SetToolTip("pstmts", pw.st_messages_pstmts);
                    SetToolTip("pstmpa", pw.st_messages_pstmpa);
                    SetToolTip("pstmsat", pw.st_messages_pstmsat);
                    SetToolTip("pstmres", pw.st_messages_pstmres);
                    SetToolTip("pstmtim", pw.st_messages_pstmtim);
                    SetToolTip("pstmwaas", pw.st_messages_pstmwaas);
                    SetToolTip("pstmdiff", pw.st_messages_pstmdiff);
                    SetToolTip("pstmcorr", pw.st_messages_pstmcorr);
                    SetToolTip("pstmsbas", pw.st_messages_pstmsbas);
                    SetToolTip("pstmtestrf", pw.st_messages_pstmtestrf);
                    SetToolTip("gsv", pw.nmea_messages_gsv);
                    SetToolTip("gll", pw.nmea_messages_gll);
                    SetToolTip("pstmppsdata", pw.st_messages_pstmppsdata);
                    SetToolTip("pstmcpu", pw.st_messages_pstmcpu);
                    SetToolTip("zda", pw.nmea_messages_zda);
                    SetToolTip("pstmtraimstatus", pw.st_messages_pstmtraimstatus);
                    SetToolTip("pstmposhold", pw.st_messages_pstmposhold);
                    SetToolTip("pstmkfcov", pw.st_messages_pstmkfcov);
                    SetToolTip("pstmagps", pw.st_messages_pstmagps);
                    SetToolTip("pstmlowpowerdata", pw.st_messages_pstmlowpowerdata);
                    SetToolTip("pstmnotchstatus", pw.st_messages_pstmnotchstatus);
                }
            }

            catch { }
        }
        


        /// <summary>
        /// Uses the same name lookup as SetText and attaches the text through the form's shared
        /// ToolTip component.
        /// </summary>
        private void SetToolTip(string name_part, string text)
        {
            for (int i = 0; i < 3; i++)
            {
                var controls = nmea_all_tabControl.Controls.Find(String.Format("nmea{0}_{1}{2}", i, name_part, "_checkBox"), true);
                if (controls != null && controls.Length > 0)
                {
                    advanced_messages_toolTip.SetToolTip((controls[0] as CheckBox), text);
                }
            }
        }

        /// <summary>
        /// is_enable_check is still false here, so the Checked changes below skip the duplicate
        /// check. CheckSelected still calls CheckNmea2List for each change, so loading more than
        /// two checked messages into the third list shows its advisory during construction.
        /// </summary>
        private void Init(uint[] _nmea_list_mask, uint[] _nmea_list_rate)
        {
            nmea_list_mask = _nmea_list_mask;

            nmea_list_rate = _nmea_list_rate;

            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 32; j++)    // 4 bytes = 32 item max in list
                {
                    // Checks box j of list i when bit j is set; for example, a mask of 66 checks
                    // GGA (bit 1) and RMC (bit 6).
                    CheckElement(i, nmea_msg_order[j], (nmea_list_mask[i] & ((uint)1 << j)) != 0);
                }
            }

            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its 1..255
            // range, and nothing here catches it.
            this.nmea0_output_rate_numericUpDown.Value = nmea_list_rate[0];

            this.nmea1_output_rate_numericUpDown.Value = nmea_list_rate[1];

            this.nmea2_output_rate_numericUpDown.Value = nmea_list_rate[2];

            is_enable_check = true;
        }

        private void CheckElement(int nmea_indx, string msg_part, bool check)
        {
            var controls = nmea_all_tabControl.Controls.Find(String.Format("nmea{0}_{1}{2}", nmea_indx, msg_part, "_checkBox"), true);
            if (controls != null && controls.Length > 0)
            {
                (controls[0] as CheckBox).Checked = check;
            }
        }
        
        private void nmea0_clean_button_Click(object sender, EventArgs e)
        {
            CleanNmeaList(0);
        }

        private void nmea1_clean_button_Click(object sender, EventArgs e)
        {
            CleanNmeaList(1);
        }

        private void nmea2_clean_button_Click(object sender, EventArgs e)
        {
            CleanNmeaList(2);
        }

        /// <summary>
        /// Clears every message of one list, NMEA and ST alike. The flag is turned off around the
        /// loop so that no duplicate check runs while the boxes change.
        /// </summary>
        private void CleanNmeaList(int nmea_indx)
        {
            is_enable_check = false;

            for (int i = 0; i < 32; i++)
            {
                CheckElement(nmea_indx, nmea_msg_order[i], false);
            }

            is_enable_check = true;
        }

        private void nmea0_st_clean_button_Click(object sender, EventArgs e)
        {
            CleanStList(0);
        }

        private void nmea1_st_clean_button_Click(object sender, EventArgs e)
        {
            CleanStList(1);
        }

        private void nmea2_st_clean_button_Click(object sender, EventArgs e)
        {
            CleanStList(2);
        }

        /// <summary>
        /// Clears only the ST messages, which are the order-table names containing "pstm"; the
        /// list's NMEA boxes keep their state.
        /// </summary>
        private void CleanStList(int nmea_indx)
        {
            is_enable_check = false;

            for (int i = 0; i < 32; i++)
            {
                if (nmea_msg_order[i].Contains("pstm"))
                {
                    CheckElement(nmea_indx, nmea_msg_order[i], false);
                }
            }

            is_enable_check = true;
        }

        /// <summary>
        /// Handles every message checkbox on all three tabs. A box is tested only when it turns
        /// checked: the same message is looked up on each list, and if more than one of the three
        /// copies is now checked, the user is told and the new check is undone. Any exception is
        /// swallowed.
        /// </summary>
        private void CheckSelected(object sender, EventArgs e)
        {
            try
            {
                if (is_enable_check)
                {
                    CheckBox cb = sender as CheckBox;
                    if (cb.Checked)
                    {
                        string cb_name = cb.Name;
                        // Replaces the five-character list prefix, so "nmea1_gga_checkBox" becomes
                        // "_gga_checkBox" and then "nmea0_gga_checkBox", and likewise for nmea1
                        // and nmea2. The sender's own name is one of the three.
                        string cb_name_indx = cb_name.Remove(0, 5).Insert(0, "nmea0");
                        string cb_name_indx1 = cb_name.Remove(0, 5).Insert(0, "nmea1");
                        string cb_name_indx2 = cb_name.Remove(0, 5).Insert(0, "nmea2");

                        var controls = nmea_all_tabControl.Controls.Find(cb_name_indx, true);
                        var controls1 = nmea_all_tabControl.Controls.Find(cb_name_indx1, true);
                        var controls2 = nmea_all_tabControl.Controls.Find(cb_name_indx2, true);

                        if (controls != null && controls.Length > 0 &&
                            controls1 != null && controls1.Length > 0 &&
                            controls2 != null && controls2.Length > 0)
                        {
                            // Counts the checked copies across the three lists, the sender
                            // included; a count of 2 or more means the message was already
                            // selected elsewhere.
                            if (0
                                + ((controls[0] as CheckBox).Checked ? 1 : 0)
                                + ((controls1[0] as CheckBox).Checked ? 1 : 0)
                                + ((controls2[0] as CheckBox).Checked ? 1 : 0)
                               > 1)
                            {
                                MessageBox.Show("Внимание!" + Environment.NewLine + "Сообщение одного типа может быть выбрано только в одном списке!",
                                                "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                                // Unchecking raises CheckedChanged again. With the flag off, that
                                // nested call skips this test and only reruns CheckNmea2List.
                                is_enable_check = false;
                                cb.Checked = false;
                                is_enable_check = true;
                            }
                        }
                    }
                }

                // Runs on every change, whether checked or unchecked and whatever the flag, so the
                // third-list advisory can repeat as boxes change.
                CheckNmea2List();
            }

            catch { }
        }

        /// <summary>
        /// Counts the checked boxes on the third list by walking the order table; the empty entries
        /// match no box and add 0.
        /// </summary>
        private void CheckNmea2List()
        {
            try
            {
                int checked_msg_num = 0;
                for (int i = 0; i < 32; i++)
                {
                    var controls = nmea_all_tabControl.Controls.Find("nmea2_" + nmea_msg_order[i] + "_checkBox", true);
                    if (controls != null && controls.Length > 0)
                    {
                        checked_msg_num += (controls[0] as CheckBox).Checked ? 1 : 0;
                    }
                }

                if (checked_msg_num > NMEA2ListMaxRecomendedNumber)
                {
                    MessageBox.Show("Внимание!" + Environment.NewLine + "Не рекомендуется выбирать более " + NMEA2ListMaxRecomendedNumber + " сообщений в списке NMEA2!",
                        "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch { }
        }

        /// <summary>
        /// Rebuilds each mask from 0, so unchecked and unnamed bits end up cleared, then copies the
        /// rates. The designer gives this button DialogResult OK, which the caller can read after
        /// Close. The cancel button writes nothing, so the caller's arrays stay untouched.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                uint nmea_mask = 0;
                for (int j = 0; j < 32; j++)
                {
                    var controls = nmea_all_tabControl.Controls.Find(String.Format("nmea{0}_{1}{2}", i, nmea_msg_order[j], "_checkBox"), true);

                    if (controls != null && controls.Length > 0 && (controls[0] as CheckBox).Checked)
                    {
                        nmea_mask |= ((uint)1 << j);
                    }
                }                
                nmea_list_mask[i] = nmea_mask;
            }



            // The decimal values are whole numbers in 1..255, so the cast to uint keeps them
            // exactly.
            nmea_list_rate[0] = (uint)this.nmea0_output_rate_numericUpDown.Value;
            nmea_list_rate[1] = (uint)this.nmea1_output_rate_numericUpDown.Value;
            nmea_list_rate[2] = (uint)this.nmea2_output_rate_numericUpDown.Value;
            this.Close();
        }
    }
}
