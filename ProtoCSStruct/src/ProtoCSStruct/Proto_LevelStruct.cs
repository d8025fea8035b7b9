/*
 * Defines fixed-layout value-type records for level awards, shop purchase state, currency change
 * history, per-role data and mail, each able to serialize itself in protobuf wire format. Each
 * struct follows the same cycle. CalculateSize walks the fields to predict the encoded byte count,
 * and WriteTo emits a tag and value for every field that is non-zero or non-empty. ReadFrom loops
 * over tags, assigns matching fields and skips unknown ones. Nested records travel through typed
 * repeated collections and fixed-size string holders, which receive the field tag so they can
 * size, write and read their own entries. Because zero values are never written, a decoded record
 * only shows the non-zero fields that were present in the input.
 */
using System;

namespace ProtoCSStruct
{
	#region messages

	/// <summary>
	/// Pair of a level number and its reward status, encoded as protobuf fields 1 and 2; SizeOf 8
	/// matches its two 4-byte ints.
	/// </summary>
	public struct LevelAward: IStructMessage<LevelAward>
	{
		public const int SizeOf = 8;

		public int Level;               // 等级
		public int AwardStatus;         // 当前奖励状态

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "LevelAward";
		}

		/// <summary>
		/// Sums one tag byte plus the varint length for each non-zero field, mirroring WriteTo so
		/// the two stay in step. Example: Level 300 needs a two-byte varint, so the field costs 3
		/// bytes; a negative value is sign-extended by ComputeInt32Size to 10 bytes, giving 11.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Level != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (AwardStatus != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(AwardStatus);
			}
			return size;
		}

		/// <summary>
		/// Resets both fields to zero; the non-zero guard leaves the result identical to an
		/// unconditional assignment.
		/// </summary>
		public void Clear()
		{
			if (Level != 0)
			{
				Level = 0;
			}
			if (AwardStatus != 0)
			{
				AwardStatus = 0;
			}
		}

		public void CopyFrom(ref LevelAward other)
		{
			this.Level = other.Level;
			this.AwardStatus = other.AwardStatus;
		}

		/// <summary>
		/// Tag 8 is field 1 with varint wire type ((1 &lt;&lt; 3) | 0) and tag 16 is field 2. Zero
		/// fields are left out entirely, so a record with both fields zero encodes to no bytes.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Level != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Level);
			}
			if (AwardStatus != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(AwardStatus);
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks the end of the input or of a limit
		/// pushed by an enclosing reader. Fields whose tags do not appear keep whatever value they
		/// held before, so reusing an instance needs a Clear first; unknown tags are skipped rather
		/// than rejected.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8: // Level
				{
						Level = input.ReadInt32();
						break;
					}
				case 16: // AwardStatus
				{
						AwardStatus = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Shared parser instance for this struct type.
		/// </summary>
		public static StructMessageParser<LevelAward> Parser = new StructMessageParser<LevelAward>();

		/// <summary>
		/// Builds an indented brace block; the closing brace is appended to the last field's line
		/// rather than written on a line of its own.
		/// </summary>
		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Level : " + Level + ",");
			format.WriteLine("AwardStatus : " + AwardStatus.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Level together with a purchase count and a purchasable status, encoded as varint fields 1 to
	/// 3.
	/// </summary>
	public struct ShopData: IStructMessage<ShopData>
	{
		public const int SizeOf = 16;

		public int Level;               // 等级
		public int ShopCount;           // 购买次数
		public int ShopStatus;          // 当前商店可购买状态

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "ShopData";
		}

		/// <summary>
		/// Same per-field rule as LevelAward: one tag byte plus the varint size for each non-zero
		/// int, so three fields of value 1 give 6 bytes and an all-zero record gives 0.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Level != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (ShopCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ShopCount);
			}
			if (ShopStatus != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ShopStatus);
			}
			return size;
		}

		public void Clear()
		{
			if (Level != 0)
			{
				Level = 0;
			}
			if (ShopCount != 0)
			{
				ShopCount = 0;
			}
			if (ShopStatus != 0)
			{
				ShopStatus = 0;
			}
		}

		public void CopyFrom(ref ShopData other)
		{
			this.Level = other.Level;
			this.ShopCount = other.ShopCount;
			this.ShopStatus = other.ShopStatus;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Level != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Level);
			}
			if (ShopCount != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ShopCount);
			}
			if (ShopStatus != 0)
			{
				// Tag 24 is field 3 with varint wire type.
				output.WriteTag(24);
				output.WriteInt32(ShopStatus);
			}
		}

		/// <summary>
		/// Fields missing from the input keep their prior values; ReadFrom itself does not reset
		/// the struct.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8: // Level
				{
						Level = input.ReadInt32();
						break;
					}
				case 16: // ShopCount
				{
						ShopCount = input.ReadInt32();
						break;
					}
				case 24: // ShopStatus
				{
						ShopStatus = input.ReadInt32();
						break;
					}
				}
			}
		}

		public static StructMessageParser<ShopData> Parser = new StructMessageParser<ShopData>();

		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Level : " + Level + ",");
			format.WriteLine("ShopCount : " + ShopCount + ",");
			format.WriteLine("ShopStatus : " + ShopStatus.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Groups three repeated collections of the two records above. Every field is length-delimited,
	/// so tags 10, 18 and 26 encode fields 1, 2 and 3 with wire type 2.
	/// </summary>
	public struct DBLevelData: IStructMessage<DBLevelData>
	{
		public const int SizeOf = 1432;

		public RepeatedLevelAward_128 LevelAward; // 等级奖励数据
		public RepeatedLevelAward_16 VipLevelAward; // VIP等级奖励数据
		public RepeatedShopData_16 VipShopData; // VIP商店数据

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBLevelData";
		}

		/// <summary>
		/// Each collection is passed its tag so it can size the tag alongside its entries. An empty
		/// collection contributes nothing here and is not written by WriteTo either.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (LevelAward.GetCount() != 0)
			{
				size += LevelAward.CalculateSize(10);
			}
			if (VipLevelAward.GetCount() != 0)
			{
				size += VipLevelAward.CalculateSize(18);
			}
			if (VipShopData.GetCount() != 0)
			{
				size += VipShopData.CalculateSize(26);
			}
			return size;
		}

		/// <summary>
		/// Delegates to each collection's Clear unconditionally, unlike the scalar structs, which
		/// zero individual fields.
		/// </summary>
		public void Clear()
		{
			LevelAward.Clear();
			VipLevelAward.Clear();
			VipShopData.Clear();
		}

		/// <summary>
		/// Copies through each collection's CopyFrom by reference instead of assigning the whole
		/// struct field.
		/// </summary>
		public void CopyFrom(ref DBLevelData other)
		{
			this.LevelAward.CopyFrom(ref other.LevelAward);
			this.VipLevelAward.CopyFrom(ref other.VipLevelAward);
			this.VipShopData.CopyFrom(ref other.VipShopData);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (LevelAward.GetCount() != 0)
			{
				LevelAward.WriteTo(output, 10);
			}
			if (VipLevelAward.GetCount() != 0)
			{
				VipLevelAward.WriteTo(output, 18);
			}
			if (VipShopData.GetCount() != 0)
			{
				VipShopData.WriteTo(output, 26);
			}
		}

		/// <summary>
		/// Each matching tag hands the stream and the same tag to the collection's ReadFrom. The
		/// loop keeps running afterwards, so entries for one collection may arrive in several
		/// places in the input.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 10: // LevelAward
				{
						LevelAward.ReadFrom(input, 10);
						break;
					}
				case 18: // VipLevelAward
				{
						VipLevelAward.ReadFrom(input, 18);
						break;
					}
				case 26: // VipShopData
				{
						VipShopData.ReadFrom(input, 26);
						break;
					}
				}
			}
		}

		public static StructMessageParser<DBLevelData> Parser = new StructMessageParser<DBLevelData>();

		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("LevelAward : " + LevelAward.ToString() + ",");
			format.WriteLine("VipLevelAward : " + VipLevelAward.ToString() + ",");
			format.WriteLine("VipShopData : " + VipShopData.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	// 货币变化记录
	public struct DBBagChangeRecord: IStructMessage<DBBagChangeRecord>
	{
		/// <summary>
		/// Currency change entry of five varint fields. SizeOf 40 matches sequential layout with
		/// natural alignment: int 4 plus 4 padding, two longs 16, int 4 plus 4 padding, long 8.
		/// </summary>
		public const int SizeOf = 40;

		public int Type;                // 传到前台显示的类型
		public long ChangeValue;        // 变化值
		public long NewValue;           // 变化后新值
		public int Reason;              // 变化原因
		public long ChangeTime;         // 变化时间（UNIX的Millisecond）

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBBagChangeRecord";
		}

		/// <summary>
		/// ChangeValue, NewValue and ChangeTime use 64-bit varint sizing, so a value of 1000 needs
		/// 2 bytes and the field 3. Any negative value takes the 10-byte maximum plus its tag.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Type != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			if (ChangeValue != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(ChangeValue);
			}
			if (NewValue != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(NewValue);
			}
			if (Reason != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Reason);
			}
			if (ChangeTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(ChangeTime);
			}
			return size;
		}

		public void Clear()
		{
			if (Type != 0)
			{
				Type = 0;
			}
			if (ChangeValue != 0)
			{
				ChangeValue = 0;
			}
			if (NewValue != 0)
			{
				NewValue = 0;
			}
			if (Reason != 0)
			{
				Reason = 0;
			}
			if (ChangeTime != 0)
			{
				ChangeTime = 0;
			}
		}

		public void CopyFrom(ref DBBagChangeRecord other)
		{
			this.Type = other.Type;
			this.ChangeValue = other.ChangeValue;
			this.NewValue = other.NewValue;
			this.Reason = other.Reason;
			this.ChangeTime = other.ChangeTime;
		}

		/// <summary>
		/// Field numbers 1 to 5 map to tags 8, 16, 24, 32 and 40, all varint; int and long fields
		/// differ only in the writer call.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Type != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Type);
			}
			if (ChangeValue != 0)
			{
				output.WriteTag(16);
				output.WriteInt64(ChangeValue);
			}
			if (NewValue != 0)
			{
				output.WriteTag(24);
				output.WriteInt64(NewValue);
			}
			if (Reason != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Reason);
			}
			if (ChangeTime != 0)
			{
				output.WriteTag(40);
				output.WriteInt64(ChangeTime);
			}
		}

		/// <summary>
		/// Same tag loop as the other structs. A record whose fields were all zero arrives as an
		/// empty payload and leaves the target untouched.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8: // Type
				{
						Type = input.ReadInt32();
						break;
					}
				case 16: // ChangeValue
				{
						ChangeValue = input.ReadInt64();
						break;
					}
				case 24: // NewValue
				{
						NewValue = input.ReadInt64();
						break;
					}
				case 32: // Reason
				{
						Reason = input.ReadInt32();
						break;
					}
				case 40: // ChangeTime
				{
						ChangeTime = input.ReadInt64();
						break;
					}
				}
			}
		}

		public static StructMessageParser<DBBagChangeRecord> Parser = new StructMessageParser<DBBagChangeRecord>();

		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Type : " + Type + ",");
			format.WriteLine("ChangeValue : " + ChangeValue + ",");
			format.WriteLine("NewValue : " + NewValue + ",");
			format.WriteLine("Reason : " + Reason + ",");
			format.WriteLine("ChangeTime : " + ChangeTime.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Per-role data with a check value, a client string, 64 client flag bits and a list of
	/// currency change records. Its field numbers start at 2, so no tag 8 appears.
	/// </summary>
	public struct DBRoleUnimportanceData: IStructMessage<DBRoleUnimportanceData>
	{
		public const int SizeOf = 8240;

		public int MagicNum;            // 数据校验值
		public FixedStructString64 ClientData; // 客户端数据
		public ulong ClientBitFlag;     // 客户端使用的64位标记记录
		public RepeatedDBBagChangeRecord_202 DBBagChangeRecordList; // 货币变化记录列表

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBRoleUnimportanceData";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (MagicNum != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MagicNum);
			}
			// One byte for tag 26, then the payload size from ClientData plus its varint length
			// prefix; for example, 20 bytes of data cost 1 + 1 + 20 = 22.
			if (ClientData.Length != 0)
			{
				var dataSize = this.ClientData.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			// ClientBitFlag is unsigned, so a set top bit pushes the varint to its 10-byte
			// maximum.
			if (ClientBitFlag != 0)
			{
				size += 1 + WireFormat.ComputeUInt64Size(ClientBitFlag);
			}
			if (DBBagChangeRecordList.GetCount() != 0)
			{
				size += DBBagChangeRecordList.CalculateSize(42);
			}
			return size;
		}

		/// <summary>
		/// ClientData and the list are always cleared; only the scalar fields are guarded by a zero
		/// check.
		/// </summary>
		public void Clear()
		{
			if (MagicNum != 0)
			{
				MagicNum = 0;
			}
			ClientData.Clear();
			if (ClientBitFlag != 0)
			{
				ClientBitFlag = 0;
			}
			DBBagChangeRecordList.Clear();
		}

		public void CopyFrom(ref DBRoleUnimportanceData other)
		{
			this.MagicNum = other.MagicNum;
			this.ClientData.CopyFrom(ref other.ClientData);
			this.ClientBitFlag = other.ClientBitFlag;
			this.DBBagChangeRecordList.CopyFrom(ref other.DBBagChangeRecordList);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MagicNum != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(MagicNum);
			}
			// CalculateSize counts a length prefix for this field that is not written here, so
			// ClientData.WriteTo has to emit the prefix and the bytes for the two to agree.
			if (ClientData.Length != 0)
			{
				output.WriteTag(26);
				this.ClientData.WriteTo(output);
			}
			if (ClientBitFlag != 0)
			{
				output.WriteTag(32);
				output.WriteUInt64(ClientBitFlag);
			}
			// Tag 42 is field 5, length-delimited; field 4 is the varint at tag 32.
			if (DBBagChangeRecordList.GetCount() != 0)
			{
				DBBagChangeRecordList.WriteTo(output, 42);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 16: // MagicNum
				{
						MagicNum = input.ReadInt32();
						break;
					}
				case 26: // ClientData
				{
						// Any failure while reading the string is rethrown as
						// InvalidProtocolBufferException naming the field. Only the original
						// message text is kept, not the original exception or its stack.
						try
						{
							this.ClientData.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBRoleUnimportanceData.ClientData] parse error, " + e.Message);
						}
						break;
					}
				case 32: // ClientBitFlag
				{
						ClientBitFlag = input.ReadUInt64();
						break;
					}
				case 42: // DBBagChangeRecordList
				{
						DBBagChangeRecordList.ReadFrom(input, 42);
						break;
					}
				}
			}
		}

		public static StructMessageParser<DBRoleUnimportanceData> Parser = new StructMessageParser<DBRoleUnimportanceData>();

		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("MagicNum : " + MagicNum + ",");
			format.WriteLine("ClientData : \"" + ClientData.ToString() + "\",");
			format.WriteLine("ClientBitFlag : " + ClientBitFlag + ",");
			format.WriteLine("DBBagChangeRecordList : " + DBBagChangeRecordList.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

	/// <summary>
	/// Mail record with sender details, text, attached currency and goods, generic parameters, a
	/// nested log record, status, a realm list and timestamps. These are spread over protobuf
	/// fields 1 to 25, with no field 13.
	/// </summary>
	public struct DBMail: IStructMessage<DBMail>
	{
		public const int SizeOf = 5184;

		public long Uid;                // 邮件唯一ID
		public uint MailID;             // 邮件模板ID
		public int MailType;            // 邮件类型
		public long SenderUid;          // 发送者UID
		public FixedStructString32 SenderName; // 发送者名字
		public FixedStructString32 SenderIcon; // 发送者头像（URL）
		public long SendTime;           // 发送时间（UNIX的Millisecond）
		public FixedStructString64 Title; // 邮件标题
		public FixedStructString1024 Content; // 邮件内容
		public long GetItemTime;        // 领取附件时间（UNIX的Millisecond）
		public RepeatedIDValue64_4 AddCurrency; // 添加的货币
		public RepeatedTypeIDValue32_12 AddGoods; // 添加的物品
		public long InsertUniqueID;     // 写入时的唯一值
		public long DeleteTime;         // 删除邮件时间
		public long Param1;             // 邮件扩展参数1
		public long Param2;             // 邮件扩展参数2
		public FixedStructString32 ParamStr1; // 邮件扩展字符串参数1
		public long Param3;             // 邮件扩展参数3
		public long Param4;             // 邮件扩展参数4
		public long Param5;             // 邮件扩展参数5
		public RecordBaseInfo Reconrd;  // 邮件日志用的基础信息
		public uint Status;             // 邮件状态
		public RepeatedInt_6 Realmlist; // 区服列表
		public long ExpirationTime;     // 邮件过期时间

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBMail";
		}

		/// <summary>
		/// Fields 1 to 15 have tags below 128 and fit in one varint byte, so they add 1. From
		/// Param1 (field 16, tag 128) on, every tag needs two bytes, which is why the constant
		/// becomes 2.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Uid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			if (MailID != 0)
			{
				size += 1 + WireFormat.ComputeUInt32Size(MailID);
			}
			if (MailType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MailType);
			}
			if (SenderUid != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(SenderUid);
			}
			if (SenderName.Length != 0)
			{
				var dataSize = this.SenderName.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (SenderIcon.Length != 0)
			{
				var dataSize = this.SenderIcon.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (SendTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(SendTime);
			}
			if (Title.Length != 0)
			{
				var dataSize = this.Title.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (Content.Length != 0)
			{
				var dataSize = this.Content.CalculateSize();
				size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (GetItemTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(GetItemTime);
			}
			if (AddCurrency.GetCount() != 0)
			{
				size += AddCurrency.CalculateSize(90);
			}
			if (AddGoods.GetCount() != 0)
			{
				size += AddGoods.CalculateSize(98);
			}
			if (InsertUniqueID != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(InsertUniqueID);
			}
			if (DeleteTime != 0)
			{
				size += 1 + WireFormat.ComputeInt64Size(DeleteTime);
			}
			if (Param1 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(Param1);
			}
			if (Param2 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(Param2);
			}
			if (ParamStr1.Length != 0)
			{
				var dataSize = this.ParamStr1.CalculateSize();
				size += 2 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (Param3 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(Param3);
			}
			if (Param4 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(Param4);
			}
			if (Param5 != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(Param5);
			}
			// The nested record has no presence flag, so it counts only when its encoded size is
			// non-zero, and it is measured twice, once for the test and once for the length. A
			// record encoding to 10 bytes adds 2 + 10 + 1 = 13.
			if (Reconrd.CalculateSize() != 0)
			{
				var dataSize = this.Reconrd.CalculateSize();
				size += 2 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (Status != 0)
			{
				size += 2 + WireFormat.ComputeUInt32Size(Status);
			}
			// Tag 194 is field 24 with wire type 2, the wire type protobuf uses for packed
			// repeated scalars.
			if (Realmlist.GetCount() != 0)
			{
				size += Realmlist.CalculateSize(194);
			}
			if (ExpirationTime != 0)
			{
				size += 2 + WireFormat.ComputeInt64Size(ExpirationTime);
			}
			return size;
		}

		/// <summary>
		/// Resets every field: scalars to zero, and strings, collections and Reconrd through their
		/// own Clear.
		/// </summary>
		public void Clear()
		{
			if (Uid != 0)
			{
				Uid = 0;
			}
			if (MailID != 0)
			{
				MailID = 0;
			}
			if (MailType != 0)
			{
				MailType = 0;
			}
			if (SenderUid != 0)
			{
				SenderUid = 0;
			}
			SenderName.Clear();
			SenderIcon.Clear();
			if (SendTime != 0)
			{
				SendTime = 0;
			}
			Title.Clear();
			Content.Clear();
			if (GetItemTime != 0)
			{
				GetItemTime = 0;
			}
			AddCurrency.Clear();
			AddGoods.Clear();
			if (InsertUniqueID != 0)
			{
				InsertUniqueID = 0;
			}
			if (DeleteTime != 0)
			{
				DeleteTime = 0;
			}
			if (Param1 != 0)
			{
				Param1 = 0;
			}
			if (Param2 != 0)
			{
				Param2 = 0;
			}
			ParamStr1.Clear();
			if (Param3 != 0)
			{
				Param3 = 0;
			}
			if (Param4 != 0)
			{
				Param4 = 0;
			}
			if (Param5 != 0)
			{
				Param5 = 0;
			}
			Reconrd.Clear();
			if (Status != 0)
			{
				Status = 0;
			}
			Realmlist.Clear();
			if (ExpirationTime != 0)
			{
				ExpirationTime = 0;
			}
		}

		/// <summary>
		/// Assigns all 24 fields; strings, collections and Reconrd copy through their own CopyFrom
		/// by reference.
		/// </summary>
		public void CopyFrom(ref DBMail other)
		{
			this.Uid = other.Uid;
			this.MailID = other.MailID;
			this.MailType = other.MailType;
			this.SenderUid = other.SenderUid;
			this.SenderName.CopyFrom(ref other.SenderName);
			this.SenderIcon.CopyFrom(ref other.SenderIcon);
			this.SendTime = other.SendTime;
			this.Title.CopyFrom(ref other.Title);
			this.Content.CopyFrom(ref other.Content);
			this.GetItemTime = other.GetItemTime;
			this.AddCurrency.CopyFrom(ref other.AddCurrency);
			this.AddGoods.CopyFrom(ref other.AddGoods);
			this.InsertUniqueID = other.InsertUniqueID;
			this.DeleteTime = other.DeleteTime;
			this.Param1 = other.Param1;
			this.Param2 = other.Param2;
			this.ParamStr1.CopyFrom(ref other.ParamStr1);
			this.Param3 = other.Param3;
			this.Param4 = other.Param4;
			this.Param5 = other.Param5;
			this.Reconrd.CopyFrom(ref other.Reconrd);
			this.Status = other.Status;
			this.Realmlist.CopyFrom(ref other.Realmlist);
			this.ExpirationTime = other.ExpirationTime;
		}

		/// <summary>
		/// Fields are written in ascending field-number order, matching CalculateSize term by term.
		/// A new field has to be added here, to CalculateSize and to ReadFrom with the same tag.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Uid != 0)
			{
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
			if (MailID != 0)
			{
				output.WriteTag(16);
				output.WriteUInt32(MailID);
			}
			if (MailType != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(MailType);
			}
			if (SenderUid != 0)
			{
				output.WriteTag(32);
				output.WriteInt64(SenderUid);
			}
			if (SenderName.Length != 0)
			{
				output.WriteTag(42);
				this.SenderName.WriteTo(output);
			}
			if (SenderIcon.Length != 0)
			{
				output.WriteTag(50);
				this.SenderIcon.WriteTo(output);
			}
			if (SendTime != 0)
			{
				output.WriteTag(56);
				output.WriteInt64(SendTime);
			}
			if (Title.Length != 0)
			{
				output.WriteTag(66);
				this.Title.WriteTo(output);
			}
			if (Content.Length != 0)
			{
				output.WriteTag(74);
				this.Content.WriteTo(output);
			}
			if (GetItemTime != 0)
			{
				output.WriteTag(80);
				output.WriteInt64(GetItemTime);
			}
			if (AddCurrency.GetCount() != 0)
			{
				AddCurrency.WriteTo(output, 90);
			}
			if (AddGoods.GetCount() != 0)
			{
				AddGoods.WriteTo(output, 98);
			}
			if (InsertUniqueID != 0)
			{
				output.WriteTag(112);
				output.WriteInt64(InsertUniqueID);
			}
			if (DeleteTime != 0)
			{
				output.WriteTag(120);
				output.WriteInt64(DeleteTime);
			}
			if (Param1 != 0)
			{
				// Tag 128 is field 16, varint; from here on the tags take two bytes on the wire,
				// as counted in CalculateSize.
				output.WriteTag(128);
				output.WriteInt64(Param1);
			}
			if (Param2 != 0)
			{
				output.WriteTag(136);
				output.WriteInt64(Param2);
			}
			if (ParamStr1.Length != 0)
			{
				output.WriteTag(146);
				this.ParamStr1.WriteTo(output);
			}
			if (Param3 != 0)
			{
				output.WriteTag(152);
				output.WriteInt64(Param3);
			}
			if (Param4 != 0)
			{
				output.WriteTag(160);
				output.WriteInt64(Param4);
			}
			if (Param5 != 0)
			{
				output.WriteTag(168);
				output.WriteInt64(Param5);
			}
			// Unlike the string fields, the length prefix for the nested record is written here
			// before Reconrd.WriteTo, using the size Reconrd reports.
			if (Reconrd.CalculateSize() != 0)
			{
				output.WriteTag(178);
				var length = Reconrd.CalculateSize();
				output.WriteLength(length);
				Reconrd.WriteTo(output);
			}
			if (Status != 0)
			{
				output.WriteTag(184);
				output.WriteUInt32(Status);
			}
			if (Realmlist.GetCount() != 0)
			{
				Realmlist.WriteTo(output, 194);
			}
			if (ExpirationTime != 0)
			{
				output.WriteTag(200);
				output.WriteInt64(ExpirationTime);
			}
		}

		/// <summary>
		/// Unknown tags, including any for field 13, are skipped; fields absent from the input keep
		/// their prior values.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{                    
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8: // Uid
				{
						Uid = input.ReadInt64();
						break;
					}
				case 16: // MailID
				{
						MailID = input.ReadUInt32();
						break;
					}
				case 24: // MailType
				{
						MailType = input.ReadInt32();
						break;
					}
				case 32: // SenderUid
				{
						SenderUid = input.ReadInt64();
						break;
					}
				case 42: // SenderName
				{
						// String read failures are rewrapped with the field name, as in the other
						// string cases below.
						try
						{
							this.SenderName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBMail.SenderName] parse error, " + e.Message);
						}
						break;
					}
				case 50: // SenderIcon
				{
						try
						{
							this.SenderIcon.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBMail.SenderIcon] parse error, " + e.Message);
						}
						break;
					}
				case 56: // SendTime
				{
						SendTime = input.ReadInt64();
						break;
					}
				case 66: // Title
				{
						try
						{
							this.Title.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBMail.Title] parse error, " + e.Message);
						}
						break;
					}
				case 74: // Content
				{
						try
						{
							this.Content.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBMail.Content] parse error, " + e.Message);
						}
						break;
					}
				case 80: // GetItemTime
				{
						GetItemTime = input.ReadInt64();
						break;
					}
				case 90: // AddCurrency
				{
						AddCurrency.ReadFrom(input, 90);
						break;
					}
				case 98: // AddGoods
				{
						AddGoods.ReadFrom(input, 98);
						break;
					}
				case 112: // InsertUniqueID
				{
						InsertUniqueID = input.ReadInt64();
						break;
					}
				case 120: // DeleteTime
				{
						DeleteTime = input.ReadInt64();
						break;
					}
				case 128: // Param1
				{
						Param1 = input.ReadInt64();
						break;
					}
				case 136: // Param2
				{
						Param2 = input.ReadInt64();
						break;
					}
				case 146: // ParamStr1
				{
						try
						{
							this.ParamStr1.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException("proto message string field [DBMail.ParamStr1] parse error, " + e.Message);
						}
						break;
					}
				case 152: // Param3
				{
						Param3 = input.ReadInt64();
						break;
					}
				case 160: // Param4
				{
						Param4 = input.ReadInt64();
						break;
					}
				case 168: // Param5
				{
						Param5 = input.ReadInt64();
						break;
					}
				case 178: // Reconrd
				{
						// Reads the nested record's byte length and pushes it as a limit, so the
						// tag loop in Reconrd.ReadFrom stops at the record's end instead of
						// consuming the rest of the mail.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Reconrd.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested read stopped before consuming all the announced bytes, the
						// payload is treated as truncated and parsing fails.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit so the mail's own tag loop can continue past
						// the nested record.
						input.PopLimit(oldLimit);
						break;
					}
				case 184: // Status
				{
						Status = input.ReadUInt32();
						break;
					}
				case 194: // Realmlist
				{
						Realmlist.ReadFrom(input, 194);
						break;
					}
				case 200: // ExpirationTime
				{
						ExpirationTime = input.ReadInt64();
						break;
					}
				}
			}
		}

		public static StructMessageParser<DBMail> Parser = new StructMessageParser<DBMail>();

		/// <summary>
		/// String fields are quoted in the output; collections and Reconrd are rendered by their
		/// own ToString.
		/// </summary>
		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("Uid : " + Uid + ",");
			format.WriteLine("MailID : " + MailID + ",");
			format.WriteLine("MailType : " + MailType + ",");
			format.WriteLine("SenderUid : " + SenderUid + ",");
			format.WriteLine("SenderName : \"" + SenderName.ToString() + "\",");
			format.WriteLine("SenderIcon : \"" + SenderIcon.ToString() + "\",");
			format.WriteLine("SendTime : " + SendTime + ",");
			format.WriteLine("Title : \"" + Title.ToString() + "\",");
			format.WriteLine("Content : \"" + Content.ToString() + "\",");
			format.WriteLine("GetItemTime : " + GetItemTime + ",");
			format.WriteLine("AddCurrency : " + AddCurrency.ToString() + ",");
			format.WriteLine("AddGoods : " + AddGoods.ToString() + ",");
			format.WriteLine("InsertUniqueID : " + InsertUniqueID + ",");
			format.WriteLine("DeleteTime : " + DeleteTime + ",");
			format.WriteLine("Param1 : " + Param1 + ",");
			format.WriteLine("Param2 : " + Param2 + ",");
			format.WriteLine("ParamStr1 : \"" + ParamStr1.ToString() + "\",");
			format.WriteLine("Param3 : " + Param3 + ",");
			format.WriteLine("Param4 : " + Param4 + ",");
			format.WriteLine("Param5 : " + Param5 + ",");
			format.WriteLine("Reconrd : " + Reconrd.ToString());
			format.WriteLine("Status : " + Status + ",");
			format.WriteLine("Realmlist : " + Realmlist.ToString() + ",");
			format.WriteLine("ExpirationTime : " + ExpirationTime.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}
	}

    #endregion
}
