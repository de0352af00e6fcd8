namespace CallaTor
{
    partial class IMEListForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button ActivateButton;
        private TextBox IMEListBox;
        private TextBox IMEIDTextBox;
        private Button F5Button;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ActivateButton = new Button();
            IMEListBox = new TextBox();
            IMEIDTextBox = new TextBox();
            F5Button = new Button();
            SuspendLayout();
            // 
            // ActivateButton
            // 
            ActivateButton.Location = new Point(319, 176);
            ActivateButton.Name = "ActivateButton";
            ActivateButton.Size = new Size(121, 29);
            ActivateButton.TabIndex = 1;
            ActivateButton.Text = "激活";
            ActivateButton.UseVisualStyleBackColor = true;
            ActivateButton.Click += ActivateButton_Click;
            // 
            // IMEListBox
            // 
            IMEListBox.BackColor = SystemColors.ButtonShadow;
            IMEListBox.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            IMEListBox.ForeColor = Color.Lime;
            IMEListBox.Location = new Point(12, 12);
            IMEListBox.Multiline = true;
            IMEListBox.Name = "IMEListBox";
            IMEListBox.ReadOnly = true;
            IMEListBox.Size = new Size(428, 125);
            IMEListBox.TabIndex = 2;
            IMEListBox.WordWrap = false;
            // 
            // IMEIDTextBox
            // 
            IMEIDTextBox.Location = new Point(16, 143);
            IMEIDTextBox.Name = "IMEIDTextBox";
            IMEIDTextBox.PlaceholderText = "输入你在上方看到的输入法ID";
            IMEIDTextBox.Size = new Size(424, 27);
            IMEIDTextBox.TabIndex = 3;
            // 
            // F5Button
            // 
            F5Button.Location = new Point(12, 181);
            F5Button.Name = "F5Button";
            F5Button.Size = new Size(49, 27);
            F5Button.TabIndex = 4;
            F5Button.Text = "刷新";
            F5Button.UseVisualStyleBackColor = true;
            F5Button.Click += RefreshListData;
            // 
            // IMEListForm
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 214);
            Controls.Add(F5Button);
            Controls.Add(IMEIDTextBox);
            Controls.Add(IMEListBox);
            Controls.Add(ActivateButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "激活输入法";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "激活输入法";
            TopMost = true;
            Load += RefreshListData;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
