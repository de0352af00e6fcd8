namespace CallaTor
{
    /// <summary>
    /// TextBox.PlaceholderText, which net48 and Mono lack: a grey hint label inside the box,
    /// shown while the box is empty.
    /// </summary>
    internal static class TextBoxExtensions
    {
        extension(TextBox box)
        {
            public string PlaceholderText
            {
                set
                {
                    Label hint = new Label { Text = value, AutoSize = true, Location = new Point(1, 1), ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, Cursor = Cursors.IBeam };
                    hint.Click += (sender, e) => box.Focus();
                    box.TextChanged += (sender, e) => hint.Visible = box.Text == "";
                    box.Controls.Add(hint);
                }
            }
        }
    }
}
