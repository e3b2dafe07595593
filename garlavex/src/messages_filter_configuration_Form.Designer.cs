namespace garlavex
{
    partial class messages_filter_configuration_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rules_textBox = new System.Windows.Forms.TextBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.description_textBox = new System.Windows.Forms.TextBox();
            this.align_text_textBox = new System.Windows.Forms.TextBox();
            this.align_groupBox = new System.Windows.Forms.GroupBox();
            this.filter_groupBox = new System.Windows.Forms.GroupBox();
            this.align_groupBox.SuspendLayout();
            this.filter_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // rules_textBox
            // 
            this.rules_textBox.AcceptsReturn = true;
            this.rules_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rules_textBox.Location = new System.Drawing.Point(6, 19);
            this.rules_textBox.Multiline = true;
            this.rules_textBox.Name = "rules_textBox";
            this.rules_textBox.Size = new System.Drawing.Size(278, 211);
            this.rules_textBox.TabIndex = 0;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save_button.Location = new System.Drawing.Point(12, 376);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 1;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(227, 376);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 2;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // description_textBox
            // 
            this.description_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description_textBox.Location = new System.Drawing.Point(6, 236);
            this.description_textBox.Multiline = true;
            this.description_textBox.Name = "description_textBox";
            this.description_textBox.ReadOnly = true;
            this.description_textBox.Size = new System.Drawing.Size(278, 60);
            this.description_textBox.TabIndex = 3;
            this.description_textBox.Text = "Каждая строка задает одно правило.\r\nСимвол \"?\" заменяет один любой символ.\r\nСимвол \"*\" заменяет нули и более любых символов.\r\n";
            // 
            // align_text_textBox
            // 
            this.align_text_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "alignment_message", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.align_text_textBox.Location = new System.Drawing.Point(6, 19);
            this.align_text_textBox.Name = "align_text_textBox";
            this.align_text_textBox.Size = new System.Drawing.Size(278, 20);
            this.align_text_textBox.TabIndex = 5;
            this.align_text_textBox.Text = global::garlavex.Properties.Settings.Default.alignment_message;
            // 
            // align_groupBox
            // 
            this.align_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.align_groupBox.Controls.Add(this.align_text_textBox);
            this.align_groupBox.Location = new System.Drawing.Point(12, 320);
            this.align_groupBox.Name = "align_groupBox";
            this.align_groupBox.Size = new System.Drawing.Size(290, 50);
            this.align_groupBox.TabIndex = 6;
            this.align_groupBox.TabStop = false;
            this.align_groupBox.Text = "Выравнивание вывода сообщений:";
            // 
            // filter_groupBox
            // 
            this.filter_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filter_groupBox.Controls.Add(this.rules_textBox);
            this.filter_groupBox.Controls.Add(this.description_textBox);
            this.filter_groupBox.Location = new System.Drawing.Point(12, 12);
            this.filter_groupBox.Name = "filter_groupBox";
            this.filter_groupBox.Size = new System.Drawing.Size(290, 302);
            this.filter_groupBox.TabIndex = 7;
            this.filter_groupBox.TabStop = false;
            this.filter_groupBox.Text = "Фильтр:";
            // 
            // messages_filter_configuration_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(314, 411);
            this.Controls.Add(this.filter_groupBox);
            this.Controls.Add(this.align_groupBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(330, 300);
            this.Name = "messages_filter_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Фильтр отображаемых сообщений";
            this.align_groupBox.ResumeLayout(false);
            this.align_groupBox.PerformLayout();
            this.filter_groupBox.ResumeLayout(false);
            this.filter_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox rules_textBox;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.TextBox description_textBox;
        private System.Windows.Forms.TextBox align_text_textBox;
        private System.Windows.Forms.GroupBox align_groupBox;
        private System.Windows.Forms.GroupBox filter_groupBox;
    }
}
