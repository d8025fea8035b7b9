/*
 * Checks that struct messages written by ToByteArray come back byte-for-byte identical through
 * ParseFrom, that a truncated buffer throws, and that unknown fields are skipped. Memory flattens
 * a struct to its raw bytes and RoundTrip uses it to compare the original with a zero-initialised
 * copy filled by the parser.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using MysqlHandling;
using ProtoCSStruct;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>The struct message runtime: what GameDB stores is what it reads back.</summary>
    public class StructRuntimeTests
    {
        // Every byte of the struct, so every field (and every string's chars) is compared.
        static byte[] Memory<T>(ref T value) where T : struct
        {
            return MemoryMarshal.AsBytes(MemoryMarshal.CreateSpan(ref value, 1)).ToArray();
        }

        class Box<T> { public T Value; }

        static void RoundTrip<T>(ref T value) where T : struct, IStructMessage<T>
        {
            var back = new Box<T>();
            StructMessageParseUtils.ParseFrom(ref back.Value, StructMessageParseUtils.ToByteArray(ref value));
            // Since back starts zeroed, this also fails if ToByteArray drops a field the parser
            // never restores.
            Assert.Equal(Memory(ref value), Memory(ref back.Value));
        }

        [Fact]
        public void RoleSurvivesToByteArrayAndParseFrom()
        {
            var role = new Role(123456789, 300, 250, 400);
            Assert.Equal(300, role.m_RoleData.Bag.Items.GetCount());
            Assert.Equal("attack team 1", role.m_RoleData.LineupData.FormattionList[1].Name.ToString());
            role.m_RoleData.SysData.UnlockSys.Add(-5); // a packed int list, negative values in 10 bytes
            role.m_RoleData.SysData.UnlockSys.Add(300);
            // Each of the three parts of a Role is serialised and parsed on its own.
            RoundTrip(ref role.m_RoleBase);
            RoundTrip(ref role.m_RoleData);
            RoundTrip(ref role.m_UnimportanceData);
        }

        [Fact]
        public void CutShortBufferThrows()
        {
            var role = new Role(1, 300, 250, 400);
            byte[] data = StructMessageParseUtils.ToByteArray(ref role.m_RoleData);
            var back = new Box<DBRoleData>();
            // Half the bytes ends mid-message, and the parser must throw rather than return a
            // partly filled struct.
            Assert.Throws<InvalidProtocolBufferException>(() => StructMessageParseUtils.ParseFrom(ref back.Value, data.Take(data.Length / 2).ToArray()));
        }

        [Fact]
        public void UnknownFieldIsSkipped()
        {
            var role = new Role(7, 0, 3, 0);
            // field 99 varint 5, field 100 length-delimited "ab", then the role base itself
            byte[] unknown = { 0x98, 0x06, 0x05, 0xA2, 0x06, 0x02, (byte)'a', (byte)'b' };
            var back = new Box<DBRoleBase>();
            // The unknown bytes come first, so the parser must skip both wire types and still read
            // every real field that follows.
            StructMessageParseUtils.ParseFrom(ref back.Value, unknown.Concat(StructMessageParseUtils.ToByteArray(ref role.m_RoleBase)).ToArray());
            Assert.Equal(Memory(ref role.m_RoleBase), Memory(ref back.Value));
        }
    }
}
