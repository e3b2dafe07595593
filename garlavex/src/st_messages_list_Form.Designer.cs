namespace garlavex
{
    partial class st_messages_list_Form
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(st_messages_list_Form));
            this.pstmnoise_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmrf_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmtg_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmts_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmpa_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmsat_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmres_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmtim_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmwaas_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmdiff_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmcorr_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmsbas_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmtestrf_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmppsdata_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmcpu_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmtraimstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmposhold_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmkfcov_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmagps_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmlowpowerdata_checkBox = new System.Windows.Forms.CheckBox();
            this.pstmnotchstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.clean_all_button = new System.Windows.Forms.Button();
            this.st_messages_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pstmnoise_checkBox
            // 
            this.pstmnoise_checkBox.AutoSize = true;
            this.pstmnoise_checkBox.Location = new System.Drawing.Point(12, 12);
            this.pstmnoise_checkBox.Name = "pstmnoise_checkBox";
            this.pstmnoise_checkBox.Size = new System.Drawing.Size(89, 17);
            this.pstmnoise_checkBox.TabIndex = 0;
            this.pstmnoise_checkBox.Text = "PSTMNOISE";
            this.pstmnoise_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmrf_checkBox
            // 
            this.pstmrf_checkBox.AutoSize = true;
            this.pstmrf_checkBox.Location = new System.Drawing.Point(12, 35);
            this.pstmrf_checkBox.Name = "pstmrf_checkBox";
            this.pstmrf_checkBox.Size = new System.Drawing.Size(70, 17);
            this.pstmrf_checkBox.TabIndex = 1;
            this.pstmrf_checkBox.Text = "PSTMRF";
            this.pstmrf_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmtg_checkBox
            // 
            this.pstmtg_checkBox.AutoSize = true;
            this.pstmtg_checkBox.Location = new System.Drawing.Point(12, 58);
            this.pstmtg_checkBox.Name = "pstmtg_checkBox";
            this.pstmtg_checkBox.Size = new System.Drawing.Size(71, 17);
            this.pstmtg_checkBox.TabIndex = 2;
            this.pstmtg_checkBox.Text = "PSTMTG";
            this.pstmtg_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmts_checkBox
            // 
            this.pstmts_checkBox.AutoSize = true;
            this.pstmts_checkBox.Location = new System.Drawing.Point(12, 81);
            this.pstmts_checkBox.Name = "pstmts_checkBox";
            this.pstmts_checkBox.Size = new System.Drawing.Size(70, 17);
            this.pstmts_checkBox.TabIndex = 3;
            this.pstmts_checkBox.Text = "PSTMTS";
            this.pstmts_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmpa_checkBox
            // 
            this.pstmpa_checkBox.AutoSize = true;
            this.pstmpa_checkBox.Location = new System.Drawing.Point(12, 104);
            this.pstmpa_checkBox.Name = "pstmpa_checkBox";
            this.pstmpa_checkBox.Size = new System.Drawing.Size(70, 17);
            this.pstmpa_checkBox.TabIndex = 4;
            this.pstmpa_checkBox.Text = "PSTMPA";
            this.pstmpa_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmsat_checkBox
            // 
            this.pstmsat_checkBox.AutoSize = true;
            this.pstmsat_checkBox.Location = new System.Drawing.Point(12, 127);
            this.pstmsat_checkBox.Name = "pstmsat_checkBox";
            this.pstmsat_checkBox.Size = new System.Drawing.Size(77, 17);
            this.pstmsat_checkBox.TabIndex = 5;
            this.pstmsat_checkBox.Text = "PSTMSAT";
            this.pstmsat_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmres_checkBox
            // 
            this.pstmres_checkBox.AutoSize = true;
            this.pstmres_checkBox.Location = new System.Drawing.Point(120, 12);
            this.pstmres_checkBox.Name = "pstmres_checkBox";
            this.pstmres_checkBox.Size = new System.Drawing.Size(78, 17);
            this.pstmres_checkBox.TabIndex = 6;
            this.pstmres_checkBox.Text = "PSTMRES";
            this.pstmres_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmtim_checkBox
            // 
            this.pstmtim_checkBox.AutoSize = true;
            this.pstmtim_checkBox.Location = new System.Drawing.Point(120, 35);
            this.pstmtim_checkBox.Name = "pstmtim_checkBox";
            this.pstmtim_checkBox.Size = new System.Drawing.Size(75, 17);
            this.pstmtim_checkBox.TabIndex = 7;
            this.pstmtim_checkBox.Text = "PSTMTIM";
            this.pstmtim_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmwaas_checkBox
            // 
            this.pstmwaas_checkBox.AutoSize = true;
            this.pstmwaas_checkBox.Location = new System.Drawing.Point(120, 58);
            this.pstmwaas_checkBox.Name = "pstmwaas_checkBox";
            this.pstmwaas_checkBox.Size = new System.Drawing.Size(88, 17);
            this.pstmwaas_checkBox.TabIndex = 8;
            this.pstmwaas_checkBox.Text = "PSTMWAAS";
            this.pstmwaas_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmdiff_checkBox
            // 
            this.pstmdiff_checkBox.AutoSize = true;
            this.pstmdiff_checkBox.Location = new System.Drawing.Point(120, 81);
            this.pstmdiff_checkBox.Name = "pstmdiff_checkBox";
            this.pstmdiff_checkBox.Size = new System.Drawing.Size(79, 17);
            this.pstmdiff_checkBox.TabIndex = 9;
            this.pstmdiff_checkBox.Text = "PSTMDIFF";
            this.pstmdiff_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmcorr_checkBox
            // 
            this.pstmcorr_checkBox.AutoSize = true;
            this.pstmcorr_checkBox.Location = new System.Drawing.Point(120, 104);
            this.pstmcorr_checkBox.Name = "pstmcorr_checkBox";
            this.pstmcorr_checkBox.Size = new System.Drawing.Size(87, 17);
            this.pstmcorr_checkBox.TabIndex = 10;
            this.pstmcorr_checkBox.Text = "PSTMCORR";
            this.pstmcorr_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmsbas_checkBox
            // 
            this.pstmsbas_checkBox.AutoSize = true;
            this.pstmsbas_checkBox.Location = new System.Drawing.Point(120, 127);
            this.pstmsbas_checkBox.Name = "pstmsbas_checkBox";
            this.pstmsbas_checkBox.Size = new System.Drawing.Size(84, 17);
            this.pstmsbas_checkBox.TabIndex = 11;
            this.pstmsbas_checkBox.Text = "PSTMSBAS";
            this.pstmsbas_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmtestrf_checkBox
            // 
            this.pstmtestrf_checkBox.AutoSize = true;
            this.pstmtestrf_checkBox.Location = new System.Drawing.Point(240, 12);
            this.pstmtestrf_checkBox.Name = "pstmtestrf_checkBox";
            this.pstmtestrf_checkBox.Size = new System.Drawing.Size(98, 17);
            this.pstmtestrf_checkBox.TabIndex = 12;
            this.pstmtestrf_checkBox.Text = "PSTMTESTRF";
            this.pstmtestrf_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmppsdata_checkBox
            // 
            this.pstmppsdata_checkBox.AutoSize = true;
            this.pstmppsdata_checkBox.Location = new System.Drawing.Point(240, 35);
            this.pstmppsdata_checkBox.Name = "pstmppsdata_checkBox";
            this.pstmppsdata_checkBox.Size = new System.Drawing.Size(106, 17);
            this.pstmppsdata_checkBox.TabIndex = 13;
            this.pstmppsdata_checkBox.Text = "PSTMPPSDATA";
            this.pstmppsdata_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmcpu_checkBox
            // 
            this.pstmcpu_checkBox.AutoSize = true;
            this.pstmcpu_checkBox.Location = new System.Drawing.Point(240, 58);
            this.pstmcpu_checkBox.Name = "pstmcpu_checkBox";
            this.pstmcpu_checkBox.Size = new System.Drawing.Size(78, 17);
            this.pstmcpu_checkBox.TabIndex = 14;
            this.pstmcpu_checkBox.Text = "PSTMCPU";
            this.pstmcpu_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmtraimstatus_checkBox
            // 
            this.pstmtraimstatus_checkBox.AutoSize = true;
            this.pstmtraimstatus_checkBox.Location = new System.Drawing.Point(240, 81);
            this.pstmtraimstatus_checkBox.Name = "pstmtraimstatus_checkBox";
            this.pstmtraimstatus_checkBox.Size = new System.Drawing.Size(133, 17);
            this.pstmtraimstatus_checkBox.TabIndex = 15;
            this.pstmtraimstatus_checkBox.Text = "PSTMTRAIMSTATUS";
            this.pstmtraimstatus_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmposhold_checkBox
            // 
            this.pstmposhold_checkBox.AutoSize = true;
            this.pstmposhold_checkBox.Location = new System.Drawing.Point(240, 104);
            this.pstmposhold_checkBox.Name = "pstmposhold_checkBox";
            this.pstmposhold_checkBox.Size = new System.Drawing.Size(108, 17);
            this.pstmposhold_checkBox.TabIndex = 16;
            this.pstmposhold_checkBox.Text = "PSTMPOSHOLD";
            this.pstmposhold_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmkfcov_checkBox
            // 
            this.pstmkfcov_checkBox.AutoSize = true;
            this.pstmkfcov_checkBox.Location = new System.Drawing.Point(240, 127);
            this.pstmkfcov_checkBox.Name = "pstmkfcov_checkBox";
            this.pstmkfcov_checkBox.Size = new System.Drawing.Size(91, 17);
            this.pstmkfcov_checkBox.TabIndex = 17;
            this.pstmkfcov_checkBox.Text = "PSTMKFCOV";
            this.pstmkfcov_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmagps_checkBox
            // 
            this.pstmagps_checkBox.AutoSize = true;
            this.pstmagps_checkBox.Location = new System.Drawing.Point(390, 12);
            this.pstmagps_checkBox.Name = "pstmagps_checkBox";
            this.pstmagps_checkBox.Size = new System.Drawing.Size(85, 17);
            this.pstmagps_checkBox.TabIndex = 18;
            this.pstmagps_checkBox.Text = "PSTMAGPS";
            this.pstmagps_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmlowpowerdata_checkBox
            // 
            this.pstmlowpowerdata_checkBox.AutoSize = true;
            this.pstmlowpowerdata_checkBox.Location = new System.Drawing.Point(390, 35);
            this.pstmlowpowerdata_checkBox.Name = "pstmlowpowerdata_checkBox";
            this.pstmlowpowerdata_checkBox.Size = new System.Drawing.Size(151, 17);
            this.pstmlowpowerdata_checkBox.TabIndex = 19;
            this.pstmlowpowerdata_checkBox.Text = "PSTMLOWPOWERDATA";
            this.pstmlowpowerdata_checkBox.UseVisualStyleBackColor = true;
            // 
            // pstmnotchstatus_checkBox
            // 
            this.pstmnotchstatus_checkBox.AutoSize = true;
            this.pstmnotchstatus_checkBox.Location = new System.Drawing.Point(390, 58);
            this.pstmnotchstatus_checkBox.Name = "pstmnotchstatus_checkBox";
            this.pstmnotchstatus_checkBox.Size = new System.Drawing.Size(137, 17);
            this.pstmnotchstatus_checkBox.TabIndex = 20;
            this.pstmnotchstatus_checkBox.Text = "PSTMNOTCHSTATUS";
            this.pstmnotchstatus_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save_button.Location = new System.Drawing.Point(12, 156);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 21;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(497, 156);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 22;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // clean_all_button
            // 
            this.clean_all_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clean_all_button.Location = new System.Drawing.Point(93, 156);
            this.clean_all_button.Name = "clean_all_button";
            this.clean_all_button.Size = new System.Drawing.Size(90, 23);
            this.clean_all_button.TabIndex = 23;
            this.clean_all_button.Text = "Очистить все";
            this.clean_all_button.UseVisualStyleBackColor = true;
            this.clean_all_button.Click += new System.EventHandler(this.clean_all_button_Click);
            // 
            // st_messages_list_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(584, 191);
            this.Controls.Add(this.clean_all_button);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.pstmnotchstatus_checkBox);
            this.Controls.Add(this.pstmlowpowerdata_checkBox);
            this.Controls.Add(this.pstmagps_checkBox);
            this.Controls.Add(this.pstmkfcov_checkBox);
            this.Controls.Add(this.pstmposhold_checkBox);
            this.Controls.Add(this.pstmtraimstatus_checkBox);
            this.Controls.Add(this.pstmcpu_checkBox);
            this.Controls.Add(this.pstmppsdata_checkBox);
            this.Controls.Add(this.pstmtestrf_checkBox);
            this.Controls.Add(this.pstmsbas_checkBox);
            this.Controls.Add(this.pstmcorr_checkBox);
            this.Controls.Add(this.pstmdiff_checkBox);
            this.Controls.Add(this.pstmwaas_checkBox);
            this.Controls.Add(this.pstmtim_checkBox);
            this.Controls.Add(this.pstmres_checkBox);
            this.Controls.Add(this.pstmsat_checkBox);
            this.Controls.Add(this.pstmpa_checkBox);
            this.Controls.Add(this.pstmts_checkBox);
            this.Controls.Add(this.pstmtg_checkBox);
            this.Controls.Add(this.pstmrf_checkBox);
            this.Controls.Add(this.pstmnoise_checkBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "st_messages_list_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Сообщения ST";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox pstmnoise_checkBox;
        private System.Windows.Forms.CheckBox pstmrf_checkBox;
        private System.Windows.Forms.CheckBox pstmtg_checkBox;
        private System.Windows.Forms.CheckBox pstmts_checkBox;
        private System.Windows.Forms.CheckBox pstmpa_checkBox;
        private System.Windows.Forms.CheckBox pstmsat_checkBox;
        private System.Windows.Forms.CheckBox pstmres_checkBox;
        private System.Windows.Forms.CheckBox pstmwaas_checkBox;
        private System.Windows.Forms.CheckBox pstmdiff_checkBox;
        private System.Windows.Forms.CheckBox pstmcorr_checkBox;
        private System.Windows.Forms.CheckBox pstmsbas_checkBox;
        private System.Windows.Forms.CheckBox pstmtestrf_checkBox;
        private System.Windows.Forms.CheckBox pstmppsdata_checkBox;
        private System.Windows.Forms.CheckBox pstmcpu_checkBox;
        private System.Windows.Forms.CheckBox pstmtraimstatus_checkBox;
        private System.Windows.Forms.CheckBox pstmposhold_checkBox;
        private System.Windows.Forms.CheckBox pstmkfcov_checkBox;
        private System.Windows.Forms.CheckBox pstmagps_checkBox;
        private System.Windows.Forms.CheckBox pstmlowpowerdata_checkBox;
        private System.Windows.Forms.CheckBox pstmnotchstatus_checkBox;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.CheckBox pstmtim_checkBox;
        private System.Windows.Forms.Button clean_all_button;
        private System.Windows.Forms.ToolTip st_messages_toolTip;
    }
}
