/*
 * Holds the About window, whose constructor only lays out its label.
 */
namespace CallaTor
{
    public partial class CopyrightForm : Form
    {
        public CopyrightForm()
        {
            InitializeComponent();
        }
    }
}
