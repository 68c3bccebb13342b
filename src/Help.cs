using System;
using System.Windows.Forms;

namespace RingWorld
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Data.form_help_state = 2;          // just hide App does't need it's state to change until 'help'
            // Hidden, not closed, so this instance stays undisposed and usable.
            Hide();
        }

        private void RingWorld_Help_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A system close is taken as Close, so this instance is hidden, not disposed.
            e.Cancel = true;
            btn_close_Click(sender, e);
        }
    }
}
