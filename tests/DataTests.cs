/*
 * Checks the static game data without any forms. It tests that the random generator takes its seed
 * from start_ms once init1 runs. It also tests that init2 builds a maze whose wall bits agree on
 * both sides of every face, and whose start and jewel cells differ.
 */
using System;
using NUnit.Framework;

namespace RingWorld.Tests
{
    [TestFixture]
    public class DataTests
    {
        [Test]
        public void RandIsSeededFromStartMsAfterMainSetsIt()
        {
            // This ranges from 1234 to 2233, so the largest seed tried below, 1000 times 2233,
            // still fits an int.
            Data.start_ms = 1234 + DateTime.Now.Millisecond;
            Data.init1();
            int first = Data.rand.Next();
            Assert.AreNotEqual(new Random(0).Next(), first);

            // The seed is the start millisecond (0 to 999), plus one, times start_ms.
            bool from_start_ms = false;
            for (int ms = 0; ms < 1000; ms++)
                from_start_ms |= first == new Random((ms + 1) * Data.start_ms).Next();
            Assert.IsTrue(from_start_ms);
        }

        [Test]
        public void Init2MatchesWallsAndPlacesStartAndJewelApart()
        {
            Data.start_ms = 1500;
            Data.init1();
            Data.size[1] = 4;
            Data.size[2] = 5;
            Data.obstacles = 7;
            Data.num_walls = 3;
            Data.init2();

            int[] s = Data.size;
            int[] c = new int[Data.NUM_DIM];
            int walls = 0;
            // Walks every cell, and the neighbour index wraps along each dimension: with size[1]
            // of 4, the cell at x 3 faces x 0.
            for (c[0] = 0; c[0] < s[0]; c[0]++)
                for (c[1] = 0; c[1] < s[1]; c[1]++)
                    for (c[2] = 0; c[2] < s[2]; c[2]++)
                        for (c[3] = 0; c[3] < s[3]; c[3]++)
                            for (int d = 0; d < Data.NUM_DIM; d++)
                            {
                                int[] n = (int[])c.Clone();
                                n[d] = (n[d] + 1) % s[d];
                                // Dimension d owns bits 2d and 2d+1. For d of 1, mask 8 marks the
                                // positive side and mask 4 the negative side, and the two cells
                                // sharing a face must agree.
                                bool pos_side = 0 != (Data.wall[c[0], c[1], c[2], c[3]] & (2 << (2 * d)));
                                bool neg_side = 0 != (Data.wall[n[0], n[1], n[2], n[3]] & (1 << (2 * d)));
                                Assert.AreEqual(pos_side, neg_side, "face between cells along dimension " + d);
                                if (pos_side)
                                    walls++;
                            }
            Assert.Greater(walls, 0);

            int[] p = Data.pos_start, j = Data.jewel_pos;
            Assert.AreEqual(string.Join(",", p), string.Join(",", Data.pos));
            Assert.AreEqual(Data.EMPTY, Data.thing[p[0], p[1], p[2], p[3]]);
            Assert.AreEqual(1, Data.visit[p[0], p[1], p[2], p[3]]);
            Assert.AreNotEqual(string.Join(",", p), string.Join(",", j));
            Assert.AreEqual(Data.JEWEL, Data.thing[j[0], j[1], j[2], j[3]]);
        }
    }
}
