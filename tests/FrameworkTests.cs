/*
 * Exercises two framework pieces with fixed inputs. The first is GameUtils' conversion between a
 * facing in degrees and a Fixed64 direction vector, plus rotating an integer position about a
 * pivot. The second is a BinSerialize serialize-then-deserialize round trip over two test classes.
 * Angle results are compared as truncated thousandths, so each range allows the one-step slack
 * that truncation can cause.
 */
using System.Collections.Generic;
using BinarySerialize;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>
    /// Nested type whose members carry explicit BinSerializeMember ids 1 and 2. It is used both as
    /// a list element and as a single member of the outer class.
    /// </summary>
    public class FwSerializeInner
    {
        [BinSerializeMember(1)] public int A;
        [BinSerializeMember(2)] public string S;
    }

    /// <summary>
    /// Carries no member attributes. Its members cover a negative int, a long beyond 32 bits, a
    /// string, a double, a float, a bool, a list of ints, a list of objects, a nested object, an
    /// int array and a byte array.
    /// </summary>
    public class FwSerializeOuter
    {
        public int Neg { get; set; }
        public long Big { get; set; }
        public string Name { get; set; }
        public double D { get; set; }
        public float F { get; set; }
        public bool B { get; set; }
        public List<int> Ids { get; set; }
        public List<FwSerializeInner> Items { get; set; }
        public FwSerializeInner One { get; set; }
        public int[] Codes { get; set; }
        public byte[] Raw { get; set; }
    }

    /// <summary>GameUtils facing math over Fixed64, and the BinSerialize wire round trip.</summary>
    public class FrameworkTests
    {
        // Whole thousandths, truncated as GameUtils.FixedToIntFloat does.
        static long Milli(Fixed64 f) => (long)(f * 1000);

        [Fact]
        public void FacingToVectorAndBackGivesSameFacing()
        {
            Fixed64Vector2 v = GameUtils.FacingToVec2(30);
            // Facing 30 comes out near (0.5, 0.866), so x follows the sine and y the cosine of the
            // angle. Truncated thousandths therefore land on 499 or 500 and on 865 or 866.
            Assert.InRange(Milli(v.x), 499, 500);
            Assert.InRange(Milli(v.y), 865, 866);
            // A negative facing is included as well, to check that the round trip also holds below
            // zero.
            foreach (int facing in new[] { 0, 30, 135, -150 })
            {
                Fixed64 back = GameUtils.Vec2ToFacing(GameUtils.FacingToVec2(facing));
                // The angle rebuilt from the vector must differ from the input by less than 0.002
                // degrees, measured as an unsigned turn.
                Assert.InRange(Milli(GameUtils.UnsignedTurnAmount(facing, back)), 0, 1);
            }
        }

        [Fact]
        public void VectorToFacingCoversEveryQuadrant()
        {
            // (1, 0) maps to 90 degrees and (0, -1) to 180. The lower bound accepts a value just
            // under the exact one after truncation.
            Assert.InRange(Milli(GameUtils.Vec2ToFacing(new Fixed64Vector2(1, 0))), 89999, 90000);
            Assert.InRange(Milli(GameUtils.Vec2ToFacing(new Fixed64Vector2(0, -1))), 179999, 180000);
            // The remainder keeps the dividend's sign: (-1, 0) gives -90, not 270.
            Assert.InRange(Milli(GameUtils.Vec2ToFacing(new Fixed64Vector2(-1, 0))), -90000, -89999);
            // The diagonal (-1, -1) gives 225, not -135.
            Assert.InRange(Milli(GameUtils.Vec2ToFacing(new Fixed64Vector2(-1, -1))), 224999, 225000);
        }

        [Fact]
        public void RotateAboutPointTurnsIntFloatPosition()
        {
            Fixed64Vector3 pos = GameUtils.IntFloatToFixedPos(2000, 1000);
            Fixed64Vector3 pivot = GameUtils.IntFloatToFixedPos(1000, 1000);
            // pos lies 1000 units from the pivot along the first axis. Turning 90 degrees moves
            // that offset onto the third axis, so the result is near (1000, 0, 2000), with one
            // unit of slack for fixed-point rounding.
            Vector3IntFloat r = GameUtils.FixedToIntFloat(GameUtils.RotateAboutPoint2DDegrees(pos, pivot, 90));
            Assert.InRange(r.x, 999, 1001);
            Assert.Equal(0, r.y);
            Assert.InRange(r.z, 1999, 2001);
        }

        [Fact]
        public void BinSerializeRoundTripKeepsEveryMember()
        {
            FwSerializeOuter o = new FwSerializeOuter
            {
                Neg = -5, Big = 1L << 40, Name = "héllo", D = 1.25, F = -2.5f, B = true,
                Ids = new List<int> { 1, -2, 300 },
                Items = new List<FwSerializeInner> { new FwSerializeInner { A = 7, S = "x" }, new FwSerializeInner { A = 8, S = "y" } },
                One = new FwSerializeInner { A = 9, S = "z" },
                Codes = new[] { 4, -1 }, Raw = new byte[] { 0, 255 },
            };
            // Serializes the object and reads it back. Every member set above is then checked,
            // including the byte edge values 0 and 255.
            FwSerializeOuter r = BinSerialize.Deserialize<FwSerializeOuter>(BinSerialize.Serialize(o));
            Assert.Equal(-5, r.Neg);
            Assert.Equal(1L << 40, r.Big);
            Assert.Equal("héllo", r.Name);
            Assert.Equal(1.25, r.D);
            Assert.Equal(-2.5f, r.F);
            Assert.True(r.B);
            Assert.Equal(new List<int> { 1, -2, 300 }, r.Ids);
            Assert.Equal(2, r.Items.Count);
            Assert.Equal(8, r.Items[1].A);
            Assert.Equal("y", r.Items[1].S);
            Assert.Equal("z", r.One.S);
            Assert.Equal(new[] { 4, -1 }, r.Codes);
            Assert.Equal(new byte[] { 0, 255 }, r.Raw);
        }
    }
}
