namespace RingWorld
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Startup class that runs first.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main startup function.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // start_ms takes the current millisecond (0 to 999) plus 1234, so it falls in
            // 1234..2233. It and init1 are set before any form is built.
            Data.start_ms = 1234 + DateTime.Now.Millisecond;
            Data.init1();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Data.form_intro = new Intro();
            Application.Run(Data.form_intro);
        }
    }
}
