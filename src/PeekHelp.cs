using System;
using System.Windows.Forms;

namespace RingWorld
{
    public partial class PeekHelp : Form
    {
        public PeekHelp()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Data.form_peek_help_state = 2;          // just hide App does't need it's state to change until 'peek'
            // Hide rather than Close, so the form is not disposed.
            Hide();
        }

        private void RingWorld_PeekHelp_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A system close is taken as Close, so this instance is hidden, not disposed.
            e.Cancel = true;
            btn_close_Click(sender, e);
        }
    }
}
