/*
 * Checks that every request struct GameDB receives survives a pack and unpack under its message
 * id. It also checks that a header carrying an object id round-trips through 16 bytes. The static
 * constructor registers the packet types once, before any test packs a message. For each table
 * entry, Fill builds the struct by reflection with nonzero fields and writes each field through
 * Store's emitted IL. RoundTrip is then invoked generically for that struct type; it packs,
 * unpacks, checks the id and parser, and compares the text forms.
 */
using System;
using System.Linq;
using System.Reflection.Emit;
using ProtoCSStruct;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>Message ids: every request GameDB handles packs and unpacks under its id.</summary>
    public class MessageIdTests
    {
        static MessageIdTests()
        {
            new AppTime().UpdateTime(); // the clock the log lines read, as a server start makes it
            // Registers the types the unpacker resolves ids to; RoundTrip asserts which parser it
            // picks, so this must run before any test.
            Singleton<ProtoRegister>.Instance.RegisterAllPacket();
            Singleton<SMProtoRegister>.Instance.RegisterPacket();
        }

        // The id MessageTaskHandler switches on (or GameDBMsgHandler, for the time sync) and the struct it reads.
        static readonly (int Id, Type Struct)[] GameDBRequests =
        {
            (StructMsg.OP_QUERY_ROLE_REQ, typeof(SSQueryRoleDbReq)), (StructMsg.OP_SAVE_ROLE_REQ, typeof(SSSaveRoleReq)),
            (StructMsg.GM_QUERY_ROLE_REQ, typeof(SSGmQueryUserRoleInfoReq)), (StructMsg.SET_FREEZE_TIME_DB_REQ, typeof(SSGMSetFreezeTime)),
            (StructMsg.Firebaseid_SAVE_DB_REQ, typeof(SSFirebaseidSaveDbReq)), (StructMsg.Firebaseid_QUERY_DB_REQ, typeof(SSFirebaseidQueryDbReq)),
            (StructMsg.Player_QUERY_OFFLINE_ROLE_REQ, typeof(SSPlayerQueryOfflineRoleReq)), (StructMsg.Player_QUERY_ROLEDB_BYNAME_REQ, typeof(SSPlayerSearchRoleDBByNameReq)),
            (StructMsg.STROE_OP_QUERY_FRIENDLIST_DB_REQ, typeof(SSQueryFriendListReq)), (StructMsg.STROE_OP_QUERY_FRIEND_INFO_CACHE_DB_REQ, typeof(SSQueryFriendInfoCacheReq)),
            (StructMsg.STROE_OP_SAVE_FRIEND_INFOLIST_REQ, typeof(SSSaveFriendListReq)), (StructMsg.OP_QUERY_RANK_REQ, typeof(SSQueryRankDbReq)),
            (StructMsg.OP_SAVE_RANK_REQ, typeof(SSSaveRankDbReq)), (StructMsg.GET_ARENARANK_DB_REQ, typeof(SSQueryArenaRankReq)),
            (StructMsg.GET_ARENA_DB_REQ, typeof(SSQueryArenaDbReq)), (StructMsg.OP_SAVE_ARENA_REQ, typeof(SSSaveArenaDbReq)),
            (StructMsg.SAVE_ARENA_DEFENCE_REQ, typeof(SSArenaSaveDefenceReq)), (StructMsg.Arena_QUERY_DEFENCE_DB_REQ, typeof(SSArenaQueryDefenceReq)),
            (StructMsg.ARENA_SAVE_VIDEO_DB_REQ, typeof(SSArenaSaveVideoReq)), (StructMsg.ARENA_GET_VIDEO_DB_REQ, typeof(SSArenaQueryVideoReq)),
            (StructMsg.Arena_DEL_VIDEO_DB_REQ, typeof(SSArenaDelVideoReq)), (StructMsg.Arena_SAVE_SEASON_DB_REQ, typeof(SSArenaSaveSeasonReq)),
            (StructMsg.Arena_QUERY_SEASON_DB_REQ, typeof(SSArenaQuerySeasonReq)), (StructMsg.STROE_OP_QUERY_BATTLERECORD_DB_REQ, typeof(SSQueryBattleRecordDBReq)),
            (StructMsg.STROE_OP_SAVE_BATTLERECORD_DB_REQ, typeof(SSSaveBattleRecordDBReq)), (StructMsg.STROE_OP_QUERY_BATTLEREPLAY_DB_REQ, typeof(SSQueryBattleReplayDbReq)),
            (StructMsg.STROE_OP_SAVE_BATTLEREPLAY_DB_REQ, typeof(SSSaveBattleReplayDbReq)), (StructMsg.QUERY_GUILD_DB_REQ, typeof(SSQueryUnionDbReq)),
            (StructMsg.QUERY_GUILD_ROLE_DB_REQ, typeof(SSQueryUnionRoleDbReq)), (StructMsg.SAVE_GUILD_DB_REQ, typeof(SSSaveUnionDbReq)),
            (StructMsg.SAVE_GUILD_ROLE_DB_REQ, typeof(SSSaveUnionRoleDbReq)), (NetMsgID.SS_ADD_SERVER_TIME_SYNC, typeof(SSAddServerTimeSync)),
        };

        // Sets every scalar and string of the struct (and of its nested messages) to a value other than zero.
        static object Fill(Type type, int depth, ref int seed)
        {
            // Activator gives a zeroed boxed struct, and every field below is written into this
            // box in place, so the object returned carries all the values.
            object box = Activator.CreateInstance(type);
            // Constants and statics are skipped since they are not part of a message instance.
            foreach (var f in type.GetFields().Where(f => !f.IsStatic && !f.IsLiteral))
            {
                Type t = f.FieldType;
                object v = null;
                // Enums get 1, the smallest nonzero value, whatever members they declare.
                if (t.IsEnum) v = Enum.ToObject(t, 1);
                else if (t == typeof(bool)) v = true;
                else if (t.IsPrimitive) v = Convert.ChangeType(++seed % 100 + 1, t);
                else if (t.Name.StartsWith("FixedStructString")) v = Activator.CreateInstance(t, "s" + ++seed);
                else if (depth < 3 && !t.Name.StartsWith("Repeated") && t.GetInterfaces().Any(i => i.Name.StartsWith("IStructMessage")))
                    v = Fill(t, depth + 1, ref seed);
                // Fields that match no case above stay zero. These include repeated fields and
                // nested messages beyond depth 3.
                if (v != null) Store(f, box, v);
            }
            return box;
        }

        // FieldInfo.SetValue writes a long with an atomic store, which faults (SIGBUS) on ARM64 when the field
        // is not 8-aligned, as in the Pack = 4 structs (DBProvingGrounds.HadReward); an emitted stfld does not.
        static void Store(System.Reflection.FieldInfo f, object box, object v)
        {
            // The method takes the box and the value as plain objects and skips visibility checks,
            // so it can write any field of the message types.
            var dm = new DynamicMethod("", null, new[] { typeof(object), typeof(object) }, typeof(MessageIdTests).Module, true);
            var il = dm.GetILGenerator();
            // Unbox gives a pointer into the box rather than a copy, so the store changes the
            // object Fill returns.
            il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Unbox, f.DeclaringType);
            // Unbox_Any turns the boxed value into the field's exact type, which stfld requires.
            il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Unbox_Any, f.FieldType);
            il.Emit(OpCodes.Stfld, f); il.Emit(OpCodes.Ret);
            // A fresh dynamic method is emitted and run for each field written.
            dm.CreateDelegate<Action<object, object>>()(box, v);
        }

        /// <summary>
        /// Called through reflection per table entry, since T is only known from the table at run
        /// time.
        /// </summary>
        static void RoundTrip<T>(int id, object filled) where T : struct, IStructMessage<T>
        {
            T request = (T)filled;
            // A size above zero shows that Fill reached at least one serialized field.
            Assert.True(request.CalculateSize() > 0, typeof(T).Name + " is filled");
            var message = new MessageData();
            message.Header.Type = id;
            ProtoCSStructPacker packer = Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker();
            // The header type is the table id, so the unpack must recover that id and choose a
            // parser for T.
            Assert.True(packer.PackMessage(ref request, ref message));
            Assert.True(packer.UnpackMessage(message, out StructPacket packet), typeof(T).Name);
            Assert.Equal(id, packet.MsgID);
            Assert.IsType<StructMessageParser<T>>(packet.Parser);
            ref T back = ref packet.GetMessage<T>();
            // every field by name (the shared parser's struct may keep stale chars past a string's length)
            Assert.Equal(request.ToString(), back.ToString());
        }

        [Fact]
        public void EveryGameDBRequestRoundTripsUnderItsId()
        {
            // Every id in the table must be distinct; this is checked before any round trip runs.
            Assert.Equal(GameDBRequests.Length, GameDBRequests.Select(r => r.Id).Distinct().Count());
            // One seed runs across all structs, so values differ between requests as well as
            // between fields.
            int seed = 0;
            // An assert that fails inside RoundTrip reaches the test wrapped in the
            // TargetInvocationException that Invoke throws.
            foreach (var (id, type) in GameDBRequests)
                typeof(MessageIdTests).GetMethod(nameof(RoundTrip), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .MakeGenericMethod(type).Invoke(null, new[] { (object)id, Fill(type, 0, ref seed) });
        }

        [Fact]
        public void HeaderWithObjectIdRoundTrips()
        {
            var packer = new ProtoCSStructPacker();
            // ServerID and ObjectID use distinct byte patterns, so a swapped or truncated field
            // changes the unpacked value.
            var header = new MessageHeader { Length = 300, Type = NetMsgID.SS_ADD_MAIL_BROADCAST, ServerID = 0x00123456, ObjectID = 0x0102030405060708L };
            byte[] bytes = new byte[16];
            // Both calls must report the full 16 bytes for this header.
            Assert.Equal(16, packer.PackHeader(header, bytes));
            var back = new MessageHeader();
            Assert.Equal(16, packer.UnPackHeader(bytes, 0, bytes.Length, ref back));
            // Struct equality compares every header field, including those left at their defaults.
            Assert.Equal(header, back);
        }
    }
}
