namespace CallaTor
{
    partial class WirelessForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox AddressTextBox;
        private Button ConnectButton;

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
            AddressTextBox = new TextBox();
            ConnectButton = new Button();
            SuspendLayout();
            // 
            // AddressTextBox
            // 
            AddressTextBox.Location = new Point(12, 14);
            AddressTextBox.Name = "AddressTextBox";
            AddressTextBox.PlaceholderText = "设备地址(IP:端口)";
            AddressTextBox.Size = new Size(220, 27);
            AddressTextBox.TabIndex = 1;
            // 
            // ConnectButton
            // 
            ConnectButton.Location = new Point(238, 13);
            ConnectButton.Name = "ConnectButton";
            ConnectButton.Size = new Size(75, 29);
            ConnectButton.TabIndex = 2;
            ConnectButton.Text = "连接";
            ConnectButton.UseVisualStyleBackColor = true;
            ConnectButton.Click += ConnectButton_Click;
            // 
            // WirelessForm
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(325, 55);
            Controls.Add(ConnectButton);
            Controls.Add(AddressTextBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WirelessForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "无线连接";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
