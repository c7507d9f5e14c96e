namespace WallManager
{
    partial class hotkeysForm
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
            this.nextGroupBox = new System.Windows.Forms.GroupBox();
            this.nextAltCheckBox = new System.Windows.Forms.CheckBox();
            this.nextCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.nextShiftCheckBox = new System.Windows.Forms.CheckBox();
            this.nextWinCheckBox = new System.Windows.Forms.CheckBox();
            this.nextKeyLabel = new System.Windows.Forms.Label();
            this.nextKeyTextBox = new System.Windows.Forms.TextBox();
            this.deleteGroupBox = new System.Windows.Forms.GroupBox();
            this.deleteAltCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteCtrlCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteShiftCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteWinCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteKeyLabel = new System.Windows.Forms.Label();
            this.deleteKeyTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.nextGroupBox.SuspendLayout();
            this.deleteGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nextGroupBox
            // 
            this.nextGroupBox.Controls.Add(this.nextAltCheckBox);
            this.nextGroupBox.Controls.Add(this.nextCtrlCheckBox);
            this.nextGroupBox.Controls.Add(this.nextShiftCheckBox);
            this.nextGroupBox.Controls.Add(this.nextWinCheckBox);
            this.nextGroupBox.Controls.Add(this.nextKeyLabel);
            this.nextGroupBox.Controls.Add(this.nextKeyTextBox);
            this.nextGroupBox.Location = new System.Drawing.Point(12, 12);
            this.nextGroupBox.Name = "nextGroupBox";
            this.nextGroupBox.Size = new System.Drawing.Size(260, 78);
            this.nextGroupBox.TabIndex = 0;
            this.nextGroupBox.TabStop = false;
            this.nextGroupBox.Text = "Next";
            // 
            // nextAltCheckBox
            // 
            this.nextAltCheckBox.AutoSize = true;
            this.nextAltCheckBox.Location = new System.Drawing.Point(6, 21);
            this.nextAltCheckBox.Name = "nextAltCheckBox";
            this.nextAltCheckBox.Size = new System.Drawing.Size(45, 21);
            this.nextAltCheckBox.TabIndex = 0;
            this.nextAltCheckBox.Text = "Alt";
            this.nextAltCheckBox.UseVisualStyleBackColor = true;
            // 
            // nextCtrlCheckBox
            // 
            this.nextCtrlCheckBox.AutoSize = true;
            this.nextCtrlCheckBox.Location = new System.Drawing.Point(62, 21);
            this.nextCtrlCheckBox.Name = "nextCtrlCheckBox";
            this.nextCtrlCheckBox.Size = new System.Drawing.Size(48, 21);
            this.nextCtrlCheckBox.TabIndex = 1;
            this.nextCtrlCheckBox.Text = "Ctrl";
            this.nextCtrlCheckBox.UseVisualStyleBackColor = true;
            // 
            // nextShiftCheckBox
            // 
            this.nextShiftCheckBox.AutoSize = true;
            this.nextShiftCheckBox.Location = new System.Drawing.Point(121, 21);
            this.nextShiftCheckBox.Name = "nextShiftCheckBox";
            this.nextShiftCheckBox.Size = new System.Drawing.Size(58, 21);
            this.nextShiftCheckBox.TabIndex = 2;
            this.nextShiftCheckBox.Text = "Shift";
            this.nextShiftCheckBox.UseVisualStyleBackColor = true;
            // 
            // nextWinCheckBox
            // 
            this.nextWinCheckBox.AutoSize = true;
            this.nextWinCheckBox.Location = new System.Drawing.Point(190, 21);
            this.nextWinCheckBox.Name = "nextWinCheckBox";
            this.nextWinCheckBox.Size = new System.Drawing.Size(48, 21);
            this.nextWinCheckBox.TabIndex = 3;
            this.nextWinCheckBox.Text = "Win";
            this.nextWinCheckBox.UseVisualStyleBackColor = true;
            // 
            // nextKeyLabel
            // 
            this.nextKeyLabel.AutoSize = true;
            this.nextKeyLabel.Location = new System.Drawing.Point(6, 51);
            this.nextKeyLabel.Name = "nextKeyLabel";
            this.nextKeyLabel.Size = new System.Drawing.Size(36, 17);
            this.nextKeyLabel.TabIndex = 4;
            this.nextKeyLabel.Text = "Key:";
            // 
            // nextKeyTextBox
            // 
            this.nextKeyTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nextKeyTextBox.Location = new System.Drawing.Point(62, 48);
            this.nextKeyTextBox.MaxLength = 1;
            this.nextKeyTextBox.Name = "nextKeyTextBox";
            this.nextKeyTextBox.Size = new System.Drawing.Size(30, 22);
            this.nextKeyTextBox.TabIndex = 5;
            this.nextKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // deleteGroupBox
            // 
            this.deleteGroupBox.Controls.Add(this.deleteAltCheckBox);
            this.deleteGroupBox.Controls.Add(this.deleteCtrlCheckBox);
            this.deleteGroupBox.Controls.Add(this.deleteShiftCheckBox);
            this.deleteGroupBox.Controls.Add(this.deleteWinCheckBox);
            this.deleteGroupBox.Controls.Add(this.deleteKeyLabel);
            this.deleteGroupBox.Controls.Add(this.deleteKeyTextBox);
            this.deleteGroupBox.Location = new System.Drawing.Point(12, 96);
            this.deleteGroupBox.Name = "deleteGroupBox";
            this.deleteGroupBox.Size = new System.Drawing.Size(260, 78);
            this.deleteGroupBox.TabIndex = 1;
            this.deleteGroupBox.TabStop = false;
            this.deleteGroupBox.Text = "Delete";
            // 
            // deleteAltCheckBox
            // 
            this.deleteAltCheckBox.AutoSize = true;
            this.deleteAltCheckBox.Location = new System.Drawing.Point(6, 21);
            this.deleteAltCheckBox.Name = "deleteAltCheckBox";
            this.deleteAltCheckBox.Size = new System.Drawing.Size(45, 21);
            this.deleteAltCheckBox.TabIndex = 0;
            this.deleteAltCheckBox.Text = "Alt";
            this.deleteAltCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteCtrlCheckBox
            // 
            this.deleteCtrlCheckBox.AutoSize = true;
            this.deleteCtrlCheckBox.Location = new System.Drawing.Point(62, 21);
            this.deleteCtrlCheckBox.Name = "deleteCtrlCheckBox";
            this.deleteCtrlCheckBox.Size = new System.Drawing.Size(48, 21);
            this.deleteCtrlCheckBox.TabIndex = 1;
            this.deleteCtrlCheckBox.Text = "Ctrl";
            this.deleteCtrlCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteShiftCheckBox
            // 
            this.deleteShiftCheckBox.AutoSize = true;
            this.deleteShiftCheckBox.Location = new System.Drawing.Point(121, 21);
            this.deleteShiftCheckBox.Name = "deleteShiftCheckBox";
            this.deleteShiftCheckBox.Size = new System.Drawing.Size(58, 21);
            this.deleteShiftCheckBox.TabIndex = 2;
            this.deleteShiftCheckBox.Text = "Shift";
            this.deleteShiftCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteWinCheckBox
            // 
            this.deleteWinCheckBox.AutoSize = true;
            this.deleteWinCheckBox.Location = new System.Drawing.Point(190, 21);
            this.deleteWinCheckBox.Name = "deleteWinCheckBox";
            this.deleteWinCheckBox.Size = new System.Drawing.Size(48, 21);
            this.deleteWinCheckBox.TabIndex = 3;
            this.deleteWinCheckBox.Text = "Win";
            this.deleteWinCheckBox.UseVisualStyleBackColor = true;
            // 
            // deleteKeyLabel
            // 
            this.deleteKeyLabel.AutoSize = true;
            this.deleteKeyLabel.Location = new System.Drawing.Point(6, 51);
            this.deleteKeyLabel.Name = "deleteKeyLabel";
            this.deleteKeyLabel.Size = new System.Drawing.Size(36, 17);
            this.deleteKeyLabel.TabIndex = 4;
            this.deleteKeyLabel.Text = "Key:";
            // 
            // deleteKeyTextBox
            // 
            this.deleteKeyTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.deleteKeyTextBox.Location = new System.Drawing.Point(62, 48);
            this.deleteKeyTextBox.MaxLength = 1;
            this.deleteKeyTextBox.Name = "deleteKeyTextBox";
            this.deleteKeyTextBox.Size = new System.Drawing.Size(30, 22);
            this.deleteKeyTextBox.TabIndex = 5;
            this.deleteKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(116, 180);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 30);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 180);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // hotkeysForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 222);
            this.Controls.Add(this.nextGroupBox);
            this.Controls.Add(this.deleteGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hotkeysForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hotkeys";
            this.nextGroupBox.ResumeLayout(false);
            this.nextGroupBox.PerformLayout();
            this.deleteGroupBox.ResumeLayout(false);
            this.deleteGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox nextGroupBox;
        private System.Windows.Forms.CheckBox nextAltCheckBox;
        private System.Windows.Forms.CheckBox nextCtrlCheckBox;
        private System.Windows.Forms.CheckBox nextShiftCheckBox;
        private System.Windows.Forms.CheckBox nextWinCheckBox;
        private System.Windows.Forms.Label nextKeyLabel;
        private System.Windows.Forms.TextBox nextKeyTextBox;
        private System.Windows.Forms.GroupBox deleteGroupBox;
        private System.Windows.Forms.CheckBox deleteAltCheckBox;
        private System.Windows.Forms.CheckBox deleteCtrlCheckBox;
        private System.Windows.Forms.CheckBox deleteShiftCheckBox;
        private System.Windows.Forms.CheckBox deleteWinCheckBox;
        private System.Windows.Forms.Label deleteKeyLabel;
        private System.Windows.Forms.TextBox deleteKeyTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
