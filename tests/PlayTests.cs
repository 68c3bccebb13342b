/*
 * Plays the Play form by clicking its buttons and checks each move against the static maze in
 * Data. Every game is started from Parameters, and most tests then clear the maze and place walls,
 * jewels and hyperspheres by hand around the player at 1,1,1,1. With every size at 3, a step past
 * index 2 lands on 0 and a step below 0 lands on 2, which the wrap tests rely on. Other tests
 * cover the Peek, PeekHelp and Help windows and the return to Parameters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace RingWorld.Tests
{
    [TestFixture]
    public class PlayTests : ProgramFixture
    {
        private Play play;

        private void StartGame()
        {
            // Clicks btn_move on Parameters with whatever the fixture left in Data, so the board
            // is built before play is read.
            Click(OpenParameters(), "btn_move");
            play = Data.form_play;
        }

        /// <summary>
        /// Empties the 3x3x3x3 maze that Search built, puts the player at 1,1,1,1 and redraws.
        /// </summary>
        private void EmptyMaze()
        {
            // Length of a multidimensional array counts every element, so each clear covers the
            // whole 4D grid.
            Array.Clear(Data.wall, 0, Data.wall.Length);
            Array.Clear(Data.thing, 0, Data.thing.Length);
            Array.Clear(Data.visit, 0, Data.visit.Length);
            for (int i = 0; i < Data.NUM_DIM; i++)
                Data.pos[i] = 1;
            play.update();
        }

        /// <summary>
        /// Writes straight into the grid without redrawing; tests call play.update or make a move
        /// before looking at pictures.
        /// </summary>
        private static void Put(byte thing, int w, int x, int y, int z)
        {
            Data.thing[w, x, y, z] = thing;
        }

        private static string Pos()
        {
            return string.Join(",", Data.pos);
        }

        [Test]
        public void SearchFillsPlayFromData()
        {
            Parameters param = OpenParameters();
            // Set directly rather than by a button, and the label must show it unchanged.
            // Obstacles are stepped once and walls twice from the zero the fixture set, giving the
            // 1 and 2 checked below.
            Data.num_jewels = 2;
            Click(param, "b_obstacles_pos");
            Click(param, "b_walls_pos");
            Click(param, "b_walls_pos");
            param.Location = new Point(30, 40);
            Click(param, "btn_move");
            play = Data.form_play;

            Assert.IsTrue(play.Visible);
            Assert.IsFalse(param.Visible);
            Assert.AreEqual(new Point(30, 40), play.Location);
            Assert.AreEqual(string.Join(",", Data.pos_start), Pos());
            Assert.AreEqual(Data.pos_start[0].ToString(), play.tb_w.Text);
            Assert.AreEqual(Data.pos_start[1].ToString(), play.tb_x.Text);
            Assert.AreEqual(Data.pos_start[2].ToString(), play.tb_y.Text);
            Assert.AreEqual(Data.pos_start[3].ToString(), play.tb_z.Text);
            Assert.AreEqual("2", play.lbl_num_jewels_v.Text);
            Assert.AreEqual("2", play.lbl_walls_v.Text);
            Assert.AreEqual("1", play.lbl_obs_v.Text);
            Assert.AreEqual("", play.lbl_msg.Text);
        }

        [Test]
        public void MoveEntersOpenCellsAndWrapsPastTheEdge()
        {
            StartGame();
            EmptyMaze();
            // From x 1 the first step enters 2, the second wraps (2+1) mod 3 to 0, and the
            // negative step from 0 wraps back to 2.
            Click(play, "b_x_pos");
            Assert.AreEqual("1,2,1,1", Pos());
            Assert.AreEqual("2", play.tb_x.Text);
            Assert.AreEqual(1, Data.visit[1, 2, 1, 1]);
            Click(play, "b_x_pos");
            Assert.AreEqual("1,0,1,1", Pos());
            Click(play, "b_x_neg");
            Assert.AreEqual("1,2,1,1", Pos());
        }

        [Test]
        public void WallStopsTheMove()
        {
            StartGame();
            EmptyMaze();
            // The same face is marked from both cells, the negative Y side of y 1 and the positive
            // Y side of y 0, matching how init2 pairs wall bits.
            Data.wall[1, 1, 1, 1] = Data.WALL_Y_NEG;
            Data.wall[1, 1, 0, 1] = Data.WALL_Y_POS;
            Click(play, "b_y_neg");
            Assert.AreEqual("1,1,1,1", Pos());
            StringAssert.Contains("wall", play.lbl_msg.Text);
            Click(play, "b_y_pos");
            Assert.AreEqual("1,1,2,1", Pos());
            Assert.AreEqual("", play.lbl_msg.Text);
        }

        [Test]
        public void HypersphereIsPushedOnIntoAnEmptyCell()
        {
            StartGame();
            EmptyMaze();
            Put(Data.HYPERSPHERE, 1, 1, 1, 2);
            // The player steps into z 2 and the sphere goes on to z 3 mod 3, which is 0.
            Click(play, "b_z_pos");
            Assert.AreEqual("1,1,1,2", Pos());
            Assert.AreEqual(Data.EMPTY, Data.thing[1, 1, 1, 2]);
            Assert.AreEqual(Data.HYPERSPHERE, Data.thing[1, 1, 1, 0]);
        }

        [Test]
        public void HypersphereBeforeAThingOrAWallCannotBePushed()
        {
            StartGame();
            EmptyMaze();
            Put(Data.HYPERSPHERE, 1, 1, 1, 2);
            // A jewel in the landing cell blocks the push, leaving player and sphere in place.
            Put(Data.JEWEL, 1, 1, 1, 0);
            Click(play, "b_z_pos");
            Assert.AreEqual("1,1,1,1", Pos());
            StringAssert.Contains("can't be pushed", play.lbl_msg.Text);

            Put(Data.EMPTY, 1, 1, 1, 0);
            // This is the face between z 2 and z 0 across the wrap, marked on both sides; a wall
            // there stops the push even though the landing cell is empty.
            Data.wall[1, 1, 1, 2] = Data.WALL_Z_POS;
            Data.wall[1, 1, 1, 0] = Data.WALL_Z_NEG;
            Click(play, "b_z_pos");
            Assert.AreEqual("1,1,1,1", Pos());
            Assert.AreEqual(Data.HYPERSPHERE, Data.thing[1, 1, 1, 2]);
            StringAssert.Contains("can't be pushed", play.lbl_msg.Text);
        }

        [Test]
        public void JewelIsFoundAndCountedOnce()
        {
            StartGame();
            EmptyMaze();
            Put(Data.JEWEL, 0, 1, 1, 1);
            // The fixture zeroed num_jewels, so one find brings it to 1. The message background
            // must change away from LightSkyBlue, the colour a new game resets it to.
            Click(play, "b_w_neg");
            Assert.AreEqual(1, Data.num_jewels);
            Assert.AreEqual("1", play.lbl_num_jewels_v.Text);
            StringAssert.Contains("jewel", play.lbl_msg.Text);
            Assert.AreNotEqual(Color.LightSkyBlue, play.lbl_msg.BackColor);

            // Leaving and re-entering the same cell adds nothing and clears the message.
            Click(play, "b_w_pos");
            Click(play, "b_w_neg");
            Assert.AreEqual("0,1,1,1", Pos());
            Assert.AreEqual(1, Data.num_jewels);
            Assert.AreEqual("", play.lbl_msg.Text);
        }

        private void AssertShows(string box, Bitmap picture)
        {
            PictureBox pb = Find<PictureBox>(play, box);
            // Only the top-left pixel of each picture is compared, so resources are told apart by
            // that pixel alone; the box name serves as the failure message.
            Assert.AreEqual(picture.GetPixel(0, 0), ((Bitmap)pb.Image).GetPixel(0, 0), box);
        }

        [Test]
        public void UpdateDrawsWhatLiesInEachDirection()
        {
            StartGame();
            EmptyMaze();
            Data.wall[1, 1, 1, 1] = Data.WALL_W_NEG;
            Put(Data.JEWEL, 2, 1, 1, 1);
            Put(Data.HYPERSPHERE, 1, 0, 1, 1);
            Put(Data.HYPERSPHERE, 1, 2, 1, 1);
            play.update();

            // A wall in a direction shows as a grey box.
            Assert.AreEqual(Color.Gray, Find<PictureBox>(play, "pb_w_neg").BackColor);
            AssertShows("pb_w_pos", Properties.Resources.diamond3_64);
            // Each hypersphere has the other beyond it, wrapping around X.
            AssertShows("pb_x_neg", Properties.Resources.GS_Clear64);
            AssertShows("pb_x_pos", Properties.Resources.GS_Clear64);
            // With the X-positive sphere removed, the X-negative sphere at x 0 has the empty x 2
            // beyond it, and the open X-positive cell shows no image on white.
            Put(Data.EMPTY, 1, 2, 1, 1);
            play.update();
            AssertShows("pb_x_neg", Properties.Resources.GS_Blue64);
            PictureBox open = Find<PictureBox>(play, "pb_x_pos");
            Assert.IsNull(open.Image);
            Assert.AreEqual(Color.White, open.BackColor);
        }

        [Test]
        public void PeekOpensFromPlayAndFollowsThePlayer()
        {
            StartGame();
            EmptyMaze();
            Click(play, "btn_peek");
            Peek peek = Data.form_peek;
            // State 1 marks the peek window as shown; the tests below expect 2 after it is closed.
            Assert.AreEqual(1, Data.form_peek_state);
            Assert.IsTrue(peek.Visible);
            Assert.AreEqual("1", peek.tb_y.Text);
            // While the peek window follows the player, its Y box moves from 1 to 2 with the step.
            Click(play, "b_y_pos");
            Assert.AreEqual("2", peek.tb_y.Text);
            Click(play, "btn_peek");
            Assert.AreSame(peek, Data.form_peek);
        }

        [Test]
        public void PeekShowsTheJewelStepsWithWrapAndCloses()
        {
            StartGame();
            Click(play, "btn_peek");
            Peek peek = Data.form_peek;
            // Jumping to the jewel unchecks the lock to the player and shows the jewel's four
            // coordinates.
            Click(peek, "btn_jewel");
            Assert.IsFalse(peek.cb_lock_play.Checked);
            Assert.AreEqual(string.Join(",", Data.jewel_pos),
                string.Join(",", peek.tb_w.Text, peek.tb_x.Text, peek.tb_y.Text, peek.tb_z.Text));

            // Set directly to the lowest Z so both steps cross the wrap: 0 back to 2, then 2 on to
            // 0.
            peek.peek_z = 0;
            Click(peek, "b_z_neg");
            Assert.AreEqual("2", peek.tb_z.Text);
            Click(peek, "b_z_pos");
            Assert.AreEqual("0", peek.tb_z.Text);

            // Close hides the window and sets state 2; the next Peek click shows the same instance
            // again.
            Click(peek, "btn_close");
            Assert.IsFalse(peek.Visible);
            Assert.AreEqual(2, Data.form_peek_state);
            Click(play, "btn_peek");
            Assert.AreSame(peek, Data.form_peek);
            Assert.IsTrue(peek.Visible);
        }

        [Test]
        public void PeekHelpOpensFromPeekAndCloses()
        {
            StartGame();
            Click(play, "btn_peek");
            Click(Data.form_peek, "btn_help");
            PeekHelp help = Data.form_peek_help;
            Assert.IsTrue(help.Visible);
            Click(Data.form_peek, "btn_help");
            Assert.AreSame(help, Data.form_peek_help);
            Click(help, "btn_close");
            Assert.IsFalse(help.Visible);
            Assert.AreEqual(2, Data.form_peek_help_state);

            Click(Data.form_peek, "btn_help");
            Assert.IsTrue(help.Visible);
            Click(Data.form_peek, "btn_close");
            Assert.IsFalse(help.Visible);
            Assert.AreEqual(2, Data.form_peek_help_state);

            Click(play, "btn_peek");
            Click(Data.form_peek, "btn_help");
            help.Close();
            Assert.AreEqual(2, Data.form_peek_help_state);
            Click(Data.form_peek, "btn_help");
            Assert.IsTrue(help.Visible);
            // Closing the peek window hides its help as well.
            Data.form_peek.Close();
            Assert.IsFalse(help.Visible);
            Assert.AreEqual(2, Data.form_peek_state);
            Click(play, "btn_peek");
            Assert.IsTrue(Data.form_peek.Visible);
        }

        [Test]
        public void HelpOpensFromPlay()
        {
            StartGame();
            Click(play, "btn_help");
            Assert.AreEqual(1, Data.form_help_state);
            Assert.IsTrue(Data.form_help.Visible);
        }

        [Test]
        public void BackLeadsToParametersAndASecondGame()
        {
            StartGame();
            Click(play, "btn_peek");
            Click(Data.form_peek, "btn_help");
            play.Location = new Point(90, 80);
            // Back hides Play and both peek windows, marks them state 2 and shows Parameters where
            // Play stood.
            Click(play, "btn_back");
            Assert.IsFalse(play.Visible);
            Assert.IsFalse(Data.form_peek.Visible);
            Assert.IsFalse(Data.form_peek_help.Visible);
            Assert.AreEqual(2, Data.form_peek_state);
            Assert.AreEqual(2, Data.form_peek_help_state);
            Assert.IsTrue(Data.form_param.Visible);
            Assert.AreEqual(new Point(90, 80), Data.form_param.Location);

            // Leftover message and colour that starting a new game must reset.
            play.lbl_msg.Text = "A wall is in the way.";
            play.lbl_msg.BackColor = Color.Gold;
            Click(Data.form_param, "btn_move");
            Assert.AreSame(play, Data.form_play);
            Assert.IsTrue(play.Visible);
            Assert.AreEqual("", play.lbl_msg.Text);
            Assert.AreEqual(Color.LightSkyBlue, play.lbl_msg.BackColor);
            Assert.AreEqual(Data.pos_start[0].ToString(), play.tb_w.Text);

            // Closing Play returns to Parameters, and btn_move brings the same Play back.
            play.Close();
            Assert.IsTrue(Data.form_param.Visible);
            Click(Data.form_param, "btn_move");
            Assert.IsTrue(play.Visible);
        }
    }
}
