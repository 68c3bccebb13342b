/*
 * Shows a modal message box with an information or error icon, using a default title when Title is
 * empty; for errors the process then exits with code 1.
 */
using System;
using System.Windows.Forms;

namespace RingWorld
{
    class Error
    {
        public const bool INFO = true;
        public const bool ERR = false;

        public static void error(string msg, string Title, bool info)  // title need not be an English word.
        {
            MessageBoxIcon ico;
            if (info)
            {
                ico = MessageBoxIcon.Asterisk;
                if (Title.Length==0)
                    Title="Information";
            }
            else
            {
                ico = MessageBoxIcon.Error;
                if (Title.Length == 0)
                    Title = "Error";
            }

            MessageBox.Show(msg, Title, MessageBoxButtons.OK, ico);
            // Show blocks until OK is pressed, so the exit comes only after the message has been
            // seen.
            if (!info)
                System.Environment.Exit(1);
        }
    }
}
