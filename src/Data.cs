/*
 * Holds the shared static state of a four-dimensional grid whose coordinates wrap around on every
 * axis, along with references to the program's forms. init1 seeds the random generator and
 * allocates the grids at their maximum extent. init2 must run after it, and again for each new
 * layout, to fill only the cells inside the current size with obstacles, wall bits, a start cell
 * and a jewel. The calc_pnext methods compute a one-step neighbour with wraparound: into pnext1
 * from pos, or into pnext2 from pnext1, so a two-step lookup needs pnext1 filled first. init2 uses
 * pos and pnext1 as scratch and leaves both on the start cell when it returns.
 */
using System;
using System.Windows.Forms;

namespace RingWorld
{
    class Data
    {
        /// <summary>
        /// Axis indexes 0 to 3 line up with the W, X, Y and Z wall bits below.
        /// </summary>
        public const int NUM_DIM = 4;
        public const int MIN_SIZE = 3;
        /// <summary>
        /// Each size entry must not exceed MAX_SIZE, because the grids are allocated at exactly
        /// this extent on every axis.
        /// </summary>
        public const int MAX_SIZE = 29;
        public const int MAX_OBSTACLES = 7;
        public const int MAX_WALLS = 8;

        /// <summary>
        /// One bit per face of a cell, a negative and a positive face on each axis, so a cell's
        /// walls fit in the low eight bits.
        /// </summary>
        public const int WALL_W_NEG = 0x001;
        public const int WALL_W_POS = 0x002;
        public const int WALL_X_NEG = 0x004;
        public const int WALL_X_POS = 0x008;
        public const int WALL_Y_NEG = 0x010;
        public const int WALL_Y_POS = 0x020;
        public const int WALL_Z_NEG = 0x040;
        public const int WALL_Z_POS = 0x080;

        /// <summary>
        /// Values stored in thing; init2 writes only these.
        /// </summary>
        public const int EMPTY = 0;
        public const int JEWEL = 1;
        public const int HYPERSPHERE = 2;

        /// <summary>
        /// The only sound id that sound() reacts to.
        /// </summary>
        public const int TADA = 0;

        public static int[] size = new int[NUM_DIM];
        public static int num_jewels = 0;
        public static int obstacles = 0;
        /// <summary>
        /// Number of wall bits init2 tries to give each cell; with eight faces, at most eight can
        /// be distinct.
        /// </summary>
        public static int num_walls = 0;

        /// <summary>
        /// Per-cell face bitmask; after init2 a face is walled on both sides or on neither.
        /// </summary>
        public static int[,,,] wall;
        public static byte[,,,] thing;
        /// <summary>
        /// Set to 1 for a visited cell; init2 clears all cells and then marks the start cell.
        /// </summary>
        public static byte[,,,] visit;

        public static int[] pos = new int[NUM_DIM];
        public static int[] pos_start = new int[NUM_DIM];
        public static int[] jewel_pos = new int[NUM_DIM];
        /// <summary>
        /// Scratch neighbour coordinates filled by the calc_pnext methods and read right after each
        /// call.
        /// </summary>
        public static int[] pnext1 = new int[NUM_DIM];
        public static int[] pnext2 = new int[NUM_DIM];

        /// <summary>
        /// Multiplied into the random seed in init1, so it must be set before init1 runs.
        /// </summary>
        public static int start_ms;

        public static Random rand;

        /// <summary>
        /// Any number other than TADA is ignored.
        /// </summary>
        public static void sound(int num)
        {
            if (TADA == num)
                System.Media.SystemSounds.Asterisk.Play();
        }

        public static void init1()
        {
            // The +1 keeps the time factor non-zero when the current millisecond is 0, so the seed
            // then equals start_ms rather than 0.
            rand = new Random((DateTime.Now.Millisecond + 1) * start_ms);

            size[0] = MIN_SIZE;
            size[1] = MIN_SIZE;
            size[2] = MIN_SIZE;
            size[3] = MIN_SIZE;

            // Allocating at the full extent lets size change between games without reallocation;
            // init2 touches only indexes below size.
            wall = new int [MAX_SIZE, MAX_SIZE, MAX_SIZE, MAX_SIZE];
            thing = new byte [MAX_SIZE, MAX_SIZE, MAX_SIZE, MAX_SIZE];
            visit = new byte [MAX_SIZE, MAX_SIZE, MAX_SIZE, MAX_SIZE];
        }

        public static void init2()
        {
            int i0, i1, i2, i3;
            // rand.Next(256) yields 0 to 255, so a cell becomes an obstacle with chance
            // (thresh+1)/256: obstacles 3 gives thresh 8 and 9/256, about 3.5%; obstacles 7 gives
            // 128 and 129/256, about 50%.
            int thresh = 1 << obstacles;

            for (i0 = 0; i0 < size[0]; i0++)
                for (i1 = 0; i1 < size[1]; i1++)
                    for (i2 = 0; i2 < size[2]; i2++)
                        for (i3 = 0; i3 < size[3]; i3++)
                        {
                            // setup visited bit
                            visit[i0, i1, i2, i3] = 0;

                            // setup obstacles
                            thing[i0, i1, i2, i3] = (byte) ((rand.Next(256) <= thresh) ? HYPERSPHERE : EMPTY);

                            // setup walls
                            wall[i0, i1, i2, i3] = 0;

                            // For each wall, up to eight random faces are drawn, and the first one
                            // not yet set is added; if all eight draws hit faces already set, that
                            // wall is dropped, so a cell can end up with fewer than num_walls
                            // bits.
                            for (int i = 0; i < num_walls; i++)
                                for (int j = 0; j < 8; j++)
                                {
                                    int bit = 1 << rand.Next(8);
                                    if ((bit & wall[i0, i1, i2, i3]) == 0)
                                    {
                                        wall[i0, i1, i2, i3] |= bit;
                                        break;
                                    }
                                }
                        }

            // setup position of jewel
            for (i0 = 0; i0 < NUM_DIM; i0++)
                pos_start[i0] = rand.Next(size[i0]);

            // The start cell is forced free of obstacles and counted as visited.
            thing[pos_start[0], pos_start[1], pos_start[2], pos_start[3]] = EMPTY;
            visit[pos_start[0], pos_start[1], pos_start[2], pos_start[3]] = 1;
            
            // The jewel is redrawn until it differs from the start in at least one coordinate.
            do
            {
                jewel_pos[0] = rand.Next(size[0]);
                jewel_pos[1] = rand.Next(size[1]);
                jewel_pos[2] = rand.Next(size[2]);
                jewel_pos[3] = rand.Next(size[3]);
            } 
            while (
                (jewel_pos[0] == pos_start[0]) &&
                (jewel_pos[1] == pos_start[1]) &&
                (jewel_pos[2] == pos_start[2]) &&
                (jewel_pos[3] == pos_start[3])
                );
                
            // The jewel replaces anything drawn for that cell, including an obstacle.
            thing[jewel_pos[0], jewel_pos[1], jewel_pos[2], jewel_pos[3]] = JEWEL;

            // This pass makes each shared face agree on both sides by removing any wall that only
            // one of the two cells has; walls are never added here.
            for (i0 = 0; i0 < size[0]; i0++)
            {
                pos[0] = i0;
                for (i1 = 0; i1 < size[1]; i1++)
                {
                    pos[1] = i1;
                    for (i2 = 0; i2 < size[2]; i2++)
                    {
                        pos[2] = i2;
                        for (i3 = 0; i3 < size[3]; i3++)
                        {
                            pos[3] = i3;

                            // Ww- and Ww+
                            calc_pnext1_neg(0);

                            // The test is true when exactly one of the two matching bits is set;
                            // XOR then clears whichever bit is set. Example: the cell has
                            // WALL_W_NEG but its wrapped neighbour at w-1 lacks WALL_W_POS, so the
                            // cell's bit is cleared.
                            if (
                                ((0 != (WALL_W_NEG & wall[i0, i1, i2, i3])) && (0 == (WALL_W_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_W_NEG & wall[i0, i1, i2, i3])) && (0 != (WALL_W_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_W_NEG & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_W_NEG;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_W_POS;
                            }

                            // Same check for the positive W face against the next cell's negative
                            // face; each face is met from both of its cells, which is harmless
                            // because the first check already makes the pair agree.
                            calc_pnext1_pos(0);

                            if (
                                ((0 != (WALL_W_POS & wall[i0, i1, i2, i3])) && (0 == (WALL_W_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_W_POS & wall[i0, i1, i2, i3])) && (0 != (WALL_W_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_W_POS & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_W_POS;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_W_NEG;
                            }

                            // Wx- and Wx+
                            calc_pnext1_neg(1);

                            // X axis, same rule as W.
                            if (
                                ((0 != (WALL_X_NEG & wall[i0, i1, i2, i3])) && (0 == (WALL_X_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_X_NEG & wall[i0, i1, i2, i3])) && (0 != (WALL_X_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_X_NEG & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_X_NEG;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_X_POS;
                            }

                            calc_pnext1_pos(1);

                            if (
                                ((0 != (WALL_X_POS & wall[i0, i1, i2, i3])) && (0 == (WALL_X_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_X_POS & wall[i0, i1, i2, i3])) && (0 != (WALL_X_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_X_POS & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_X_POS;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_X_NEG;
                            }

                            // Wy- and Wy+
                            calc_pnext1_neg(2);

                            // Y axis, same rule as W.
                            if (
                                ((0 != (WALL_Y_NEG & wall[i0, i1, i2, i3])) && (0 == (WALL_Y_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_Y_NEG & wall[i0, i1, i2, i3])) && (0 != (WALL_Y_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_Y_NEG & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_Y_NEG;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_Y_POS;
                            }

                            calc_pnext1_pos(2);

                            if (
                                ((0 != (WALL_Y_POS & wall[i0, i1, i2, i3])) && (0 == (WALL_Y_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_Y_POS & wall[i0, i1, i2, i3])) && (0 != (WALL_Y_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_Y_POS & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_Y_POS;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_Y_NEG;
                            }

                            // Wz- and Wz+
                            calc_pnext1_neg(3);

                            // Z axis, same rule as W.
                            if (
                                ((0 != (WALL_Z_NEG & wall[i0, i1, i2, i3])) && (0 == (WALL_Z_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_Z_NEG & wall[i0, i1, i2, i3])) && (0 != (WALL_Z_POS & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_Z_NEG & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_Z_NEG;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_Z_POS;
                            }

                            calc_pnext1_pos(3);

                            if (
                                ((0 != (WALL_Z_POS & wall[i0, i1, i2, i3])) && (0 == (WALL_Z_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]]))) ||
                                ((0 == (WALL_Z_POS & wall[i0, i1, i2, i3])) && (0 != (WALL_Z_NEG & wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]])))
                                )
                            {
                                if (0 != (WALL_Z_POS & wall[i0, i1, i2, i3]))
                                    wall[i0, i1, i2, i3] ^= WALL_Z_POS;
                                else
                                    wall[pnext1[0], pnext1[1], pnext1[2], pnext1[3]] ^= WALL_Z_NEG;
                            }
                        }
                    }
                }
            }

            // pos and pnext1 held the last cell of the pass, so both are reset to the start cell.
            for (i0 = 0; i0 < NUM_DIM; i0++)
            {
                pos[i0] = pnext1[i0] = pos_start[i0];
            }
        }

        /// <summary>
        /// Copies pos and steps one cell down along dim, wrapping from 0 to size-1; for example,
        /// with size 5 a coordinate of 0 becomes 4.
        /// </summary>
        public static void calc_pnext1_neg(int dim)
        {
            int i;

            for (i = 0; i < NUM_DIM; i++)
                pnext1[i] = pos[i];

            if (--pnext1[dim] < 0)
                pnext1[dim] = size[dim] - 1;
        }

        /// <summary>
        /// Starts from pnext1 rather than pos, giving a cell two steps away, so pnext1 must already
        /// hold the first step.
        /// </summary>
        public static void calc_pnext2_neg(int dim)
        {
            int i;

            for (i = 0; i < NUM_DIM; i++)
                pnext2[i] = pnext1[i];

            if (--pnext2[dim] < 0)
                pnext2[dim] = size[dim] - 1;
        }

        /// <summary>
        /// Copies pos and steps one cell up along dim, wrapping from size-1 to 0; for example, with
        /// size 5 a coordinate of 4 becomes 0.
        /// </summary>
        public static void calc_pnext1_pos(int dim)
        {
            int i;

            for (i = 0; i < NUM_DIM; i++)
                pnext1[i] = pos[i];

            if (++pnext1[dim] >= size[dim])
                pnext1[dim] = 0;
        }

        /// <summary>
        /// Two-step variant of calc_pnext1_pos; it also needs pnext1 filled first.
        /// </summary>
        public static void calc_pnext2_pos(int dim)
        {
            int i;

            for (i = 0; i < NUM_DIM; i++)
                pnext2[i] = pnext1[i];

            if (++pnext2[dim] >= size[dim])
                pnext2[dim] = 0;
        }

        /// <summary>
        /// Form references and their flags live here so any part of the program can reach them;
        /// this class only sets their initial values and never reads them.
        /// </summary>
        public static Intro form_intro;
        public static Parameters form_param;
        public static bool form_param_exists = false;
        public static About form_about;
        public static bool form_about_exists = false;
        public static Play form_play;
        public static bool form_play_exists = false;
        public static Help form_help;
        public static int form_help_state = 0;
        public static Peek form_peek;
        public static int form_peek_state = 0;
        public static PeekHelp form_peek_help;
        public static int form_peek_help_state = 0;
    }
}
