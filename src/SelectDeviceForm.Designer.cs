namespace CallaTor
{
    partial class SelectDeviceForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button SelectDeviceButtom;
        private TextBox DevicesListBox;
        private TextBox GetDeviceIDTextBox;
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
            SelectDeviceButtom = new Button();
            DevicesListBox = new TextBox();
            GetDeviceIDTextBox = new TextBox();
            F5Button = new Button();
            SuspendLayout();
            // 
            // SelectDeviceButtom
            // 
            SelectDeviceButtom.Location = new Point(319, 176);
            SelectDeviceButtom.Name = "SelectDeviceButtom";
            SelectDeviceButtom.Size = new Size(121, 29);
            SelectDeviceButtom.TabIndex = 1;
            SelectDeviceButtom.Text = "选择";
            SelectDeviceButtom.UseVisualStyleBackColor = true;
            SelectDeviceButtom.Click += SelectDeviceButtom_Click;
            // 
            // DevicesListBox
            // 
            DevicesListBox.BackColor = SystemColors.ButtonShadow;
            DevicesListBox.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DevicesListBox.ForeColor = Color.Lime;
            DevicesListBox.Location = new Point(12, 12);
            DevicesListBox.Multiline = true;
            DevicesListBox.Name = "DevicesListBox";
            DevicesListBox.ReadOnly = true;
            DevicesListBox.Size = new Size(428, 125);
            DevicesListBox.TabIndex = 2;
            DevicesListBox.WordWrap = false;
            // 
            // GetDeviceIDTextBox
            // 
            GetDeviceIDTextBox.Location = new Point(16, 143);
            GetDeviceIDTextBox.Name = "GetDeviceIDTextBox";
            GetDeviceIDTextBox.PlaceholderText = "输入你在上方看到的设备名称(device在线,offline则离线)";
            GetDeviceIDTextBox.Size = new Size(424, 27);
            GetDeviceIDTextBox.TabIndex = 3;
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
            // SelectDeviceForm
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 214);
            Controls.Add(F5Button);
            Controls.Add(GetDeviceIDTextBox);
            Controls.Add(DevicesListBox);
            Controls.Add(SelectDeviceButtom);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectDeviceForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "选择设备";
            TopMost = true;
            Load += LoadListData;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
