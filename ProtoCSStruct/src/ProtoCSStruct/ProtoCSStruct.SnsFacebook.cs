/*
 * Defines six value-type messages holding account, profile and friend-list fields, each encoding
 * itself to and decoding itself from the protocol buffers wire format through CodedOutputStream
 * and CodedInputStream. In every struct, CalculateSize and WriteTo walk the same fields in the
 * same order and skip the same zero or empty values, so a size computed first matches the bytes
 * later written. ReadFrom pulls tags until the input or the current limit ends, assigns the fields
 * it knows and skips the rest. Nested AccountInfo values are read inside a pushed length limit.
 * Clear, CopyFrom and ToString work field by field, and each struct exposes a static Parser.
 */
using System;

namespace ProtoCSStruct 
{
	/// <summary>
	/// Carries one AccountInfo as field 1 and a repeated friend container as field 2. CopyFrom
	/// takes the source by ref, so the large source value is not copied as an argument.
	/// </summary>
	public struct SSQueryHttpSnsFriendListRes : IStructMessage<SSQueryHttpSnsFriendListRes>
	{
		/// <summary>
		/// Fixed constant returned by StructSizeof; it does not change with field contents, unlike
		/// CalculateSize, which counts encoded bytes.
		/// </summary>
		public const int SizeOf = 39584;
		public AccountInfo                 Account;                  // 账户信息
		public RepeatedSnsFriendInfoAccount_128 Friends;             // 朋友列表
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryHttpSnsFriendListRes";
		}
		
		/// <summary>
		/// Mirrors WriteTo: each present field adds its tag byte, its payload and, for
		/// length-delimited fields, a varint length prefix. The leading 1 is the tag size, which
		/// holds because every tag used here is below 128 and fits in one varint byte. Example: an
		/// Account that encodes to 150 bytes adds 1 + 150 + 2 = 153, since 150 needs two varint
		/// bytes.
		/// </summary>
		public int CalculateSize()
		{
			int totalSize = 0;
			// An AccountInfo that encodes to zero bytes is treated as absent and not counted,
			// matching the same test in WriteTo.
			if (this.Account.CalculateSize() != 0)
			{
				int messageSize = this.Account.CalculateSize();
				totalSize += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
			}
			// The container receives tag 18 (field 2, length-delimited) and counts the tag bytes
			// itself, so no 1 is added here. An empty list contributes nothing.
			if (this.Friends.GetCount() != 0)
			{
				totalSize += this.Friends.CalculateSize(18);
			}
			return totalSize;
		}
		
		/// <summary>
		/// Delegates to the nested members' own Clear methods.
		/// </summary>
		public void Clear()
		{
			this.Account.Clear();
			this.Friends.Clear();
		}
		
		/// <summary>
		/// Copies member by member through the nested CopyFrom methods rather than assigning the
		/// whole struct.
		/// </summary>
		public void CopyFrom(ref SSQueryHttpSnsFriendListRes other)
		{
			this.Account.CopyFrom(ref other.Account);
			this.Friends.CopyFrom(ref other.Friends);
		}
		
		/// <summary>
		/// Writes fields in ascending field-number order with the same presence tests as
		/// CalculateSize. A change to one method must be made to the other, or a size computed
		/// beforehand will disagree with the output.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Account.CalculateSize() != 0)
			{
				// Tag 10 is (1 << 3) | 2: field 1, length-delimited.
				output.WriteTag(10);
				// The nested size is computed again here, after the presence test, and written as
				// a varint prefix before the nested fields so a reader can bound the submessage.
				int messageSize = this.Account.CalculateSize();
				output.WriteLength(messageSize);
				this.Account.WriteTo(output);
			}
			if (this.Friends.GetCount() != 0)
			{
				this.Friends.WriteTo(output, 18);
			}
		}
		
		/// <summary>
		/// Reads until ReadTag returns 0, which marks the end of the input or of a limit pushed by
		/// an enclosing reader. Fields are not cleared first, so a field missing from the input
		/// keeps its earlier value; call Clear before reusing an instance. Tags not listed,
		/// including a known field number with another wire type, are skipped rather than rejected.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 10:
					{//Account
						// The length prefix bounds the nested read: PushLimit makes ReadTag inside
						// AccountInfo.ReadFrom return 0 at the end of the submessage.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.Account.ReadFrom(input);
						// After the nested read, CheckReadEndOfStreamTag runs and the ReachedLimit
						// test rejects a submessage that stopped before consuming its declared
						// length.
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer bound. Without it, the outer loop would see the inner
						// limit and end early.
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{//Friends
						// Each occurrence of tag 18 in the stream is handed to the container
						// together with that tag.
						this.Friends.ReadFrom(input, 18);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Produces a brace-delimited, indented text form. The closing " }" is appended to the last
		/// field line, and Indent before the fields with Outdent after keep the MessageFormat level
		/// balanced.
		/// </summary>
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("Account : " + this.Account.ToString());
			strBuf.WriteLine("Friends : " + this.Friends.ToString() + " }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		/// <summary>
		/// One StructMessageParser per message type, created when the struct's static fields
		/// initialize.
		/// </summary>
		public static StructMessageParser<SSQueryHttpSnsFriendListRes> Parser = new StructMessageParser<SSQueryHttpSnsFriendListRes>();
	}
}

namespace ProtoCSStruct 
{
	/// <summary>
	/// Request carrying an account type as varint field 1 and an account ID as string field 2.
	/// </summary>
	public struct SSQueryDBSnsFriendAccountReq : IStructMessage<SSQueryDBSnsFriendAccountReq>
	{
		public const int SizeOf = 144;
		public int                 AccountType;              // 账户类型
		public FixedStructString64 AccountID;                // 账户ID
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryDBSnsFriendAccountReq";
		}
		
		public int CalculateSize()
		{
			int totalSize = 0;
			// Zero is the default and is left off the wire. A nonzero int32 costs its varint size
			// plus the tag byte. Example: 300 encodes as two varint bytes, giving 3, while a
			// negative value takes ten varint bytes, giving 11.
			if (this.AccountType != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.AccountType);
			}
			// An empty ID is omitted. Otherwise the field counts the tag byte, the string's own
			// CalculateSize and a length prefix; for a string size of 20 that is 1 + 20 + 1 = 22.
			if (this.AccountID.Length != 0)
			{
				int dataSize = this.AccountID.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return totalSize;
		}
		
		public void Clear()
		{
			// Ends with AccountType at zero either way; the test only skips the store when it is
			// already zero.
			if (this.AccountType != 0)
			{
				this.AccountType = 0;
			}
			this.AccountID.Clear();
		}
		
		public void CopyFrom(ref SSQueryDBSnsFriendAccountReq other)
		{
			this.AccountType = other.AccountType;
			this.AccountID.CopyFrom(ref other.AccountID);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (this.AccountType != 0)
			{
				// Tag 8 is (1 << 3) | 0: field 1 as a varint.
				output.WriteTag(8);
				output.WriteInt32(this.AccountType);
			}
			if (this.AccountID.Length != 0)
			{
				// Unlike the nested message case, no WriteLength call appears here. CalculateSize
				// counts a length prefix for this field, so the bytes from the string's WriteTo
				// must include it for the sizes to agree.
				output.WriteTag(18);
				this.AccountID.WriteTo(output);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 8:
					{//AccountType
						// A repeated tag 8 overwrites the earlier value, so the last occurrence
						// wins.
						this.AccountType = input.ReadInt32();
						break;
					}
					case 18:
					{//AccountID
						// Any exception from the fixed-size string read is rethrown as
						// InvalidProtocolBufferException naming this field. Only the inner message
						// text is kept, not the inner exception object.
						try
						{
							this.AccountID.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSQueryDBSnsFriendAccountReq.AccountID] parse error, " + me.Message);
						}
						break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("AccountType : " + this.AccountType.ToString() + ",");
			strBuf.WriteLine("AccountID : \"" + this.AccountID.ToString() + "\" }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		public static StructMessageParser<SSQueryDBSnsFriendAccountReq> Parser = new StructMessageParser<SSQueryDBSnsFriendAccountReq>();
	}
}

namespace ProtoCSStruct 
{
	/// <summary>
	/// Response with six fields numbered 1 to 6 and written in that order, alternating varint and
	/// string: AccountType, AccountID, Uid, Nick, Gender, Icon.
	/// </summary>
	public struct SSQueryDBSnsFriendAccountRes : IStructMessage<SSQueryDBSnsFriendAccountRes>
	{
		public const int SizeOf = 304;
		public int                 AccountType;              // 账户类型
		public FixedStructString64 AccountID;                // 账户ID
		public long                Uid;                      // 玩家Uid
		public FixedStructString32 Nick;                     // 档名
		public int                 Gender;                   // 性别
		public FixedStructString32 Icon;                     // 档名
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryDBSnsFriendAccountRes";
		}
		
		public int CalculateSize()
		{
			int totalSize = 0;
			if (this.AccountType != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.AccountType);
			}
			if (this.AccountID.Length != 0)
			{
				int dataSize = this.AccountID.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Uid != 0)
			{
				// Uid uses the int64 varint size, 1 to 9 bytes for positive values and 10 for
				// negatives, plus the tag byte. Example: Uid 1 costs 2 bytes in all.
				totalSize += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if (this.Nick.Length != 0)
			{
				int dataSize = this.Nick.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Gender != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				int dataSize = this.Icon.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return totalSize;
		}
		
		public void Clear()
		{
			if (this.AccountType != 0)
			{
				this.AccountType = 0;
			}
			this.AccountID.Clear();
			if (this.Uid != 0)
			{
				this.Uid = 0;
			}
			this.Nick.Clear();
			if (this.Gender != 0)
			{
				this.Gender = 0;
			}
			this.Icon.Clear();
		}
		
		/// <summary>
		/// Scalars are assigned directly; the fixed strings copy through their own CopyFrom, taking
		/// the source by ref.
		/// </summary>
		public void CopyFrom(ref SSQueryDBSnsFriendAccountRes other)
		{
			this.AccountType = other.AccountType;
			this.AccountID.CopyFrom(ref other.AccountID);
			this.Uid = other.Uid;
			this.Nick.CopyFrom(ref other.Nick);
			this.Gender = other.Gender;
			this.Icon.CopyFrom(ref other.Icon);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (this.AccountType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.AccountType);
			}
			if (this.AccountID.Length != 0)
			{
				output.WriteTag(18);
				this.AccountID.WriteTo(output);
			}
			if (this.Uid != 0)
			{
				// Tag 24 is (3 << 3) | 0: field 3 as a varint. Nick follows with 34 = (4 << 3) |
				// 2, Gender with 40 = (5 << 3) | 0, and Icon with 50 = (6 << 3) | 2.
				output.WriteTag(24);
				output.WriteInt64(this.Uid);
			}
			if (this.Nick.Length != 0)
			{
				output.WriteTag(34);
				this.Nick.WriteTo(output);
			}
			if (this.Gender != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				output.WriteTag(50);
				this.Icon.WriteTo(output);
			}
		}
		
		/// <summary>
		/// Fields may arrive in any order. The switch compares the full tag, so field 3 sent with a
		/// wire type other than varint does not match 24 and is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 8:
					{//AccountType
						this.AccountType = input.ReadInt32();
						break;
					}
					case 18:
					{//AccountID
						try
						{
							this.AccountID.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSQueryDBSnsFriendAccountRes.AccountID] parse error, " + me.Message);
						}
						break;
					}
					case 24:
					{//Uid
						this.Uid = input.ReadInt64();
						break;
					}
					case 34:
					{//Nick
						try
						{
							this.Nick.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSQueryDBSnsFriendAccountRes.Nick] parse error, " + me.Message);
						}
						break;
					}
					case 40:
					{//Gender
						this.Gender = input.ReadInt32();
						break;
					}
					case 50:
					{//Icon
						try
						{
							this.Icon.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSQueryDBSnsFriendAccountRes.Icon] parse error, " + me.Message);
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// String fields are wrapped in quotes and numbers are not; every line but the last ends
		/// with a comma.
		/// </summary>
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("AccountType : " + this.AccountType.ToString() + ",");
			strBuf.WriteLine("AccountID : \"" + this.AccountID.ToString() + "\",");
			strBuf.WriteLine("Uid : " + this.Uid.ToString() + ",");
			strBuf.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
			strBuf.WriteLine("Gender : " + this.Gender.ToString() + ",");
			strBuf.WriteLine("Icon : \"" + this.Icon.ToString() + "\" }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		public static StructMessageParser<SSQueryDBSnsFriendAccountRes> Parser = new StructMessageParser<SSQueryDBSnsFriendAccountRes>();
	}
}

namespace ProtoCSStruct 
{
	/// <summary>
	/// Request pairing a nested AccountInfo (field 1) with a guest account ID string (field 2).
	/// </summary>
	public struct SSBindGuestFacebookHttpCheckReq : IStructMessage<SSBindGuestFacebookHttpCheckReq>
	{
		public const int SizeOf = 800;
		public AccountInfo         AccountInfo;              // 账户信息
		public FixedStructString64 GuestAccountID;           // 账户ID
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSBindGuestFacebookHttpCheckReq";
		}
		
		public int CalculateSize()
		{
			int totalSize = 0;
			// An AccountInfo that encodes to zero bytes is left out, so a receiver reading it back
			// sees whatever its AccountInfo held before.
			if (this.AccountInfo.CalculateSize() != 0)
			{
				int messageSize = this.AccountInfo.CalculateSize();
				totalSize += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
			}
			if (this.GuestAccountID.Length != 0)
			{
				int dataSize = this.GuestAccountID.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return totalSize;
		}
		
		public void Clear()
		{
			this.AccountInfo.Clear();
			this.GuestAccountID.Clear();
		}
		
		public void CopyFrom(ref SSBindGuestFacebookHttpCheckReq other)
		{
			this.AccountInfo.CopyFrom(ref other.AccountInfo);
			this.GuestAccountID.CopyFrom(ref other.GuestAccountID);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (this.AccountInfo.CalculateSize() != 0)
			{
				output.WriteTag(10);
				int messageSize = this.AccountInfo.CalculateSize();
				output.WriteLength(messageSize);
				this.AccountInfo.WriteTo(output);
			}
			if (this.GuestAccountID.Length != 0)
			{
				output.WriteTag(18);
				this.GuestAccountID.WriteTo(output);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 10:
					{//AccountInfo
						// Same bounded nested read as elsewhere: push the declared length, read,
						// require the limit to be reached, then pop.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 18:
					{//GuestAccountID
						try
						{
							this.GuestAccountID.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookHttpCheckReq.GuestAccountID] parse error, " + me.Message);
						}
						break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
			strBuf.WriteLine("GuestAccountID : \"" + this.GuestAccountID.ToString() + "\" }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		public static StructMessageParser<SSBindGuestFacebookHttpCheckReq> Parser = new StructMessageParser<SSBindGuestFacebookHttpCheckReq>();
	}
}

namespace ProtoCSStruct 
{
	/// <summary>
	/// Response whose field 1 is the int32 Ret. Here AccountInfo is field 2, so its tag is 18, not
	/// the 10 used where AccountInfo comes first.
	/// </summary>
	public struct SSBindGuestFacebookHttpCheckRes : IStructMessage<SSBindGuestFacebookHttpCheckRes>
	{
		public const int SizeOf = 1024;
		public int                 Ret;                      // 是否成功
		public AccountInfo         AccountInfo;              // 账户信息
		public FixedStructString32 Nick;                     // 昵称
		public int                 Gender;                   // 性别
		public FixedStructString32 Icon;                     // 头像地址
		public FixedStructString64 GuestAccountID;           // 账户ID
		public FixedStructString32 Email;                    // 邮箱
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSBindGuestFacebookHttpCheckRes";
		}
		
		public int CalculateSize()
		{
			int totalSize = 0;
			// A zero Ret is never written, so a reader cannot tell an explicit zero from an absent
			// field.
			if (this.Ret != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.AccountInfo.CalculateSize() != 0)
			{
				int messageSize = this.AccountInfo.CalculateSize();
				totalSize += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
			}
			if (this.Nick.Length != 0)
			{
				int dataSize = this.Nick.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Gender != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				int dataSize = this.Icon.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.GuestAccountID.Length != 0)
			{
				int dataSize = this.GuestAccountID.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Email.Length != 0)
			{
				int dataSize = this.Email.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return totalSize;
		}
		
		public void Clear()
		{
			if (this.Ret != 0)
			{
				this.Ret = 0;
			}
			this.AccountInfo.Clear();
			this.Nick.Clear();
			if (this.Gender != 0)
			{
				this.Gender = 0;
			}
			this.Icon.Clear();
			this.GuestAccountID.Clear();
			this.Email.Clear();
		}
		
		public void CopyFrom(ref SSBindGuestFacebookHttpCheckRes other)
		{
			this.Ret = other.Ret;
			this.AccountInfo.CopyFrom(ref other.AccountInfo);
			this.Nick.CopyFrom(ref other.Nick);
			this.Gender = other.Gender;
			this.Icon.CopyFrom(ref other.Icon);
			this.GuestAccountID.CopyFrom(ref other.GuestAccountID);
			this.Email.CopyFrom(ref other.Email);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (this.Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.AccountInfo.CalculateSize() != 0)
			{
				// Tag 18 is (2 << 3) | 2; the case 18 in ReadFrom must keep the same number.
				output.WriteTag(18);
				int messageSize = this.AccountInfo.CalculateSize();
				output.WriteLength(messageSize);
				this.AccountInfo.WriteTo(output);
			}
			if (this.Nick.Length != 0)
			{
				// Tag 26 is (3 << 3) | 2. The following fields use 32 for Gender as a varint, then
				// 42, 50 and 58 for the Icon, GuestAccountID and Email strings at fields 5, 6 and
				// 7.
				output.WriteTag(26);
				this.Nick.WriteTo(output);
			}
			if (this.Gender != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				output.WriteTag(42);
				this.Icon.WriteTo(output);
			}
			if (this.GuestAccountID.Length != 0)
			{
				output.WriteTag(50);
				this.GuestAccountID.WriteTo(output);
			}
			if (this.Email.Length != 0)
			{
				output.WriteTag(58);
				this.Email.WriteTo(output);
			}
		}
		
		/// <summary>
		/// Reads the seven fields in any order; each string read failure is rethrown naming its
		/// field, and unlisted tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 8:
					{//Ret
						this.Ret = input.ReadInt32();
						break;
					}
					// The nested AccountInfo here sits behind tag 18, so a sender using tag 10 for
					// it would have the field skipped by the default case.
					case 18:
					{//AccountInfo
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 26:
					{//Nick
						try
						{
							this.Nick.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookHttpCheckRes.Nick] parse error, " + me.Message);
						}
						break;
					}
					case 32:
					{//Gender
						this.Gender = input.ReadInt32();
						break;
					}
					case 42:
					{//Icon
						try
						{
							this.Icon.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookHttpCheckRes.Icon] parse error, " + me.Message);
						}
						break;
					}
					case 50:
					{//GuestAccountID
						try
						{
							this.GuestAccountID.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookHttpCheckRes.GuestAccountID] parse error, " + me.Message);
						}
						break;
					}
					case 58:
					{//Email
						try
						{
							this.Email.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookHttpCheckRes.Email] parse error, " + me.Message);
						}
						break;
					}
				}
			}
		}
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("Ret : " + this.Ret.ToString() + ",");
			strBuf.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
			strBuf.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
			strBuf.WriteLine("Gender : " + this.Gender.ToString() + ",");
			strBuf.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
			strBuf.WriteLine("GuestAccountID : \"" + this.GuestAccountID.ToString() + "\",");
			strBuf.WriteLine("Email : \"" + this.Email.ToString() + "\" }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		public static StructMessageParser<SSBindGuestFacebookHttpCheckRes> Parser = new StructMessageParser<SSBindGuestFacebookHttpCheckRes>();
	}
}

namespace ProtoCSStruct 
{
	/// <summary>
	/// Request with eight fields: AccountInfo at field 1, Uid as an int64 varint at field 2 (tag
	/// 16), then Nick, Gender, Icon, GuestAccountID, Email and Ip at fields 3 to 8.
	/// </summary>
	public struct SSBindGuestFacebookDbReq : IStructMessage<SSBindGuestFacebookDbReq>
	{
		public const int SizeOf = 1072;
		public AccountInfo         AccountInfo;              // 账户信息
		public long                Uid;                      // 玩家uid
		public FixedStructString32 Nick;                     // 昵称
		public int                 Gender;                   // 性别
		public FixedStructString32 Icon;                     // 头像地址
		public FixedStructString64 GuestAccountID;           // 账户ID
		public FixedStructString32 Email;                    // 邮箱
		public FixedStructString16 Ip;                       // IP地址
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSBindGuestFacebookDbReq";
		}
		
		/// <summary>
		/// Sums up to eight present fields. Example: only Uid = 5 and an Ip whose CalculateSize is
		/// 9 give (1 + 1) + (1 + 9 + 1) = 13.
		/// </summary>
		public int CalculateSize()
		{
			int totalSize = 0;
			if (this.AccountInfo.CalculateSize() != 0)
			{
				int messageSize = this.AccountInfo.CalculateSize();
				totalSize += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
			}
			if (this.Uid != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt64Size(this.Uid);
			}
			if (this.Nick.Length != 0)
			{
				int dataSize = this.Nick.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Gender != 0)
			{
				totalSize += 1 + WireFormat.ComputeInt32Size(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				int dataSize = this.Icon.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.GuestAccountID.Length != 0)
			{
				int dataSize = this.GuestAccountID.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Email.Length != 0)
			{
				int dataSize = this.Email.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			if (this.Ip.Length != 0)
			{
				int dataSize = this.Ip.CalculateSize();
				totalSize += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
			}
			return totalSize;
		}
		
		/// <summary>
		/// Resets all eight members; strings and the nested AccountInfo go through their own Clear.
		/// </summary>
		public void Clear()
		{
			this.AccountInfo.Clear();
			if (this.Uid != 0)
			{
				this.Uid = 0;
			}
			this.Nick.Clear();
			if (this.Gender != 0)
			{
				this.Gender = 0;
			}
			this.Icon.Clear();
			this.GuestAccountID.Clear();
			this.Email.Clear();
			this.Ip.Clear();
		}
		
		public void CopyFrom(ref SSBindGuestFacebookDbReq other)
		{
			this.AccountInfo.CopyFrom(ref other.AccountInfo);
			this.Uid = other.Uid;
			this.Nick.CopyFrom(ref other.Nick);
			this.Gender = other.Gender;
			this.Icon.CopyFrom(ref other.Icon);
			this.GuestAccountID.CopyFrom(ref other.GuestAccountID);
			this.Email.CopyFrom(ref other.Email);
			this.Ip.CopyFrom(ref other.Ip);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (this.AccountInfo.CalculateSize() != 0)
			{
				output.WriteTag(10);
				int messageSize = this.AccountInfo.CalculateSize();
				output.WriteLength(messageSize);
				this.AccountInfo.WriteTo(output);
			}
			if (this.Uid != 0)
			{
				// Tag 16 is (2 << 3) | 0: field 2 as a varint, read back by case 16 with
				// ReadInt64.
				output.WriteTag(16);
				output.WriteInt64(this.Uid);
			}
			if (this.Nick.Length != 0)
			{
				output.WriteTag(26);
				this.Nick.WriteTo(output);
			}
			if (this.Gender != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.Gender);
			}
			if (this.Icon.Length != 0)
			{
				output.WriteTag(42);
				this.Icon.WriteTo(output);
			}
			if (this.GuestAccountID.Length != 0)
			{
				output.WriteTag(50);
				this.GuestAccountID.WriteTo(output);
			}
			if (this.Email.Length != 0)
			{
				output.WriteTag(58);
				this.Email.WriteTo(output);
			}
			if (this.Ip.Length != 0)
			{
				// Tag 66 is (8 << 3) | 2, the highest field number in these structs. It is still
				// below 128, so the one-byte tag in CalculateSize holds; field numbers from 16 on
				// would need two tag bytes.
				output.WriteTag(66);
				this.Ip.WriteTo(output);
			}
		}
		
		/// <summary>
		/// Same loop as the other structs, with eight cases; the string cases at fields 3, 5, 6, 7
		/// and 8 each wrap errors with their own field name.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
					{
						input.SkipLastField();
						break;
					}
					case 10:
					{//AccountInfo
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.AccountInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 16:
					{//Uid
						this.Uid = input.ReadInt64();
						break;
					}
					case 26:
					{//Nick
						try
						{
							this.Nick.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbReq.Nick] parse error, " + me.Message);
						}
						break;
					}
					case 32:
					{//Gender
						this.Gender = input.ReadInt32();
						break;
					}
					case 42:
					{//Icon
						try
						{
							this.Icon.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbReq.Icon] parse error, " + me.Message);
						}
						break;
					}
					case 50:
					{//GuestAccountID
						try
						{
							this.GuestAccountID.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbReq.GuestAccountID] parse error, " + me.Message);
						}
						break;
					}
					case 58:
					{//Email
						try
						{
							this.Email.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbReq.Email] parse error, " + me.Message);
						}
						break;
					}
					case 66:
					{//Ip
						try
						{
							this.Ip.ReadFrom(input);
						}
						catch (Exception me)
						{
							throw new InvalidProtocolBufferException("proto message string field [SSBindGuestFacebookDbReq.Ip] parse error, " + me.Message);
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// AccountInfo is appended through its own ToString with no trailing comma, unlike the
		/// scalar and string lines.
		/// </summary>
		public override string ToString()
		{
			MessageFormat strBuf = new MessageFormat();
			strBuf.WriteLine("{");
			strBuf.Indent();
			strBuf.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
			strBuf.WriteLine("Uid : " + this.Uid.ToString() + ",");
			strBuf.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
			strBuf.WriteLine("Gender : " + this.Gender.ToString() + ",");
			strBuf.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
			strBuf.WriteLine("GuestAccountID : \"" + this.GuestAccountID.ToString() + "\",");
			strBuf.WriteLine("Email : \"" + this.Email.ToString() + "\",");
			strBuf.WriteLine("Ip : \"" + this.Ip.ToString() + "\" }");
			strBuf.Outdent();
			return strBuf.ToString();
		}
		/// <summary>
		/// Static parser for this type, initialized with the struct's other static fields.
		/// </summary>
		public static StructMessageParser<SSBindGuestFacebookDbReq> Parser = new StructMessageParser<SSBindGuestFacebookDbReq>();
	}
}
