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
    }
}
