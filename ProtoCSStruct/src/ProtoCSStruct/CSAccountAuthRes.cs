/*
 * Holds the account-auth response as a fixed-layout struct and converts it to and from protobuf
 * wire format. CalculateSize and WriteTo share field order and skip rules, ReadFrom handles tags
 * until ReadTag returns 0, and unknown tags are skipped. The first field is a plain int32, so a
 * Ret of 0 is omitted when written and reads back as 0.
 */
using System;

namespace ProtoCSStruct
{
	public struct CSAccountAuthRes : IStructMessage<CSAccountAuthRes>
	{
		public const int SizeOf = 1432;
		/// <summary>
		/// Field numbers map to tags as (id &lt;&lt; 3) | wire type: Ret is (1 &lt;&lt; 3) | 0 = 8,
		/// Token is (2 &lt;&lt; 3) | 2 = 18, and CheckCode is (9 &lt;&lt; 3) | 0 = 72.
		/// </summary>
		public int Ret;		// id 1
		public FixedStructString256 Token;		// id 2
		public AccountInfo Account;		// id 3
		public uint ServerID;		// id 4
		public FixedStructString32 Nick;		// id 5
		public int Gender;		// id 6
		public FixedStructString32 Icon;		// id 7
		public int TimeZone;		// id 8
		public long CheckCode;		// id 9
		public int LastLoginRealm;		// id 10
		public FixedStructString32 ClientVer;		// id 11
		public int Grade;		// id 12

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
		{
			return "CSAccountAuthRes";
		}

    /// <summary>
    /// Only fields not at their default count. Example: Ret 5 and Grade 3 with everything else
    /// empty give (1 + 1) + (1 + 1) = 4 bytes.
    /// </summary>
    public int CalculateSize()
    {
			int __ret__ = 0;
			if (Ret != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Token.Length != 0) {
				int __tempsize__ = Token.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Account.CalculateSize() != 0) {
				int __tempsize__ = Account.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (ServerID != 0) {
				__ret__ += 1 + WireFormat.ComputeUInt32Size(ServerID);
			}
			if (Nick.Length != 0) {
				int __tempsize__ = Nick.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Gender != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(Gender);
			}
			if (Icon.Length != 0) {
				int __tempsize__ = Icon.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (TimeZone != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(TimeZone);
			}
			if (CheckCode != 0) {
				// CheckCode is a 64-bit varint, so its size grows with the value, from 1 up to 10
				// bytes, instead of being a fixed 8.
				__ret__ += 1 + WireFormat.ComputeInt64Size(CheckCode);
			}
			if (LastLoginRealm != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(LastLoginRealm);
			}
			if (ClientVer.Length != 0) {
				int __tempsize__ = ClientVer.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Grade != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(Grade);
			}
			return __ret__;
    }

    /// <summary>
    /// Resets every field so that WriteTo emits nothing; the strings and Account are reset through
    /// their own Clear.
    /// </summary>
    public void Clear()
    {
			if (Ret != 0) {
				Ret = 0;
			}
			Token.Clear();
			Account.Clear();
			if (ServerID != 0) {
				ServerID = 0;
			}
			Nick.Clear();
			if (Gender != 0) {
				Gender = 0;
			}
			Icon.Clear();
			if (TimeZone != 0) {
				TimeZone = 0;
			}
			if (CheckCode != 0) {
				CheckCode = 0;
			}
			if (LastLoginRealm != 0) {
				LastLoginRealm = 0;
			}
			ClientVer.Clear();
			if (Grade != 0) {
				Grade = 0;
			}
    }

    /// <summary>
    /// Copies every field from other in declaration order; because other is passed by ref, the
    /// source struct is not copied for the call.
    /// </summary>
    public void CopyFrom(ref CSAccountAuthRes other)
    {
    	Ret = other.Ret;
    	Token.CopyFrom(ref other.Token);
    	Account.CopyFrom(ref other.Account);
    	ServerID = other.ServerID;
    	Nick.CopyFrom(ref other.Nick);
    	Gender = other.Gender;
    	Icon.CopyFrom(ref other.Icon);
    	TimeZone = other.TimeZone;
    	CheckCode = other.CheckCode;
    	LastLoginRealm = other.LastLoginRealm;
    	ClientVer.CopyFrom(ref other.ClientVer);
    	Grade = other.Grade;
    }

    /// <summary>
    /// Emits tags in ascending field-number order. Account is framed with its own size as a length
    /// prefix, while each string field writes only its tag here and leaves the rest to the string's
    /// WriteTo.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Token.Length != 0) {
				output.WriteTag(18);
				Token.WriteTo(output);
			}
			if (Account.CalculateSize() != 0) {
				output.WriteTag(26);
				int __tempsize__ = Account.CalculateSize();
				output.WriteLength(__tempsize__);
				Account.WriteTo(output);
			}
			if (ServerID != 0) {
				output.WriteTag(32);
				output.WriteUInt32(ServerID);
			}
			if (Nick.Length != 0) {
				output.WriteTag(42);
				Nick.WriteTo(output);
			}
			if (Gender != 0) {
				output.WriteTag(48);
				output.WriteInt32(Gender);
			}
			if (Icon.Length != 0) {
				output.WriteTag(58);
				Icon.WriteTo(output);
			}
			if (TimeZone != 0) {
				output.WriteTag(64);
				output.WriteInt32(TimeZone);
			}
			if (CheckCode != 0) {
				output.WriteTag(72);
				output.WriteInt64(CheckCode);
			}
			if (LastLoginRealm != 0) {
				output.WriteTag(80);
				output.WriteInt32(LastLoginRealm);
			}
			if (ClientVer.Length != 0) {
				output.WriteTag(90);
				ClientVer.WriteTo(output);
			}
			if (Grade != 0) {
				output.WriteTag(96);
				output.WriteInt32(Grade);
			}
    }

    /// <summary>
    /// Nothing is cleared before reading, so fields absent from the input keep their earlier
    /// values; call Clear before reading into a reused struct.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 18: {
					    try
					    {
						    Token.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      // Any failure in the Token read is wrapped with the field name, and only
					      // e.Message is kept.
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthRes.Token] parse error, " + e.Message);
					    }
						break;
					}
					case 26: {
						// The framing matches the request: the nested read is bounded by PushLimit
						// and must end exactly at the limit, or TruncatedMessage is thrown; only
						// then is the outer limit restored.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Account.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
					    if (!input.ReachedLimit) {
					       throw InvalidProtocolBufferException.TruncatedMessage();
					    }
					    input.PopLimit(oldLimit);
						break;
					}
					case 32: {
						ServerID = input.ReadUInt32();
						break;
					}
					case 42: {
					    try
					    {
						    Nick.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthRes.Nick] parse error, " + e.Message);
					    }
						break;
					}
					case 48: {
						Gender = input.ReadInt32();
						break;
					}
					case 58: {
					    try
					    {
						    Icon.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthRes.Icon] parse error, " + e.Message);
					    }
						break;
					}
					case 64: {
						TimeZone = input.ReadInt32();
						break;
					}
					case 72: {
						CheckCode = input.ReadInt64();
						break;
					}
					case 80: {
						LastLoginRealm = input.ReadInt32();
						break;
					}
					case 90: {
					    try
					    {
						    ClientVer.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthRes.ClientVer] parse error, " + e.Message);
					    }
						break;
					}
					case 96: {
						Grade = input.ReadInt32();
						break;
					}
				}
			}
    }

		/// <summary>
		/// Prints one line per field in declaration order, including fields at their default, which
		/// WriteTo leaves out.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __messageformat__ = new MessageFormat();
			__messageformat__.WriteLine("{");
			__messageformat__.Indent();
			__messageformat__.WriteLine("Ret : " + Ret.ToString() + ",");
			__messageformat__.WriteLine("Token : \"" + Token.ToString() + "\",");
			__messageformat__.WriteLine("Account : " + Account.ToString());
			__messageformat__.WriteLine("ServerID : " + ServerID.ToString() + ",");
			__messageformat__.WriteLine("Nick : \"" + Nick.ToString() + "\",");
			__messageformat__.WriteLine("Gender : " + Gender.ToString() + ",");
			__messageformat__.WriteLine("Icon : \"" + Icon.ToString() + "\",");
			__messageformat__.WriteLine("TimeZone : " + TimeZone.ToString() + ",");
			__messageformat__.WriteLine("CheckCode : " + CheckCode.ToString() + ",");
			__messageformat__.WriteLine("LastLoginRealm : " + LastLoginRealm.ToString() + ",");
			__messageformat__.WriteLine("ClientVer : \"" + ClientVer.ToString() + "\",");
			__messageformat__.WriteLine("Grade : " + Grade.ToString() + " }");
			__messageformat__.Outdent();
			return __messageformat__.ToString();
		}


		/// <summary>
		/// A single parser typed to this response struct, shared by all callers.
		/// </summary>
		public static StructMessageParser<CSAccountAuthRes> Parser = new StructMessageParser<CSAccountAuthRes>();
	}

}
