/*
 * Holds an account-auth request as a struct of fixed-size strings, two nested messages and
 * integers, and converts it to and from protobuf wire format. CalculateSize and WriteTo walk the
 * fields in the same order with the same skip rules, so sizing first and then writing gives the
 * predicted byte count. ReadFrom reads tags until ReadTag returns 0, sending each tag to its field
 * and skipping unknown ones. Clear, CopyFrom and ToString visit every field in turn, and the
 * static Parser is typed to this struct.
 */
using System;

namespace ProtoCSStruct
{
	public struct CSAccountAuthReq : IStructMessage<CSAccountAuthReq>
	{
		/// <summary>
		/// StructSizeof returns this constant as is; nothing here derives it from the fields below.
		/// </summary>
		public const int SizeOf = 2024;
		/// <summary>
		/// The trailing id is the protobuf field number, and each tag below is that number shifted
		/// left three bits plus a wire type: Account is (1 &lt;&lt; 3) | 2 = 10 as a
		/// length-delimited message, and Timezone is (7 &lt;&lt; 3) | 0 = 56 as a varint.
		/// </summary>
		public AccountInfo Account;		// id 1
		public VersionInfo Version;		// id 2
		public FixedStructString64 DeviceId;		// id 3
		public FixedStructString64 DeviceInfo;		// id 4
		public FixedStructString64 OsInfo;		// id 5
		public FixedStructString32 NetInfo;		// id 6
		public int Timezone;		// id 7
		public FixedStructString32 Channel;		// id 8
		public uint ServerID;		// id 9
		public FixedStructString16 Ip;		// id 10
		public FixedStructString64 AuthCode;		// id 11
		public FixedStructString64 TaDistinctID;		// id 12
		public long ChannelId;		// id 13

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
		{
			return "CSAccountAuthReq";
		}

    /// <summary>
    /// Sums tag, length prefix and payload for every field not at its default. Zero numbers, empty
    /// strings and nested messages whose own size is 0 add nothing, which matches what WriteTo
    /// leaves out. Each tag costs one byte because every field number here is at most 15.
    /// </summary>
    public int CalculateSize()
    {
			int __ret__ = 0;
			if (Account.CalculateSize() != 0) {
				int __tempsize__ = Account.CalculateSize();
				// For a nested message of 200 bytes, the length prefix needs two varint bytes
				// because 200 is at least 128, so this adds 1 + 200 + 2 = 203.
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Version.CalculateSize() != 0) {
				int __tempsize__ = Version.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (DeviceId.Length != 0) {
				int __tempsize__ = DeviceId.CalculateSize();
				// A string with a payload size of 20 adds 1 + 20 + 1 = 22 bytes, since a length
				// under 128 fits in one varint byte.
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (DeviceInfo.Length != 0) {
				int __tempsize__ = DeviceInfo.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (OsInfo.Length != 0) {
				int __tempsize__ = OsInfo.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (NetInfo.Length != 0) {
				int __tempsize__ = NetInfo.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (Timezone != 0) {
				// ComputeInt32Size gives the varint length of the value: under standard varint
				// encoding a Timezone of 8 takes one byte, so the field adds 2.
				__ret__ += 1 + WireFormat.ComputeInt32Size(Timezone);
			}
			if (Channel.Length != 0) {
				int __tempsize__ = Channel.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (ServerID != 0) {
				__ret__ += 1 + WireFormat.ComputeUInt32Size(ServerID);
			}
			if (Ip.Length != 0) {
				int __tempsize__ = Ip.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (AuthCode.Length != 0) {
				int __tempsize__ = AuthCode.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (TaDistinctID.Length != 0) {
				int __tempsize__ = TaDistinctID.CalculateSize();
				__ret__ += 1 + __tempsize__ + WireFormat.ComputeLengthSize(__tempsize__);
			}
			if (ChannelId != 0) {
				__ret__ += 1 + WireFormat.ComputeInt64Size(ChannelId);
			}
			return __ret__;
    }

    /// <summary>
    /// Resets every field to its default so the struct serializes to nothing; string and nested
    /// fields are reset through their own Clear, and the guarded numeric assignments end with each
    /// number at 0.
    /// </summary>
    public void Clear()
    {
			Account.Clear();
			Version.Clear();
			DeviceId.Clear();
			DeviceInfo.Clear();
			OsInfo.Clear();
			NetInfo.Clear();
			if (Timezone != 0) {
				Timezone = 0;
			}
			Channel.Clear();
			if (ServerID != 0) {
				ServerID = 0;
			}
			Ip.Clear();
			AuthCode.Clear();
			TaDistinctID.Clear();
			if (ChannelId != 0) {
				ChannelId = 0;
			}
    }

    /// <summary>
    /// Copies field by field in declaration order; because other is passed by ref, the source
    /// struct is not copied for the call.
    /// </summary>
    public void CopyFrom(ref CSAccountAuthReq other)
    {
    	Account.CopyFrom(ref other.Account);
    	Version.CopyFrom(ref other.Version);
    	DeviceId.CopyFrom(ref other.DeviceId);
    	DeviceInfo.CopyFrom(ref other.DeviceInfo);
    	OsInfo.CopyFrom(ref other.OsInfo);
    	NetInfo.CopyFrom(ref other.NetInfo);
    	Timezone = other.Timezone;
    	Channel.CopyFrom(ref other.Channel);
    	ServerID = other.ServerID;
    	Ip.CopyFrom(ref other.Ip);
    	AuthCode.CopyFrom(ref other.AuthCode);
    	TaDistinctID.CopyFrom(ref other.TaDistinctID);
    	ChannelId = other.ChannelId;
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag followed by its value, and
    /// skips exactly the defaults that CalculateSize skips.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
			// Account.CalculateSize is called again inside the block to get the length prefix, so
			// the nested message must not change between the check, the prefix and
			// Account.WriteTo, or the prefix would not match the bytes that follow.
			if (Account.CalculateSize() != 0) {
				output.WriteTag(10);
				int __tempsize__ = Account.CalculateSize();
				output.WriteLength(__tempsize__);
				Account.WriteTo(output);
			}
			if (Version.CalculateSize() != 0) {
				output.WriteTag(18);
				int __tempsize__ = Version.CalculateSize();
				output.WriteLength(__tempsize__);
				Version.WriteTo(output);
			}
			if (DeviceId.Length != 0) {
				// Only the tag is written here. CalculateSize counts a length prefix for this
				// string, so the string's own WriteTo has to emit that prefix along with the bytes
				// for the two methods to agree.
				output.WriteTag(26);
				DeviceId.WriteTo(output);
			}
			if (DeviceInfo.Length != 0) {
				output.WriteTag(34);
				DeviceInfo.WriteTo(output);
			}
			if (OsInfo.Length != 0) {
				output.WriteTag(42);
				OsInfo.WriteTo(output);
			}
			if (NetInfo.Length != 0) {
				output.WriteTag(50);
				NetInfo.WriteTo(output);
			}
			if (Timezone != 0) {
				output.WriteTag(56);
				output.WriteInt32(Timezone);
			}
			if (Channel.Length != 0) {
				output.WriteTag(66);
				Channel.WriteTo(output);
			}
			if (ServerID != 0) {
				output.WriteTag(72);
				output.WriteUInt32(ServerID);
			}
			if (Ip.Length != 0) {
				output.WriteTag(82);
				Ip.WriteTo(output);
			}
			if (AuthCode.Length != 0) {
				output.WriteTag(90);
				AuthCode.WriteTo(output);
			}
			if (TaDistinctID.Length != 0) {
				output.WriteTag(98);
				TaDistinctID.WriteTo(output);
			}
			if (ChannelId != 0) {
				output.WriteTag(104);
				output.WriteInt64(ChannelId);
			}
    }

    /// <summary>
    /// Reads into the current values without clearing them first, so a field missing from the input
    /// keeps what it held; call Clear before reading into a reused instance. A scalar tag that
    /// appears twice is overwritten, so the last occurrence wins.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					// Unknown tags are skipped rather than rejected. This includes a known field
					// number sent with a different wire type: field 1 sent as a varint is tag 8,
					// not 10.
					default:
						input.SkipLastField();
						break;
					case 10: {
						int length = input.ReadLength();
						// PushLimit confines Account.ReadFrom to the prefixed length, so its tag
						// loop stops at the boundary instead of running into the next outer field.
						// The returned old limit is restored by PopLimit only after the checks
						// pass.
						int oldLimit = input.PushLimit(length);
						Account.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
					    // If Account stopped before using up all the prefixed bytes, the read
					    // fails as truncated, and the throw ends the whole parse.
					    if (!input.ReachedLimit) {
					       throw InvalidProtocolBufferException.TruncatedMessage();
					    }
					    input.PopLimit(oldLimit);
						break;
					}
					case 18: {
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Version.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
					    if (!input.ReachedLimit) {
					       throw InvalidProtocolBufferException.TruncatedMessage();
					    }
					    input.PopLimit(oldLimit);
						break;
					}
					case 26: {
					    try
					    {
						    DeviceId.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      // Any failure in the string read is rethrown as
					      // InvalidProtocolBufferException naming this field; only the original
					      // message text is carried over, not the original exception.
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.DeviceId] parse error, " + e.Message);
					    }
						break;
					}
					case 34: {
					    try
					    {
						    DeviceInfo.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.DeviceInfo] parse error, " + e.Message);
					    }
						break;
					}
					case 42: {
					    try
					    {
						    OsInfo.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.OsInfo] parse error, " + e.Message);
					    }
						break;
					}
					case 50: {
					    try
					    {
						    NetInfo.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.NetInfo] parse error, " + e.Message);
					    }
						break;
					}
					case 56: {
						Timezone = input.ReadInt32();
						break;
					}
					case 66: {
					    try
					    {
						    Channel.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.Channel] parse error, " + e.Message);
					    }
						break;
					}
					case 72: {
						ServerID = input.ReadUInt32();
						break;
					}
					case 82: {
					    try
					    {
						    Ip.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.Ip] parse error, " + e.Message);
					    }
						break;
					}
					case 90: {
					    try
					    {
						    AuthCode.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.AuthCode] parse error, " + e.Message);
					    }
						break;
					}
					case 98: {
					    try
					    {
						    TaDistinctID.ReadFrom(input);
					    }
					    catch(Exception e)
					    {
					      throw new InvalidProtocolBufferException("proto message string field [CSAccountAuthReq.TaDistinctID] parse error, " + e.Message);
					    }
						break;
					}
					case 104: {
						ChannelId = input.ReadInt64();
						break;
					}
				}
			}
    }

		/// <summary>
		/// Builds an indented dump wrapped in braces. String fields are quoted and numbers are
		/// bare, nested messages supply their own text, and the last line closes the brace in place
		/// of a trailing comma.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __messageformat__ = new MessageFormat();
			__messageformat__.WriteLine("{");
			__messageformat__.Indent();
			__messageformat__.WriteLine("Account : " + Account.ToString());
			__messageformat__.WriteLine("Version : " + Version.ToString());
			__messageformat__.WriteLine("DeviceId : \"" + DeviceId.ToString() + "\",");
			__messageformat__.WriteLine("DeviceInfo : \"" + DeviceInfo.ToString() + "\",");
			__messageformat__.WriteLine("OsInfo : \"" + OsInfo.ToString() + "\",");
			__messageformat__.WriteLine("NetInfo : \"" + NetInfo.ToString() + "\",");
			__messageformat__.WriteLine("Timezone : " + Timezone.ToString() + ",");
			__messageformat__.WriteLine("Channel : \"" + Channel.ToString() + "\",");
			__messageformat__.WriteLine("ServerID : " + ServerID.ToString() + ",");
			__messageformat__.WriteLine("Ip : \"" + Ip.ToString() + "\",");
			__messageformat__.WriteLine("AuthCode : \"" + AuthCode.ToString() + "\",");
			__messageformat__.WriteLine("TaDistinctID : \"" + TaDistinctID.ToString() + "\",");
			__messageformat__.WriteLine("ChannelId : " + ChannelId.ToString() + " }");
			__messageformat__.Outdent();
			return __messageformat__.ToString();
		}


		/// <summary>
		/// A single parser typed to this struct, created by the static initializer and shared by
		/// all callers.
		/// </summary>
		public static StructMessageParser<CSAccountAuthReq> Parser = new StructMessageParser<CSAccountAuthReq>();
	}

}
