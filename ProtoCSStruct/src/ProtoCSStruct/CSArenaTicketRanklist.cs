/*
 * Defines value-type message structs for arena results, ticket purchases, rank lists and
 * notifications, encoded in the protocol buffer wire format. Each struct repeats one cycle.
 * CalculateSize sums tag, length and payload bytes for every field not at its default. WriteTo
 * emits those same fields in ascending field-number order, and ReadFrom loops over incoming tags
 * and dispatches each one to a field, skipping unknown tags. Nested messages and repeated
 * containers do this work through their own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom.
 * A nested length prefix comes from a fresh CalculateSize call, so sizing and writing must agree
 * byte for byte.
 */
namespace ProtoCSStruct
{
	/// <summary>
	/// Carries fifteen fields numbered 1 to 15: varint scalars, enums, six nested messages and one
	/// repeated field. Every field number stays at or below 15, so every tag fits in one byte,
	/// which is why CalculateSize adds a flat 1 per field.
	/// </summary>
	public struct CSArenaChallengeEndRes : IStructMessage<CSArenaChallengeEndRes>
	{
		/// <summary>
		/// Constant returned by StructSizeof; it is not the encoded length, which CalculateSize
		/// derives from the current values and which varies with them.
		/// </summary>
		public const System.Int32 SizeOf = 6040;

		public System.Int32 Result;
		public System.Int64 Uid;
		public ArenaRankChange SelfChange;
		public System.Int64 DefenceUid;
		public ArenaRankChange DefenceChange;
		public RecordBaseInfo Reconrd;
		public System.Int32 Ret;
		/// <summary>
		/// Repeated field 8; the container is handed the full tag 66 (8 &lt;&lt; 3 | 2) rather than
		/// the bare field number.
		/// </summary>
		public RepeatedDropDataOne_4 Drops;
		public System.Int32 MainlandId;
		public CSBattleType BattleType;
		public ArenaType ArenaType;
		public System.Int32 BattleCount;
		public BattleBriefStatistics BriefStats;
		public BattleBriefStatistics BriefStats2;
		public BattleBriefStatistics BriefStats3;
		/// <summary>
		/// One shared parser object per struct type, since the field is static.
		/// </summary>
		public static StructMessageParser<CSArenaChallengeEndRes> Parser = new StructMessageParser<CSArenaChallengeEndRes>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaChallengeEndRes";
		}
		
		/// <summary>
		/// A scalar counts only when non-zero, following the proto3 rule that defaults are not
		/// sent: Uid = 300 adds 1 tag byte + 2 varint bytes = 3, while Uid = 0 adds nothing.
		/// </summary>
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Result
				if (this.Result != 0)
				{
					// Under the protocol buffer varint rules a negative Int32 is sign-extended to
					// 64 bits, so Result = -1 costs 1 + 10 = 11 bytes.
					size += 1 + WireFormat.ComputeInt32Size(this.Result);
				}
			}
			{ // Uid
				if (this.Uid != 0L)
				{
					size += 1 + WireFormat.ComputeInt64Size(this.Uid);
				}
			}
			{ // SelfChange
				// The nested message is sized first so that an empty one, with size 0, is left out
				// entirely. Otherwise it costs tag, length prefix and body: a 20-byte body adds 1
				// + 1 + 20 = 22.
				var subSize = this.SelfChange.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}
			{ // DefenceUid
				if (this.DefenceUid != 0L)
				{
					size += 1 + WireFormat.ComputeInt64Size(this.DefenceUid);
				}
			}
			{ // DefenceChange
				var subSize = this.DefenceChange.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}
			{ // Reconrd
				var subSize = this.Reconrd.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}
			{ // Ret
				if (this.Ret != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.Ret);
				}
			}
			{ // Drops
				// The container is consulted only when it holds elements, and no separate tag byte
				// is added here, so its CalculateSize, given tag 66, accounts for tags itself.
				if (this.Drops.GetCount() != 0)
				{
					size += this.Drops.CalculateSize(66);
				}
			}
			{ // MainlandId
				if (this.MainlandId != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.MainlandId);
				}
			}
			{ // BattleType
				// Enums are tested against None and sized as Int32 varints after the cast, the
				// same cast WriteTo uses.
				if (this.BattleType != CSBattleType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.BattleType);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}
			{ // BattleCount
				if (this.BattleCount != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.BattleCount);
				}
			}
			{ // BriefStats
				var subSize = this.BriefStats.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}
			{ // BriefStats2
				var subSize = this.BriefStats2.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}
			{ // BriefStats3
				// Field 15 is the last number whose length-delimited tag, 15 << 3 | 2 = 122, still
				// fits in one byte; a field 16 would need a two-byte tag and a larger constant
				// than 1.
				var subSize = this.BriefStats3.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}

			// The total must equal exactly the bytes WriteTo emits for the same state, because a
			// parent writes this number as the length prefix.
			return size;
		}
		
		/// <summary>
		/// Returns scalars to 0 and enums to None, and hands the nested messages and Drops to their
		/// own Clear. The tests before each assignment give the same end state as assigning
		/// unconditionally. Call Clear before reusing a struct with ReadFrom, since ReadFrom
		/// overwrites only fields present in the input.
		/// </summary>
		public void Clear()
		{{
				if (this.Result != 0)
				{
					this.Result = 0;
				}
			}
			if (this.Uid != 0L)
			{
				this.Uid = 0L;
			}
			this.SelfChange.Clear();
			if (this.DefenceUid != 0L)
			{
				this.DefenceUid = 0L;
			}
			this.DefenceChange.Clear();
			this.Reconrd.Clear();
			if (this.Ret != 0)
			{
				this.Ret = 0;
			}
			this.Drops.Clear();
			if (this.MainlandId != 0)
			{
				this.MainlandId = 0;
			}
			if (this.BattleType != CSBattleType.None)
			{
				this.BattleType = CSBattleType.None;
			}
			if (this.ArenaType != ArenaType.None)
			{
				this.ArenaType = ArenaType.None;
			}
			if (this.BattleCount != 0)
			{
				this.BattleCount = 0;
			}
			this.BriefStats.Clear();
			this.BriefStats2.Clear();
			this.BriefStats3.Clear();
		}

		/// <summary>
		/// Copies field by field, with nested messages and Drops going through their own CopyFrom.
		/// Taking other by ref means the struct, whose SizeOf is 6040, is not copied just to pass
		/// it.
		/// </summary>
		public void CopyFrom(ref CSArenaChallengeEndRes other)
		{
			this.Result = other.Result;
			this.Uid = other.Uid;
			this.SelfChange.CopyFrom(ref other.SelfChange);
			this.DefenceUid = other.DefenceUid;
			this.DefenceChange.CopyFrom(ref other.DefenceChange);
			this.Reconrd.CopyFrom(ref other.Reconrd);
			this.Ret = other.Ret;
			this.Drops.CopyFrom(ref other.Drops);
			this.MainlandId = other.MainlandId;
			this.BattleType = other.BattleType;
			this.ArenaType = other.ArenaType;
			this.BattleCount = other.BattleCount;
			this.BriefStats.CopyFrom(ref other.BriefStats);
			this.BriefStats2.CopyFrom(ref other.BriefStats2);
			this.BriefStats3.CopyFrom(ref other.BriefStats3);
		}

		/// <summary>
		/// Each field is guarded by the same default test CalculateSize uses. If the two guards
		/// ever differed, a parent's length prefix would disagree with the bytes actually written.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			{ // Result
				if (this.Result != 0)
				{
					// WriteTag combines field number and wire type, so field 1 as Varint becomes
					// tag byte 8, the value matched by case 8 in ReadFrom.
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt32(this.Result);
				}
			}
			{ // Uid
				if (this.Uid != 0L)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteInt64(this.Uid);
				}
			}
			{ // SelfChange
				// The nested size is computed again because the length prefix has to precede the
				// body; the nested WriteTo must then produce exactly subSize bytes.
				var subSize = this.SelfChange.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(3, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.SelfChange.WriteTo(output);
				}
			}
			{ // DefenceUid
				if (this.DefenceUid != 0L)
				{
					output.WriteTag(4, WireFormat.WireType.Varint);
					output.WriteInt64(this.DefenceUid);
				}
			}
			{ // DefenceChange
				var subSize = this.DefenceChange.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(5, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.DefenceChange.WriteTo(output);
				}
			}
			{ // Reconrd
				var subSize = this.Reconrd.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(6, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.Reconrd.WriteTo(output);
				}
			}
			{ // Ret
				if (this.Ret != 0)
				{
					output.WriteTag(7, WireFormat.WireType.Varint);
					output.WriteInt32(this.Ret);
				}
			}
			{ // Drops
				if (this.Drops.GetCount() != 0)
				{
					// No tag or length is written here; both are left to the container, which
					// receives tag 66.
					this.Drops.WriteTo(output, 66);
				}
			}
			{ // MainlandId
				if (this.MainlandId != 0)
				{
					output.WriteTag(9, WireFormat.WireType.Varint);
					output.WriteInt32(this.MainlandId);
				}
			}
			{ // BattleType
				if (this.BattleType != CSBattleType.None)
				{
					output.WriteTag(10, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.BattleType);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(11, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
			{ // BattleCount
				if (this.BattleCount != 0)
				{
					output.WriteTag(12, WireFormat.WireType.Varint);
					output.WriteInt32(this.BattleCount);
				}
			}
			{ // BriefStats
				var subSize = this.BriefStats.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(13, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.BriefStats.WriteTo(output);
				}
			}
			{ // BriefStats2
				var subSize = this.BriefStats2.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(14, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.BriefStats2.WriteTo(output);
				}
			}
			{ // BriefStats3
				var subSize = this.BriefStats3.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(15, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.BriefStats3.WriteTo(output);
				}
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks the end of the input or of a limit
		/// pushed by an enclosing message. Fields absent from the input keep their current values.
		/// A repeated scalar tag overwrites the earlier value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Case labels are full tags (field << 3 | wire type), so 8 is field 1 as a
					// varint. The same field arriving with another wire type falls to default and
					// is skipped.
					case 8/*1:Result*/:
					{{
							this.Result = input.ReadInt32();
						}break;
					}
					case 16/*2:Uid*/:
					{{
							this.Uid = input.ReadInt64();
						}break;
					}
					case 26/*3:SelfChange*/:
					{
						// Pushing a limit of subSize bytes makes the nested ReadFrom stop at its
						// own end instead of consuming the outer fields.
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							// Reading goes into the existing struct, so a second occurrence of tag
							// 26 merges into what the first left instead of starting from a
							// cleared value.
							this.SelfChange.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							// PopLimit restores the outer limit saved in oldLimit; without it, the
							// outer loop would keep the nested limit and stop after this field.
							input.PopLimit(oldLimit);
						}break;
					}
					case 32/*4:DefenceUid*/:
					{{
							this.DefenceUid = input.ReadInt64();
						}break;
					}
					case 42/*5:DefenceChange*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.DefenceChange.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					case 50/*6:Reconrd*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.Reconrd.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					case 56/*7:Ret*/:
					{{
							this.Ret = input.ReadInt32();
						}break;
					}
					case 66/*8:Drops*/:
					{
						// Each occurrence of tag 66 is passed to the container along with that
						// tag; how elements are stored is up to the container.
						this.Drops.ReadFrom(input, 66);
						break;
					}
					case 72/*9:MainlandId*/:
					{{
							this.MainlandId = input.ReadInt32();
						}break;
					}
					case 80/*10:BattleType*/:
					{{
							// The integer is cast without a range check, so a value with no
							// CSBattleType name is kept as is and written back unchanged.
							this.BattleType = (CSBattleType) input.ReadEnum();
						}break;
					}
					case 88/*11:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					case 96/*12:BattleCount*/:
					{{
							this.BattleCount = input.ReadInt32();
						}break;
					}
					case 106/*13:BriefStats*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.BriefStats.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					case 114/*14:BriefStats2*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.BriefStats2.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					// 122 is 15 << 3 | 2, the highest tag this struct accepts.
					case 122/*15:BriefStats3*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.BriefStats3.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					// Unknown tags, including known field numbers sent with an unexpected wire
					// type, are skipped, so input carrying fields this struct does not define
					// still parses.
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Builds an indented, multi-line dump of every field, including defaults that WriteTo
		/// would omit. Enums print name and number; a value with no defined name, say 5, prints as
		/// 5(5).
		/// </summary>
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Result : " + this.Result.ToString() + ",");
			format.WriteLine("Uid : " + this.Uid.ToString() + ",");
			format.WriteLine("SelfChange : " + this.SelfChange.ToString() + "");
			format.WriteLine("DefenceUid : " + this.DefenceUid.ToString() + ",");
			format.WriteLine("DefenceChange : " + this.DefenceChange.ToString() + "");
			format.WriteLine("Reconrd : " + this.Reconrd.ToString() + "");
			format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			format.WriteLine("Drops : " + this.Drops.ToString() + ",");
			format.WriteLine("MainlandId : " + this.MainlandId.ToString() + ",");
			format.WriteLine("BattleType : " + this.BattleType.ToString() + "(" + ((System.Int32)this.BattleType).ToString() + "),");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + "),");
			format.WriteLine("BattleCount : " + this.BattleCount.ToString() + ",");
			format.WriteLine("BriefStats : " + this.BriefStats.ToString() + "");
			format.WriteLine("BriefStats2 : " + this.BriefStats2.ToString() + "");
			format.WriteLine("BriefStats3 : " + this.BriefStats3.ToString() + "");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Four varint fields numbered 1 to 4 with no nested data. With Uid = 1, TicketNum = 2 and the
	/// other two at default, it encodes to 4 bytes: two tag bytes and two one-byte varints.
	/// </summary>
	public struct CSArenaBuyChallengeTicketReq : IStructMessage<CSArenaBuyChallengeTicketReq>
	{
		public const int SizeOf = 24;

		public System.Int64 Uid;
		public System.Int32 TicketNum;
		public System.Int32 DiamondsNum;
		public ArenaType ArenaType;
		public static StructMessageParser<CSArenaBuyChallengeTicketReq> Parser = new StructMessageParser<CSArenaBuyChallengeTicketReq>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaBuyChallengeTicketReq";
		}
		
		/// <summary>
		/// The result is at most 44 bytes: four one-byte tags plus four varints of up to 10 bytes
		/// each. The Int64 reaches that length on its own; the Int32 and enum values reach it only
		/// when negative.
		/// </summary>
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Uid
				if (this.Uid != 0L)
				{
					size += 1 + WireFormat.ComputeInt64Size(this.Uid);
				}
			}
			{ // TicketNum
				if (this.TicketNum != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.TicketNum);
				}
			}
			{ // DiamondsNum
				if (this.DiamondsNum != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.DiamondsNum);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}

			return size;
		}
		
		/// <summary>
		/// Only scalars and an enum are reset, so after Clear CalculateSize returns 0 and WriteTo
		/// writes nothing.
		/// </summary>
		public void Clear()
		{{
				if (this.Uid != 0L)
				{
					this.Uid = 0L;
				}
			}{
				if (this.TicketNum != 0)
				{
					this.TicketNum = 0;
				}
			}{
				if (this.DiamondsNum != 0)
				{
					this.DiamondsNum = 0;
				}
			}{
				if (this.ArenaType != ArenaType.None)
				{
					this.ArenaType = ArenaType.None;
				}
			}
		}

		/// <summary>
		/// Plain assignment is enough here because every field is a scalar or an enum.
		/// </summary>
		public void CopyFrom(ref CSArenaBuyChallengeTicketReq other)
		{
			this.Uid = other.Uid;
			this.TicketNum = other.TicketNum;
			this.DiamondsNum = other.DiamondsNum;
			this.ArenaType = other.ArenaType;
		}

		/// <summary>
		/// Fields 1 to 4 with the Varint wire type give tag bytes 8, 16, 24 and 32, the labels
		/// ReadFrom switches on.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			{ // Uid
				if (this.Uid != 0L)
				{
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt64(this.Uid);
				}
			}
			{ // TicketNum
				if (this.TicketNum != 0)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteInt32(this.TicketNum);
				}
			}
			{ // DiamondsNum
				if (this.DiamondsNum != 0)
				{
					output.WriteTag(3, WireFormat.WireType.Varint);
					output.WriteInt32(this.DiamondsNum);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(4, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
		}

		/// <summary>
		/// A payload containing only tag 16 changes TicketNum and leaves the other three fields as
		/// they were before the call.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8/*1:Uid*/:
					{{
							this.Uid = input.ReadInt64();
						}break;
					}
					case 16/*2:TicketNum*/:
					{{
							this.TicketNum = input.ReadInt32();
						}break;
					}
					case 24/*3:DiamondsNum*/:
					{{
							this.DiamondsNum = input.ReadInt32();
						}break;
					}
					case 32/*4:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Here the closing brace is appended to the ArenaType line rather than written as a line
		/// of its own.
		/// </summary>
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Uid : " + this.Uid.ToString() + ",");
			format.WriteLine("TicketNum : " + this.TicketNum.ToString() + ",");
			format.WriteLine("DiamondsNum : " + this.DiamondsNum.ToString() + ",");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + ") }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Same four-field shape as the request, except field 1 is the Int32 Ret, so a non-negative Ret
	/// costs at most 1 + 5 bytes instead of the Int64's possible 10.
	/// </summary>
	public struct CSArenaBuyChallengeTicketRes : IStructMessage<CSArenaBuyChallengeTicketRes>
	{
		public const int SizeOf = 16;

		public System.Int32 Ret;
		public System.Int32 TicketNum;
		public System.Int32 DiamondsNum;
		public ArenaType ArenaType;
		public static StructMessageParser<CSArenaBuyChallengeTicketRes> Parser = new StructMessageParser<CSArenaBuyChallengeTicketRes>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaBuyChallengeTicketRes";
		}
		
		/// <summary>
		/// For Ret = 0, TicketNum = 5, DiamondsNum = 100 and ArenaType = None the result is (1 + 1)
		/// + (1 + 1) = 4. Ret drops out as a default, and 100 is below 128, so it takes one varint
		/// byte.
		/// </summary>
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Ret
				if (this.Ret != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.Ret);
				}
			}
			{ // TicketNum
				if (this.TicketNum != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.TicketNum);
				}
			}
			{ // DiamondsNum
				if (this.DiamondsNum != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.DiamondsNum);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}

			return size;
		}
		
		/// <summary>
		/// All four fields return to their defaults, so a cleared struct encodes to zero bytes.
		/// </summary>
		public void Clear()
		{{
				if (this.Ret != 0)
				{
					this.Ret = 0;
				}
			}{
				if (this.TicketNum != 0)
				{
					this.TicketNum = 0;
				}
			}{
				if (this.DiamondsNum != 0)
				{
					this.DiamondsNum = 0;
				}
			}{
				if (this.ArenaType != ArenaType.None)
				{
					this.ArenaType = ArenaType.None;
				}
			}
		}

		public void CopyFrom(ref CSArenaBuyChallengeTicketRes other)
		{
			this.Ret = other.Ret;
			this.TicketNum = other.TicketNum;
			this.DiamondsNum = other.DiamondsNum;
			this.ArenaType = other.ArenaType;
		}

		/// <summary>
		/// Tag bytes match the request's (8, 16, 24, 32), but field 1 here means Ret, so a payload
		/// must be decoded with the struct it was written from.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			{ // Ret
				if (this.Ret != 0)
				{
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt32(this.Ret);
				}
			}
			{ // TicketNum
				if (this.TicketNum != 0)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteInt32(this.TicketNum);
				}
			}
			{ // DiamondsNum
				if (this.DiamondsNum != 0)
				{
					output.WriteTag(3, WireFormat.WireType.Varint);
					output.WriteInt32(this.DiamondsNum);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(4, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
		}

		/// <summary>
		/// Tag 8 here fills Ret; the same bytes read through the request struct would land in Uid
		/// instead.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8/*1:Ret*/:
					{{
							this.Ret = input.ReadInt32();
						}break;
					}
					case 16/*2:TicketNum*/:
					{{
							this.TicketNum = input.ReadInt32();
						}break;
					}
					case 24/*3:DiamondsNum*/:
					{{
							this.DiamondsNum = input.ReadInt32();
						}break;
					}
					case 32/*4:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Scalars print with a trailing comma, and the enum line closes the braces.
		/// </summary>
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			format.WriteLine("TicketNum : " + this.TicketNum.ToString() + ",");
			format.WriteLine("DiamondsNum : " + this.DiamondsNum.ToString() + ",");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + ") }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Holds two varint fields, Id as field 1 and ArenaType as field 2. With both at default the
	/// message is zero bytes long; ReadFrom then returns at once and changes nothing.
	/// </summary>
	public struct CSArenaGameRanklistReq : IStructMessage<CSArenaGameRanklistReq>
	{
		public const int SizeOf = 8;

		public System.Int32 Id;
		public ArenaType ArenaType;
		public static StructMessageParser<CSArenaGameRanklistReq> Parser = new StructMessageParser<CSArenaGameRanklistReq>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaGameRanklistReq";
		}
		
		/// <summary>
		/// Values of 128 and above take a second varint byte, so Id = 200 adds 1 + 2 = 3 before
		/// ArenaType is counted.
		/// </summary>
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Id
				if (this.Id != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.Id);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}

			return size;
		}
		
		public void Clear()
		{{
				if (this.Id != 0)
				{
					this.Id = 0;
				}
			}{
				if (this.ArenaType != ArenaType.None)
				{
					this.ArenaType = ArenaType.None;
				}
			}
		}

		public void CopyFrom(ref CSArenaGameRanklistReq other)
		{
			this.Id = other.Id;
			this.ArenaType = other.ArenaType;
		}

		public void WriteTo(CodedOutputStream output)
		{
			{ // Id
				if (this.Id != 0)
				{
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt32(this.Id);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
		}

		/// <summary>
		/// Tag 16 here is ArenaType; in the ticket structs the same tag belongs to TicketNum.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8/*1:Id*/:
					{{
							this.Id = input.ReadInt32();
						}break;
					}
					case 16/*2:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Id : " + this.Id.ToString() + ",");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + ") }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Pairs two scalars with a repeated Ranklist at field 3 and a nested PeakSelf at field 4.
	/// SizeOf is 75232, and CopyFrom takes other by ref, so no such copy is made to pass it.
	/// </summary>
	public struct CSArenaGameRanklistRes : IStructMessage<CSArenaGameRanklistRes>
	{
		public const int SizeOf = 75232;

		public System.Int32 Ret;
		public ArenaType ArenaType;
		public RepeatedSimpleArenaDefenceData_50 Ranklist;
		public ArenaPeakMatchInfoSelf PeakSelf;
		public static StructMessageParser<CSArenaGameRanklistRes> Parser = new StructMessageParser<CSArenaGameRanklistRes>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaGameRanklistRes";
		}
		
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Ret
				if (this.Ret != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.Ret);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}
			{ // Ranklist
				// Tag 26 is 3 << 3 | 2, field 3 length-delimited; an empty list contributes
				// nothing to the total.
				if (this.Ranklist.GetCount() != 0)
				{
					size += this.Ranklist.CalculateSize(26);
				}
			}
			{ // PeakSelf
				// PeakSelf at size 0 is omitted, so a receiver sees it only as whatever value its
				// struct already held.
				var subSize = this.PeakSelf.CalculateSize();
				if (subSize != 0)
				{
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}

			return size;
		}
		
		public void Clear()
		{{
				if (this.Ret != 0)
				{
					this.Ret = 0;
				}
			}{
				if (this.ArenaType != ArenaType.None)
				{
					this.ArenaType = ArenaType.None;
				}
			}
			// The list and the nested message are reset through their own Clear.
			this.Ranklist.Clear();
			this.PeakSelf.Clear();
		}

		public void CopyFrom(ref CSArenaGameRanklistRes other)
		{
			this.Ret = other.Ret;
			this.ArenaType = other.ArenaType;
			this.Ranklist.CopyFrom(ref other.Ranklist);
			this.PeakSelf.CopyFrom(ref other.PeakSelf);
		}

		public void WriteTo(CodedOutputStream output)
		{
			{ // Ret
				if (this.Ret != 0)
				{
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt32(this.Ret);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
			{ // Ranklist
				if (this.Ranklist.GetCount() != 0)
				{
					// The list is written between ArenaType and PeakSelf to keep ascending field
					// order; ReadFrom accepts fields in any order, but CalculateSize and WriteTo
					// must cover the same ones.
					this.Ranklist.WriteTo(output, 26);
				}
			}
			{ // PeakSelf
				var subSize = this.PeakSelf.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(4, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.PeakSelf.WriteTo(output);
				}
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8/*1:Ret*/:
					{{
							this.Ret = input.ReadInt32();
						}break;
					}
					case 16/*2:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					case 26/*3:Ranklist*/:
					{
						// Every occurrence of tag 26 goes to the container with that tag.
						this.Ranklist.ReadFrom(input, 26);
						break;
					}
					// 34 is 4 << 3 | 2, PeakSelf as a length-delimited field.
					case 34/*4:PeakSelf*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							this.PeakSelf.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							// Restores the enclosing limit so the loop can go on reading fields
							// after PeakSelf.
							input.PopLimit(oldLimit);
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Ret : " + this.Ret.ToString() + ",");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + "),");
			format.WriteLine("Ranklist : " + this.Ranklist.ToString() + ",");
			format.WriteLine("PeakSelf : " + this.PeakSelf.ToString() + "");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// A single nested message as field 1. When Info's CalculateSize is 0, the whole notify encodes
	/// to zero bytes.
	/// </summary>
	public struct CSArenaDefenceNotify : IStructMessage<CSArenaDefenceNotify>
	{
		public const int SizeOf = 2360;

		public RecordBaseInfo Info;
		public static StructMessageParser<CSArenaDefenceNotify> Parser = new StructMessageParser<CSArenaDefenceNotify>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaDefenceNotify";
		}
		
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Info
				var subSize = this.Info.CalculateSize();
				if (subSize != 0)
				{
					// A 200-byte Info body needs a two-byte length varint, giving 1 + 2 + 200 =
					// 203.
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}

			return size;
		}
		
		public void Clear()
		{
			this.Info.Clear();
		}

		public void CopyFrom(ref CSArenaDefenceNotify other)
		{
			this.Info.CopyFrom(ref other.Info);
		}

		public void WriteTo(CodedOutputStream output)
		{
			{ // Info
				var subSize = this.Info.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(1, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.Info.WriteTo(output);
				}
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Tag 10 is 1 << 3 | 2, field 1 length-delimited.
					case 10/*1:Info*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							// Info is read into its current value without a Clear, so the caller
							// should reset this struct before reading a fresh message.
							this.Info.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							// Without this, the loop would stay bounded by Info's length and miss
							// any later field.
							input.PopLimit(oldLimit);
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Info : " + this.Info.ToString() + "");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Same single-field shape as CSArenaDefenceNotify, with an ArenaRankChange as field 1.
	/// </summary>
	public struct CSArenaRankChangeNotify : IStructMessage<CSArenaRankChangeNotify>
	{
		public const int SizeOf = 24;

		public ArenaRankChange Data;
		public static StructMessageParser<CSArenaRankChangeNotify> Parser = new StructMessageParser<CSArenaRankChangeNotify>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaRankChangeNotify";
		}
		
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // Data
				var subSize = this.Data.CalculateSize();
				if (subSize != 0)
				{
					// A body under 128 bytes gets a one-byte length prefix: 12 bytes of Data make
					// 1 + 1 + 12 = 14.
					size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
				}
			}

			return size;
		}
		
		public void Clear()
		{
			this.Data.Clear();
		}

		public void CopyFrom(ref CSArenaRankChangeNotify other)
		{
			this.Data.CopyFrom(ref other.Data);
		}

		public void WriteTo(CodedOutputStream output)
		{
			{ // Data
				var subSize = this.Data.CalculateSize();
				if (subSize != 0)
				{
					output.WriteTag(1, WireFormat.WireType.LengthDelimited);
					output.WriteLength(subSize);
					this.Data.WriteTo(output);
				}
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10/*1:Data*/:
					{
						var subSize = input.ReadLength();
						var oldLimit = input.PushLimit(subSize);{
							// Data is read without a prior Clear, so values from an earlier read
							// survive where this input omits them.
							this.Data.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// Check that we've read exactly as much data as expected.
							if (!input.ReachedLimit)
							{
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldLimit);
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Data : " + this.Data.ToString() + "");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Three varint fields numbered 1 to 3. ArenaType is field 3 here, while other structs in this
	/// file use 2, 4 or 11, so its number cannot be assumed from the name.
	/// </summary>
	public struct CSArenaRankListUpdateNotify : IStructMessage<CSArenaRankListUpdateNotify>
	{
		public const int SizeOf = 16;

		public System.Int32 RealmId;
		public System.Int32 ArenaGroupId;
		public ArenaType ArenaType;
		public static StructMessageParser<CSArenaRankListUpdateNotify> Parser = new StructMessageParser<CSArenaRankListUpdateNotify>();

		#region IMessage
		public System.Int32 StructSizeof()
		{
			return SizeOf;
		}
		
		public System.String GetName()
		{
			return "CSArenaRankListUpdateNotify";
		}
		
		/// <summary>
		/// RealmId = 1, ArenaGroupId = 0 and a non-default ArenaType whose value is below 128 give
		/// 2 + 0 + 2 = 4 bytes.
		/// </summary>
		public System.Int32 CalculateSize()
		{
			var size = 0;{ // RealmId
				if (this.RealmId != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.RealmId);
				}
			}
			{ // ArenaGroupId
				if (this.ArenaGroupId != 0)
				{
					size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					size += 1 + WireFormat.ComputeEnumSize((System.Int32) this.ArenaType);
				}
			}

			return size;
		}
		
		/// <summary>
		/// After Clear all three fields are at defaults and CalculateSize returns 0.
		/// </summary>
		public void Clear()
		{{
				if (this.RealmId != 0)
				{
					this.RealmId = 0;
				}
			}{
				if (this.ArenaGroupId != 0)
				{
					this.ArenaGroupId = 0;
				}
			}{
				if (this.ArenaType != ArenaType.None)
				{
					this.ArenaType = ArenaType.None;
				}
			}
		}

		public void CopyFrom(ref CSArenaRankListUpdateNotify other)
		{
			this.RealmId = other.RealmId;
			this.ArenaGroupId = other.ArenaGroupId;
			this.ArenaType = other.ArenaType;
		}

		/// <summary>
		/// Tag bytes are 8, 16 and 24, matching the cases in ReadFrom.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			{ // RealmId
				if (this.RealmId != 0)
				{
					output.WriteTag(1, WireFormat.WireType.Varint);
					output.WriteInt32(this.RealmId);
				}
			}
			{ // ArenaGroupId
				if (this.ArenaGroupId != 0)
				{
					output.WriteTag(2, WireFormat.WireType.Varint);
					output.WriteInt32(this.ArenaGroupId);
				}
			}
			{ // ArenaType
				if (this.ArenaType != ArenaType.None)
				{
					output.WriteTag(3, WireFormat.WireType.Varint);
					output.WriteEnum((System.Int32) this.ArenaType);
				}
			}
		}

		/// <summary>
		/// Case 24 is ArenaType in this struct, whereas 24 in the ticket structs is DiamondsNum; a
		/// label only means something within its own struct.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8/*1:RealmId*/:
					{{
							this.RealmId = input.ReadInt32();
						}break;
					}
					case 16/*2:ArenaGroupId*/:
					{{
							this.ArenaGroupId = input.ReadInt32();
						}break;
					}
					case 24/*3:ArenaType*/:
					{{
							this.ArenaType = (ArenaType) input.ReadEnum();
						}break;
					}
					default:input.SkipLastField();break;
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Prints the three fields on separate lines, closing the brace on the ArenaType line.
		/// </summary>
		public override System.String ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
			format.WriteLine("ArenaGroupId : " + this.ArenaGroupId.ToString() + ",");
			format.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((System.Int32)this.ArenaType).ToString() + ") }");
			format.Outdent();
			return format.ToString();
		}
	}
}
