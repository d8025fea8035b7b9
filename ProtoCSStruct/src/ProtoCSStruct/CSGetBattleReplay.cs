/*
 * Defines a request and response pair for fetching a battle replay, plus a record that groups
 * brief battle statistics under a mainland id. Each struct follows the same protobuf-style cycle.
 * CalculateSize predicts the encoded length, WriteTo emits tag/value pairs in ascending field
 * order, and ReadFrom loops over tags until the input or the current limit ends. Clear and
 * CopyFrom reset or duplicate values in place. Zero scalars and empty nested or repeated fields
 * are left out of both the wire bytes and the computed size.
 */
using pb = global::ProtoCSStruct;
using pbc = global::System.Collections.Generic;

using pios = System.IO;

namespace ProtoCSStruct
{
	public struct CSGetBattleReplayReq : IStructMessage<CSGetBattleReplayReq>, IStructMessage
	{
        /// <summary>
        /// Matches the in-memory payload: an 8-byte ulong plus an 8-byte long is 16 bytes.
        /// </summary>
        public const int SizeOf = 16;
        public ulong BattleId;
        public long BattleVersion;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSGetBattleReplayReq";

        public int CalculateSize()
		{
			var size = 0;
			// A set field costs one tag byte plus its varint length (tag 8 is field 1 as a
			// varint). For example, BattleId 300 adds 1 + 2 = 3 bytes, while zero adds nothing
			// because WriteTo skips it too.
			if (BattleId != 0UL) {
				size += 1 + pb::WireFormat.ComputeUInt64Size (BattleId);
			}
			if (BattleVersion != 0L) {
				size += 1 + pb::WireFormat.ComputeInt64Size (BattleVersion);
			}
			return size;
		}

		public void Clear()
		{
			if (BattleId != 0UL) {
				BattleId = default(ulong);
			}
			if (BattleVersion != 0L) {
				BattleVersion = default(long);
			}
		}
		public void CopyFrom (ref CSGetBattleReplayReq other)
		{
			BattleId = other.BattleId;
			BattleVersion = other.BattleVersion;
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (BattleId != 0UL) {
				output.WriteTag (8u);
				output.WriteUInt64 (BattleId);
			}
			if (BattleVersion != 0L) {
				output.WriteTag (16u);
				output.WriteInt64 (BattleVersion);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input or of a pushed limit, which ends the loop.
			// Unknown tags are skipped, a repeated tag overwrites the earlier value, and fields
			// absent from the input keep whatever the struct already held.
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					BattleId = input.ReadUInt64();
				break;
				}
				case 16: {
					BattleVersion = input.ReadInt64();
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("BattleId : " + BattleId.ToString() + ",");
            msg.WriteLine("BattleVersion : " + BattleVersion.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSGetBattleReplayReq> Parser = new StructMessageParser<CSGetBattleReplayReq>();
    }
	public struct CSGetBattleReplayRes : IStructMessage<CSGetBattleReplayRes>, IStructMessage
	{
        public const int SizeOf = 37456;
        public int Ret;
        public CSBattleReplay Replay;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSGetBattleReplayRes";

        public int CalculateSize()
		{
			var size = 0;
			if (Ret != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (Ret);
			}
			// An empty Replay is omitted. Otherwise it costs tag 18 (field 2, length-delimited), a
			// varint length prefix and the body, so a 200-byte body adds 1 + 2 + 200 = 203.
			if (Replay.CalculateSize () != 0) {
				int messageSize = Replay.CalculateSize ();
				size += 1 + messageSize + pb::WireFormat.ComputeLengthSize (messageSize);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != 0) {
				Ret = default(int);
			}
			// Replay is cleared unconditionally through its own Clear, which resets its fields.
			Replay.Clear ();
		}
		public void CopyFrom (ref CSGetBattleReplayRes other)
		{
			Ret = other.Ret;
			// The nested struct is filled through its own CopyFrom, with the source passed by ref.
			Replay.CopyFrom (ref other.Replay);
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (Ret != 0) {
				output.WriteTag (8u);
				output.WriteInt32 (Ret);
			}
			// The length prefix is computed again from Replay. It must equal the bytes
			// Replay.WriteTo then emits, or a reader will misframe every field after it.
			if (Replay.CalculateSize () != 0) {
				output.WriteTag (18u);
				output.WriteLength (Replay.CalculateSize ());
				Replay.WriteTo (output);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					Ret = input.ReadInt32();
				break;
				}
				case 18: {
					// The nested body is bounded with PushLimit so that Replay.ReadFrom stops at
					// its declared length. A body that ends short of the limit throws
					// TruncatedMessage, and PopLimit restores the outer bound for the fields that
					// follow.
					int length = input.ReadLength ();
					var oldLimit = input.PushLimit (length);
					Replay.ReadFrom (input);
					input.CheckReadEndOfStreamTag ();
					if (!input.ReachedLimit) {
						throw pb::InvalidProtocolBufferException.TruncatedMessage ();
					}
					input.PopLimit (oldLimit);
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("Ret : " + Ret.ToString() + ",");
            msg.WriteLine("Replay : " + Replay.ToString());
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSGetBattleReplayRes> Parser = new StructMessageParser<CSGetBattleReplayRes>();
    }
	public struct OneMainlandBattleRecord : IStructMessage<OneMainlandBattleRecord>, IStructMessage
	{
        public const int SizeOf = 4656;
        public int MainlandId;
        /// <summary>
        /// Repeated brief statistics held inline in the struct; the container does its own
        /// per-element encoding.
        /// </summary>
        public RepeatedBattleBriefStatistics_4 Recording;

        public int StructSizeof() => SizeOf;
        public string GetName() => "OneMainlandBattleRecord";

        public int CalculateSize()
		{
			var size = 0;
			if (MainlandId != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (MainlandId);
			}
			// The container is given tag 18 (field 2, length-delimited) so it can count the tag
			// and length prefix of every element in the size it returns.
			if (Recording.GetCount () != 0) {
				size += Recording.CalculateSize (18);
			}
			return size;
		}

		public void Clear()
		{
			if (MainlandId != 0) {
				MainlandId = default(int);
			}
			Recording.Clear ();
		}
		public void CopyFrom (ref OneMainlandBattleRecord other)
		{
			MainlandId = other.MainlandId;
			Recording.CopyFrom (ref other.Recording);
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (MainlandId != 0) {
				output.WriteTag (8u);
				output.WriteInt32 (MainlandId);
			}
			if (Recording.GetCount () != 0) {
				Recording.WriteTo (output, 18);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					MainlandId = input.ReadInt32();
				break;
				}
				case 18: {
					// Each occurrence of tag 18 is handed to Recording along with the tag, so the
					// container consumes that element itself.
					Recording.ReadFrom (input, 18);
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
            msg.WriteLine("Recording : " + Recording.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<OneMainlandBattleRecord> Parser = new StructMessageParser<OneMainlandBattleRecord>();
    }
}
