/*
 * Drives the screens before a game starts: Intro, Parameters with its Back, About and Help
 * buttons, and the step buttons for each parameter. ProgramFixture sets up Data and shows Intro
 * before every test and hides all forms afterwards, so each test reaches Parameters by clicking
 * from Intro. Its helpers find controls by name, click buttons and catch the modal box a click
 * raises at a parameter's limit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace RingWorld.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, without Application.Run, and drives its forms
    /// through their real controls. Forms are only hidden afterwards: closing Parameters ends the
    /// process.
    /// </summary>
    public abstract class ProgramFixture
    {
        [SetUp]
        public void StartProgram()
        {
            // Only the current millisecond varies the seed. The counts are then zeroed so the step
            // tests start at their minimum, and the exist flags and window states from the
            // previous test are cleared.
            Data.start_ms = 1234 + DateTime.Now.Millisecond;
            Data.init1();
            Data.num_jewels = Data.obstacles = Data.num_walls = 0;
            Data.form_param_exists = Data.form_about_exists = Data.form_play_exists = false;
            Data.form_help_state = Data.form_peek_state = Data.form_peek_help_state = 0;
            Data.form_intro = new Intro();
            Data.form_intro.Show();
        }

        [TearDown]
        public void HideForms()
        {
            // Iterates a copy, so the loop does not enumerate the live OpenForms collection while
            // forms are being hidden.
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                f.Hide();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; exactly one control must carry the name, or the test
            // fails naming it.
            Control[] found = form.Controls.Find(name, true);
            Assert.AreEqual(1, found.Length, name);
            return (T)found[0];
        }

        protected static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Clicks a button that is expected to show a message box, closes the box and returns its
        /// caption, or null when none showed.
        /// </summary>
        protected static string ClickForMessage(Form form, string name)
        {
            string caption = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while Click is
            // blocked in the modal loop of the box.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Takes the caption of the first open form reporting Modal and closes it, which
                // ends the modal loop and lets Click return. The timer stops first so later ticks
                // do nothing.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        timer.Stop();
                        caption = f.Text;
                        f.Close();
                        return;
                    }
            };
            timer.Start();
            Click(form, name);
            // When no modal form appeared, Click returns on its own and caption stays null.
            timer.Stop();
            return caption;
        }

        protected static Parameters OpenParameters()
        {
            Click(Data.form_intro, "btn_skip");
            return Data.form_param;
        }
    }

    [TestFixture]
    public class Screens : ProgramFixture
    {
        [TestCase("btn_skip")]
        [TestCase("btn_next")]
        public void IntroButtonOpensParametersWhereIntroStood(string button)
        {
            // Parameters opens at Intro's location, with W size 3 and the walls count of 0 that
            // the fixture set.
            Data.form_intro.Location = new Point(140, 120);
            Click(Data.form_intro, button);
            Assert.IsTrue(Data.form_param.Visible);
            Assert.IsFalse(Data.form_intro.Visible);
            Assert.AreEqual(new Point(140, 120), Data.form_param.Location);
            Assert.AreEqual("3", Data.form_param.tb_size_w.Text);
            Assert.AreEqual("0", Data.form_param.tb_walls.Text);
        }

        [Test]
        public void BackFromParametersShowsIntroThere()
        {
            Parameters param = OpenParameters();
            param.Location = new Point(60, 70);
            Click(param, "btn_back");
            Assert.IsFalse(param.Visible);
            Assert.IsTrue(Data.form_intro.Visible);
            Assert.AreEqual(new Point(60, 70), Data.form_intro.Location);
            // Intro's skip reuses the Parameters instance rather than making a new one.
            Click(Data.form_intro, "btn_skip");
            Assert.AreSame(param, Data.form_param);
        }

        [Test]
        public void AboutOpensAndBackReturnsToParameters()
        {
            Parameters param = OpenParameters();
            Click(param, "btn_about");
            Assert.IsTrue(Data.form_about.Visible);
            Assert.IsFalse(param.Visible);
            Assert.AreEqual(param.Location, Data.form_about.Location);
            Click(Data.form_about, "btn_back");
            Assert.IsFalse(Data.form_about.Visible);
            Assert.IsTrue(param.Visible);

            Click(param, "btn_about");
            // Closing About directly still leaves Parameters shown, and About can open again.
            Data.form_about.Close();
            Assert.IsTrue(param.Visible);
            Click(param, "btn_about");
            Assert.IsTrue(Data.form_about.Visible);
        }

        [Test]
        public void HelpOpensOnceAndCloseHidesIt()
        {
            Parameters param = OpenParameters();
            Click(param, "btn_help");
            Help help = Data.form_help;
            Assert.IsTrue(help.Visible);
            Click(param, "btn_help");
            Assert.AreSame(help, Data.form_help);
            Click(help, "btn_close");
            Assert.IsFalse(help.Visible);
            // State 2 marks a help window that was closed but kept; the next click reuses it.
            Assert.AreEqual(2, Data.form_help_state);
            Click(param, "btn_help");
            Assert.AreSame(help, Data.form_help);
            Assert.IsTrue(help.Visible);

            // Closing Help itself keeps state 2 and the same instance.
            help.Close();
            Assert.AreEqual(2, Data.form_help_state);
            Click(param, "btn_help");
            Assert.IsTrue(help.Visible);
        }

        private static int Value(string name)
        {
            switch (name)
            {
                case "size_w": return Data.size[0];
                case "size_x": return Data.size[1];
                case "size_y": return Data.size[2];
                case "size_z": return Data.size[3];
                case "obstacles": return Data.obstacles;
                // Covers walls, the only other name the cases use.
                default: return Data.num_walls;
            }
        }

        [TestCase("size_w", 3, 29, "Size W")]
        [TestCase("size_x", 3, 29, "Size X")]
        [TestCase("size_y", 3, 29, "Size Y")]
        [TestCase("size_z", 3, 29, "Size Z")]
        [TestCase("obstacles", 0, 7, "Obstacles")]
        [TestCase("walls", 0, 8, "Walls")]
        public void ParameterStepsByOneAndStopsAtItsLimits(string name, int min, int max, string caption)
        {
            Parameters param = OpenParameters();
            TextBox box = Find<TextBox>(param, "tb_" + name);
            // Each parameter starts at its minimum, so one step up then one down comes back to
            // min.
            Click(param, "b_" + name + "_pos");
            Assert.AreEqual(min + 1, Value(name));
            Assert.AreEqual((min + 1).ToString(), box.Text);
            Click(param, "b_" + name + "_neg");
            Assert.AreEqual(min, Value(name));
            // A further step down is refused with a modal box captioned with the parameter's
            // label, leaving value and box unchanged.
            Assert.AreEqual(caption, ClickForMessage(param, "b_" + name + "_neg"));
            Assert.AreEqual(min, Value(name));
            Assert.AreEqual(min.ToString(), box.Text);

            // Max minus min steps reach the limit, for example 26 for sizes 3 to 29 and 7 for
            // obstacles; one more step is then refused the same way.
            for (int i = min; i < max; i++)
                Click(param, "b_" + name + "_pos");
            Assert.AreEqual(max.ToString(), box.Text);
            Assert.AreEqual(caption, ClickForMessage(param, "b_" + name + "_pos"));
            Assert.AreEqual(max, Value(name));
            Assert.AreEqual(max.ToString(), box.Text);
        }
    }
}
