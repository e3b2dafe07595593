/*
 * Dialog for editing one 32-bit mask, using one check box per bit. The caller loads the mask with
 * SetParam201Value, shows the form, and reads the result back with GetParam201Value. The save and
 * cancel buttons are set in the designer as accept and cancel buttons with OK and Cancel results.
 * The constructor replaces the designer captions with localized text and, when the setting allows
 * it, adds tooltips. Both steps are best-effort and silently keep whatever was applied before a
 * failure.
 */
using System;
using System.Windows.Forms;

namespace garlavex
{
    public partial class st_messages_list_Form : Form
    {
        public st_messages_list_Form()
        {
            InitializeComponent();

            // Localization must follow InitializeComponent because it writes to controls created
            // there.
            LoadLocale();

            LoadPopup();
        }

        private void LoadLocale()
        {
            // If reading locale.Instance() or any property throws, the empty catch stops at that
            // point. Controls already assigned keep their localized text, and the rest keep the
            // designer captions.
            try
            {
                locale loc = locale.Instance();

                this.Text = loc.st_messages_caption;

                pstmnoise_checkBox.Text = loc.st_messages_pstmnoise;
                pstmrf_checkBox.Text = loc.st_messages_pstmrf;
                pstmtg_checkBox.Text = loc.st_messages_pstmtg;
                pstmts_checkBox.Text = loc.st_messages_pstmts;
                pstmpa_checkBox.Text = loc.st_messages_pstmpa;
                pstmsat_checkBox.Text = loc.st_messages_pstmsat;
                pstmres_checkBox.Text = loc.st_messages_pstmres;
                pstmtim_checkBox.Text = loc.st_messages_pstmtim;
                pstmwaas_checkBox.Text = loc.st_messages_pstmwaas;
                pstmdiff_checkBox.Text = loc.st_messages_pstmdiff;
                pstmcorr_checkBox.Text = loc.st_messages_pstmcorr;
                pstmsbas_checkBox.Text = loc.st_messages_pstmsbas;
                pstmtestrf_checkBox.Text = loc.st_messages_pstmtestrf;
                pstmppsdata_checkBox.Text = loc.st_messages_pstmppsdata;
                pstmcpu_checkBox.Text = loc.st_messages_pstmcpu;
                pstmtraimstatus_checkBox.Text = loc.st_messages_pstmtraimstatus;
                pstmposhold_checkBox.Text = loc.st_messages_pstmposhold;
                pstmkfcov_checkBox.Text = loc.st_messages_pstmkfcov;
                pstmagps_checkBox.Text = loc.st_messages_pstmagps;
                pstmlowpowerdata_checkBox.Text = loc.st_messages_pstmlowpowerdata;
                pstmnotchstatus_checkBox.Text = loc.st_messages_pstmnotchstatus;

                save_button.Text = loc.save_button;
                clean_all_button.Text = loc.clean_all_button;
                cancel_button.Text = loc.cancel_button;
            }
            catch
            {
            }
        }

        private void LoadPopup()
        {
            try
            {
                // When is_show_popup is false, no tooltips are set at all. The buttons never get a
                // tooltip, even when it is true.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup pop = popup.Instance();

                    st_messages_toolTip.SetToolTip(pstmnoise_checkBox, pop.st_messages_pstmniose);
                    st_messages_toolTip.SetToolTip(pstmrf_checkBox, pop.st_messages_pstmrf);
                    st_messages_toolTip.SetToolTip(pstmtg_checkBox, pop.st_messages_pstmtg);
                    st_messages_toolTip.SetToolTip(pstmts_checkBox, pop.st_messages_pstmts);
                    st_messages_toolTip.SetToolTip(pstmpa_checkBox, pop.st_messages_pstmpa);
                    st_messages_toolTip.SetToolTip(pstmsat_checkBox, pop.st_messages_pstmsat);
                    st_messages_toolTip.SetToolTip(pstmres_checkBox, pop.st_messages_pstmres);
                    st_messages_toolTip.SetToolTip(pstmtim_checkBox, pop.st_messages_pstmtim);
                    st_messages_toolTip.SetToolTip(pstmwaas_checkBox, pop.st_messages_pstmwaas);
                    st_messages_toolTip.SetToolTip(pstmdiff_checkBox, pop.st_messages_pstmdiff);
                    st_messages_toolTip.SetToolTip(pstmcorr_checkBox, pop.st_messages_pstmcorr);
                    st_messages_toolTip.SetToolTip(pstmsbas_checkBox, pop.st_messages_pstmsbas);
                    st_messages_toolTip.SetToolTip(pstmtestrf_checkBox, pop.st_messages_pstmtestrf);
                    st_messages_toolTip.SetToolTip(pstmppsdata_checkBox, pop.st_messages_pstmppsdata);
                    st_messages_toolTip.SetToolTip(pstmcpu_checkBox, pop.st_messages_pstmcpu);
                    st_messages_toolTip.SetToolTip(pstmtraimstatus_checkBox, pop.st_messages_pstmtraimstatus);
                    st_messages_toolTip.SetToolTip(pstmposhold_checkBox, pop.st_messages_pstmposhold);
                    st_messages_toolTip.SetToolTip(pstmkfcov_checkBox, pop.st_messages_pstmkfcov);
                    st_messages_toolTip.SetToolTip(pstmagps_checkBox, pop.st_messages_pstmagps);
                    st_messages_toolTip.SetToolTip(pstmlowpowerdata_checkBox, pop.st_messages_pstmlowpowerdata);
                    st_messages_toolTip.SetToolTip(pstmnotchstatus_checkBox, pop.st_messages_pstmnotchstatus);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets each box from one bit of value, for bits 5, 7–18, 21, 23 and 25–30. The other bits
        /// (0–4, 6, 19, 20, 22, 24 and 31) are ignored, so they are lost on a round trip through
        /// GetParam201Value. Example: value 1073741856 is 2^5 plus 2^30, which checks only
        /// pstmnoise and pstmnotchstatus.
        /// </summary>
        public void SetParam201Value(uint value)
        {
            pstmnoise_checkBox.Checked = (value & (1 << 5)) != 0;
            pstmrf_checkBox.Checked = (value & (1 << 7)) != 0;
            pstmtg_checkBox.Checked = (value & (1 << 8)) != 0;
            pstmts_checkBox.Checked = (value & (1 << 9)) != 0;
            pstmpa_checkBox.Checked = (value & (1 << 10)) != 0;
            pstmsat_checkBox.Checked = (value & (1 << 11)) != 0;
            pstmres_checkBox.Checked = (value & (1 << 12)) != 0;
            pstmtim_checkBox.Checked = (value & (1 << 13)) != 0;
            pstmwaas_checkBox.Checked = (value & (1 << 14)) != 0;
            pstmdiff_checkBox.Checked = (value & (1 << 15)) != 0;
            pstmcorr_checkBox.Checked = (value & (1 << 16)) != 0;
            pstmsbas_checkBox.Checked = (value & (1 << 17)) != 0;
            pstmtestrf_checkBox.Checked = (value & (1 << 18)) != 0;
            pstmppsdata_checkBox.Checked = (value & (1 << 21)) != 0;
            pstmcpu_checkBox.Checked = (value & (1 << 23)) != 0;
            pstmtraimstatus_checkBox.Checked = (value & (1 << 25)) != 0;
            pstmposhold_checkBox.Checked = (value & (1 << 26)) != 0;
            pstmkfcov_checkBox.Checked = (value & (1 << 27)) != 0;
            pstmagps_checkBox.Checked = (value & (1 << 28)) != 0;
            pstmlowpowerdata_checkBox.Checked = (value & (1 << 29)) != 0;
            pstmnotchstatus_checkBox.Checked = (value & (1 << 30)) != 0;

            return;
        }

        public uint GetParam201Value()
        {
            // Every box owns a distinct power of two, so the additions never carry and act as a
            // bitwise OR. Unmapped bits always come back as 0. Example: checking pstmrf and pstmtg
            // gives 128 + 256 = 384.
            uint result = 0;

            result += pstmnoise_checkBox.Checked ? (uint)(1 << 5) : 0;
            result += pstmrf_checkBox.Checked ? (uint)(1 << 7) : 0;
            result += pstmtg_checkBox.Checked ? (uint)(1 << 8) : 0;
            result += pstmts_checkBox.Checked ? (uint)(1 << 9) : 0;
            result += pstmpa_checkBox.Checked ? (uint)(1 << 10) : 0;
            result += pstmsat_checkBox.Checked ? (uint)(1 << 11) : 0;
            result += pstmres_checkBox.Checked ? (uint)(1 << 12) : 0;
            result += pstmtim_checkBox.Checked ? (uint)(1 << 13) : 0;
            result += pstmwaas_checkBox.Checked ? (uint)(1 << 14) : 0;
            result += pstmdiff_checkBox.Checked ? (uint)(1 << 15) : 0;
            result += pstmcorr_checkBox.Checked ? (uint)(1 << 16) : 0;
            result += pstmsbas_checkBox.Checked ? (uint)(1 << 17) : 0;
            result += pstmtestrf_checkBox.Checked ? (uint)(1 << 18) : 0;
            result += pstmppsdata_checkBox.Checked ? (uint)(1 << 21) : 0;
            result += pstmcpu_checkBox.Checked ? (uint)(1 << 23) : 0;
            result += pstmtraimstatus_checkBox.Checked ? (uint)(1 << 25) : 0;
            result += pstmposhold_checkBox.Checked ? (uint)(1 << 26) : 0;
            result += pstmkfcov_checkBox.Checked ? (uint)(1 << 27) : 0;
            result += pstmagps_checkBox.Checked ? (uint)(1 << 28) : 0;
            result += pstmlowpowerdata_checkBox.Checked ? (uint)(1 << 29) : 0;
            result += pstmnotchstatus_checkBox.Checked ? (uint)(1 << 30) : 0;

            return result;
        }

        private void clean_all_button_Click(object sender, EventArgs e)
        {
            // Only the form's direct child controls are visited. This reaches every check box
            // because the designer adds each one straight to Controls. The click does not close
            // the dialog, so the cleared mask still has to be saved.
            foreach(Control control in Controls)
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
            }
        }
    }
}
