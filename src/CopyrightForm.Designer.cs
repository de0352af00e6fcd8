namespace CallaTor
{
    partial class CopyrightForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label AboutLabel;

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
            AboutLabel = new Label();
            SuspendLayout();
            // 
            // AboutLabel
            // 
            AboutLabel.AutoSize = true;
            AboutLabel.Location = new Point(12, 12);
            AboutLabel.Name = "AboutLabel";
            AboutLabel.Size = new Size(300, 60);
            AboutLabel.TabIndex = 0;
            AboutLabel.Text = "CallaTor\n通过ADB管理安卓设备(首先是华为儿童手表)的工具:\n安装APK、签TestKey、无线连接与ADB工具";
            // 
            // CopyrightForm
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 90);
            Controls.Add(AboutLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CopyrightForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "关于";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
