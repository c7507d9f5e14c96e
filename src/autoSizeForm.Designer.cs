namespace WallManager
{
    partial class autoSizeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.autoStretchCheckBox = new System.Windows.Forms.CheckBox();
            this.autoStretchNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoStretchLabel = new System.Windows.Forms.Label();
            this.autoCenterCheckBox = new System.Windows.Forms.CheckBox();
            this.autoCenterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoCenterLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.autoStretchNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCenterNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // autoStretchCheckBox
            // 
            this.autoStretchCheckBox.AutoSize = true;
            this.autoStretchCheckBox.Location = new System.Drawing.Point(12, 13);
            this.autoStretchCheckBox.Name = "autoStretchCheckBox";
            this.autoStretchCheckBox.Size = new System.Drawing.Size(170, 21);
            this.autoStretchCheckBox.TabIndex = 0;
            this.autoStretchCheckBox.Text = "Stretch when larger than";
            this.autoStretchCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoStretchNumericUpDown
            // 
            this.autoStretchNumericUpDown.Location = new System.Drawing.Point(200, 12);
            this.autoStretchNumericUpDown.Name = "autoStretchNumericUpDown";
            this.autoStretchNumericUpDown.Size = new System.Drawing.Size(55, 22);
            this.autoStretchNumericUpDown.TabIndex = 1;
            this.autoStretchNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // autoStretchLabel
            // 
            this.autoStretchLabel.AutoSize = true;
            this.autoStretchLabel.Location = new System.Drawing.Point(261, 14);
            this.autoStretchLabel.Name = "autoStretchLabel";
            this.autoStretchLabel.Size = new System.Drawing.Size(110, 17);
            this.autoStretchLabel.TabIndex = 2;
            this.autoStretchLabel.Text = "% of the screen";
            // 
            // autoCenterCheckBox
            // 
            this.autoCenterCheckBox.AutoSize = true;
            this.autoCenterCheckBox.Location = new System.Drawing.Point(12, 45);
            this.autoCenterCheckBox.Name = "autoCenterCheckBox";
            this.autoCenterCheckBox.Size = new System.Drawing.Size(170, 21);
            this.autoCenterCheckBox.TabIndex = 3;
            this.autoCenterCheckBox.Text = "Center when smaller than";
            this.autoCenterCheckBox.UseVisualStyleBackColor = true;
            // 
            // autoCenterNumericUpDown
            // 
            this.autoCenterNumericUpDown.Location = new System.Drawing.Point(200, 44);
            this.autoCenterNumericUpDown.Name = "autoCenterNumericUpDown";
            this.autoCenterNumericUpDown.Size = new System.Drawing.Size(55, 22);
            this.autoCenterNumericUpDown.TabIndex = 4;
            this.autoCenterNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // autoCenterLabel
            // 
            this.autoCenterLabel.AutoSize = true;
            this.autoCenterLabel.Location = new System.Drawing.Point(261, 46);
            this.autoCenterLabel.Name = "autoCenterLabel";
            this.autoCenterLabel.Size = new System.Drawing.Size(110, 17);
            this.autoCenterLabel.TabIndex = 5;
            this.autoCenterLabel.Text = "% of the screen";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(215, 80);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 30);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(296, 80);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // autoSizeForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(383, 122);
            this.Controls.Add(this.autoStretchCheckBox);
            this.Controls.Add(this.autoStretchNumericUpDown);
            this.Controls.Add(this.autoStretchLabel);
            this.Controls.Add(this.autoCenterCheckBox);
            this.Controls.Add(this.autoCenterNumericUpDown);
            this.Controls.Add(this.autoCenterLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "autoSizeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto Size";
            ((System.ComponentModel.ISupportInitialize)(this.autoStretchNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCenterNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox autoStretchCheckBox;
        private System.Windows.Forms.NumericUpDown autoStretchNumericUpDown;
        private System.Windows.Forms.Label autoStretchLabel;
        private System.Windows.Forms.CheckBox autoCenterCheckBox;
        private System.Windows.Forms.NumericUpDown autoCenterNumericUpDown;
        private System.Windows.Forms.Label autoCenterLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
