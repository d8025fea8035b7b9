/*
 * Defines three message structs carrying account and login data, each with fixed-capacity string
 * fields, nested messages and scalars, and each converting to and from the protobuf wire format.
 * In each struct, CalculateSize and WriteTo visit the fields in field-number order. They drop zero
 * numbers, false bools, empty strings and nested messages of size zero, so the predicted size and
 * the written bytes agree. ReadFrom dispatches on the full tag, bounds each nested message with a
 * length limit, and rewraps string-read failures as InvalidProtocolBufferException naming the
 * struct and field. ReadFrom never resets fields, so Clear is what makes a reused instance start
 * from defaults.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::ProtoCSStruct;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {
  #region Messages
  /// <summary>
  /// Twelve fields numbered 1 to 12. Every field number is at most 15, so every tag fits in one
  /// byte, which is what the leading 1 in each CalculateSize term counts.
  /// </summary>
  public struct SSQueryAccountInfoDB : IStructMessage<SSQueryAccountInfoDB> {
    #region Fields
		/// <summary>
		/// StructSizeof returns this constant as is; nothing here derives it from the field layout.
		/// </summary>
		public const int SizeOf = 2800; // NOLINT
		/// <summary>Value of the "CSAccountAuthReq" field.</summary>
		public ProtoCSStruct.CSAccountAuthReq CSAccountAuthReq;
      // NOLINT

      /// <summary>Value of the "Nick" field.</summary>
		public pbc::FixedStructString32 Nick;
      // NOLINT

      /// <summary>Value of the "Gender" field.</summary>
		public int Gender;
      // NOLINT

      /// <summary>Value of the "Icon" field.</summary>
		public pbc::FixedStructString32 Icon;
      // NOLINT

      /// <summary>Value of the "TokenInDB" field.</summary>
		public pbc::FixedStructString256 TokenInDB;
      // NOLINT

      /// <summary>Value of the "Email" field.</summary>
		public pbc::FixedStructString32 Email;
      // NOLINT

      /// <summary>Value of the "LastLoginRealm" field.</summary>
		public int LastLoginRealm;
      // NOLINT

      /// <summary>Value of the "CreateIfNotExist" field.</summary>
		public bool CreateIfNotExist;
      // NOLINT

      /// <summary>Value of the "AccountCreateTime" field.</summary>
		public long AccountCreateTime;
      // NOLINT

      /// <summary>Value of the "AccountIpAddr" field.</summary>
		public uint AccountIpAddr;
      // NOLINT

      /// <summary>Value of the "IsNewCreate" field.</summary>
		public int IsNewCreate;
      // NOLINT

      /// <summary>Value of the "Grade" field.</summary>
		public int Grade;
      // NOLINT

	public int StructSizeof() {
        return SSQueryAccountInfoDB.SizeOf;
    }

    public string GetName() {
        return "SSQueryAccountInfoDB";
    }

    #endregion
    #region Methods
	
	// 计算消息大小
	public int CalculateSize() {
      int size = 0;
		// Example: a CSAccountAuthReq encoding to 200 bytes needs a two-byte length varint, so
		// this adds 1 + 200 + 2 = 203.
		if (this.CSAccountAuthReq.CalculateSize() != 0) {
			int tmpsize = this.CSAccountAuthReq.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		// Strings are tested by Length, not by encoded size. An empty Nick adds nothing here and
		// is also skipped by WriteTo, keeping the two in step.
		if (this.Nick.Length != 0) {
			int tmpsize = this.Nick.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.Gender != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.Gender);
		}
		if (this.Icon.Length != 0) {
			int tmpsize = this.Icon.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.TokenInDB.Length != 0) {
			int tmpsize = this.TokenInDB.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.Email.Length != 0) {
			int tmpsize = this.Email.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.LastLoginRealm != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.LastLoginRealm);
		}
		if (this.CreateIfNotExist != false) {
			// A bool is a one-byte varint, so a true CreateIfNotExist adds 2 and false adds
			// nothing.
			size += 1 + pb::WireFormat.ComputeBoolSize(this.CreateIfNotExist);
		}
		if (this.AccountCreateTime != 0L) {
			size += 1 + pb::WireFormat.ComputeInt64Size(this.AccountCreateTime);
		}
		if (this.AccountIpAddr != 0) {
			// AccountIpAddr is unsigned, so it is sized as a uint32 varint of at most five bytes,
			// with no sign extension.
			size += 1 + pb::WireFormat.ComputeUInt32Size(this.AccountIpAddr);
		}
		if (this.IsNewCreate != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.IsNewCreate);
		}
		if (this.Grade != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.Grade);
		}

      return size;
    }

	/// <summary>
    /// clear消息
    /// </summary>
    public void Clear()
    {
		// Resets every field, so a following ReadFrom starts from defaults. ReadFrom itself
		// overwrites only fields present in the input.
		this.CSAccountAuthReq.Clear();
		this.Nick.Clear();
		if (this.Gender != 0) {
		    this.Gender = 0;
        }
		this.Icon.Clear();
		this.TokenInDB.Clear();
		this.Email.Clear();
		if (this.LastLoginRealm != 0) {
		    this.LastLoginRealm = 0;
        }
		if (this.CreateIfNotExist != false) {
		    this.CreateIfNotExist = false;
        }
		if (this.AccountCreateTime != 0L) {
		    this.AccountCreateTime = 0L;
        }
		if (this.AccountIpAddr != 0) {
		    this.AccountIpAddr = 0;
        }
		if (this.IsNewCreate != 0) {
		    this.IsNewCreate = 0;
        }
		if (this.Grade != 0) {
		    this.Grade = 0;
        }


    }

	/// <summary>
    /// 拷贝消息成员
    /// </summary>
    /// <param name="other">要拷贝的对象</param>
    public void CopyFrom(ref SSQueryAccountInfoDB other)
    {
        // Fixed strings and the nested request copy through their own CopyFrom, taking the source
        // by ref; the remaining fields are plain assignments in field order.
        CSAccountAuthReq.CopyFrom(ref other.CSAccountAuthReq);
        Nick.CopyFrom(ref other.Nick);
		this.Gender = other.Gender;
        Icon.CopyFrom(ref other.Icon);
        TokenInDB.CopyFrom(ref other.TokenInDB);
        Email.CopyFrom(ref other.Email);
		this.LastLoginRealm = other.LastLoginRealm;
		this.CreateIfNotExist = other.CreateIfNotExist;
		this.AccountCreateTime = other.AccountCreateTime;
		this.AccountIpAddr = other.AccountIpAddr;
		this.IsNewCreate = other.IsNewCreate;
		this.Grade = other.Grade;
	}

	/// <summary>
    /// 序列化消息
    /// </summary>
    /// <param name="output">要写入消息的流。</param>
    public void WriteTo(pb::CodedOutputStream output)	{
		if (this.CSAccountAuthReq.CalculateSize() != 0) {
			// Tag 10 is field 1 with wire type 2. One CalculateSize result drives both the test
			// and the length prefix, so CSAccountAuthReq.WriteTo must write exactly that many
			// bytes.
			output.WriteTag(10);
			int tmp = this.CSAccountAuthReq.CalculateSize();
			output.WriteLength(tmp);
			this.CSAccountAuthReq.WriteTo(output);
		}
		if (this.Nick.Length != 0) {
			// Tag 18 is field 2 with wire type 2. Only the tag is written here; everything after
			// it comes from Nick.WriteTo.
			output.WriteTag(18);
			this.Nick.WriteTo(output);
		}
		if (this.Gender != 0) {
			output.WriteTag(24);
			output.WriteInt32(this.Gender);
		}
		if (this.Icon.Length != 0) {
			output.WriteTag(34);
			this.Icon.WriteTo(output);
		}
		if (this.TokenInDB.Length != 0) {
			output.WriteTag(42);
			this.TokenInDB.WriteTo(output);
		}
		if (this.Email.Length != 0) {
			output.WriteTag(50);
			this.Email.WriteTo(output);
		}
		if (this.LastLoginRealm != 0) {
			output.WriteTag(56);
			output.WriteInt32(this.LastLoginRealm);
		}
		if (this.CreateIfNotExist != false) {
			// Tag 64 is field 8 with varint wire type, written only when the bool is true.
			output.WriteTag(64);
			output.WriteBool(this.CreateIfNotExist);
		}
		if (this.AccountCreateTime != 0L) {
			output.WriteTag(72);
			output.WriteInt64(this.AccountCreateTime);
		}
		if (this.AccountIpAddr != 0) {
			// Tag 80 is field 10, written unsigned to match the uint32 sizing in CalculateSize.
			output.WriteTag(80);
			output.WriteUInt32(this.AccountIpAddr);
		}
		if (this.IsNewCreate != 0) {
			output.WriteTag(88);
			output.WriteInt32(this.IsNewCreate);
		}
		if (this.Grade != 0) {
			output.WriteTag(96);
			output.WriteInt32(this.Grade);
		}
	}

	/// <summary>
    /// 反序列化消息
    /// </summary>
    /// <param name="input">要从其解析消息的流。</param>
    public void ReadFrom(pb::CodedInputStream input) {
		uint tag;
		// The loop ends when ReadTag returns 0. A known field number arriving with a different
		// wire type yields a different tag, falls to default and is skipped.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default: {
					input.SkipLastField();
					break;
				}
				case 10: {
          			int length = input.ReadLength();
                      // The pushed limit stops CSAccountAuthReq.ReadFrom at the end of its
                      // length-prefixed bytes instead of letting it read the outer message's
                      // remaining fields.
                      int oldLimit = input.PushLimit(length);

					this.CSAccountAuthReq.ReadFrom(input);

            		///check inputStream finish limit
                  	input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                  if (!input.ReachedLimit) {
                        throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                            // Stop limiting ourselves.
                    input.PopLimit(oldLimit);
					break;
				}
				case 18: {
          			{
            			// Any exception from reading the fixed string becomes an
            			// InvalidProtocolBufferException. Its message names
            			// SSQueryAccountInfoDB.Nick and appends the inner exception's message
            			// text.
            			try {
            				this.Nick.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSQueryAccountInfoDB.Nick] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 24: {
					this.Gender = input.ReadInt32();
					break;
				}
				case 34: {
          			{
            			try {
            				this.Icon.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSQueryAccountInfoDB.Icon] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 42: {
          			{
            			try {
            				this.TokenInDB.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSQueryAccountInfoDB.TokenInDB] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 50: {
          			{
            			try {
            				this.Email.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSQueryAccountInfoDB.Email] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 56: {
					this.LastLoginRealm = input.ReadInt32();
					break;
				}
				case 64: {
					this.CreateIfNotExist = input.ReadBool();
					break;
				}
				case 72: {
					this.AccountCreateTime = input.ReadInt64();
					break;
				}
				case 80: {
					// Read unsigned, mirroring the WriteUInt32 used for tag 80.
					this.AccountIpAddr = input.ReadUInt32();
					break;
				}
				case 88: {
					this.IsNewCreate = input.ReadInt32();
					break;
				}
				case 96: {
					this.Grade = input.ReadInt32();
					break;
				}
			}
		}
	}

	// 将消息转换为string
	public override string ToString()	{
		pb::MessageFormat messageFormat = new pb::MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		
		 // Nested messages print without a trailing comma, strings are wrapped in quotes and
		 // scalars are not, and the Grade line closes the brace.
		 messageFormat.WriteLine("CSAccountAuthReq : " + this.CSAccountAuthReq.ToString());
		 
		 
		 messageFormat.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("Gender : " + this.Gender.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("TokenInDB : \"" + this.TokenInDB.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("Email : \"" + this.Email.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("LastLoginRealm : " + this.LastLoginRealm.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("CreateIfNotExist : " + this.CreateIfNotExist.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("AccountCreateTime : " + this.AccountCreateTime.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("AccountIpAddr : " + this.AccountIpAddr.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("IsNewCreate : " + this.IsNewCreate.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("Grade : " + this.Grade.ToString() + " }");

		messageFormat.Outdent();
      return messageFormat.ToString();
	}
    #endregion
	
	public static StructMessageParser<SSQueryAccountInfoDB> Parser = new StructMessageParser<SSQueryAccountInfoDB>();
  }
  #endregion

  #region Messages
  /// <summary>
  /// Six fields. Names shared with SSQueryAccountInfoDB sit at different field numbers here (Nick
  /// 3, Gender 4, Icon 5, Email 6), so tags must not be carried over between the two structs.
  /// </summary>
  public struct SSHttpCheckAccountToken : IStructMessage<SSHttpCheckAccountToken> {
    #region Fields
		public const int SizeOf = 2248; // NOLINT
		/// <summary>Value of the "CSAccountAuthReq" field.</summary>
		public ProtoCSStruct.CSAccountAuthReq CSAccountAuthReq;
      // NOLINT

      /// <summary>Value of the "Ret" field.</summary>
		public int Ret;
      // NOLINT

      /// <summary>Value of the "Nick" field.</summary>
		public pbc::FixedStructString32 Nick;
      // NOLINT

      /// <summary>Value of the "Gender" field.</summary>
		public int Gender;
      // NOLINT

      /// <summary>Value of the "Icon" field.</summary>
		public pbc::FixedStructString32 Icon;
      // NOLINT

      /// <summary>Value of the "Email" field.</summary>
		public pbc::FixedStructString32 Email;
      // NOLINT

	public int StructSizeof() {
        return SSHttpCheckAccountToken.SizeOf;
    }

    public string GetName() {
        return "SSHttpCheckAccountToken";
    }

    #endregion
    #region Methods
	
	// 计算消息大小
	public int CalculateSize() {
      int size = 0;
		if (this.CSAccountAuthReq.CalculateSize() != 0) {
			int tmpsize = this.CSAccountAuthReq.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		// Ret is an int32. Following the protobuf varint rule, a negative value such as -1 is
		// sign-extended to 10 bytes, so with the tag it adds 11.
		if (this.Ret != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.Ret);
		}
		if (this.Nick.Length != 0) {
			int tmpsize = this.Nick.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.Gender != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.Gender);
		}
		if (this.Icon.Length != 0) {
			int tmpsize = this.Icon.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.Email.Length != 0) {
			int tmpsize = this.Email.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}

      return size;
    }

	/// <summary>
    /// clear消息
    /// </summary>
    public void Clear()
    {
		// The nested request and the fixed strings reset through their own Clear; Ret and Gender
		// end at zero.
		this.CSAccountAuthReq.Clear();
		if (this.Ret != 0) {
		    this.Ret = 0;
        }
		this.Nick.Clear();
		if (this.Gender != 0) {
		    this.Gender = 0;
        }
		this.Icon.Clear();
		this.Email.Clear();


    }

	/// <summary>
    /// 拷贝消息成员
    /// </summary>
    /// <param name="other">要拷贝的对象</param>
    public void CopyFrom(ref SSHttpCheckAccountToken other)
    {
        // The nested request and the three strings copy through their own CopyFrom by ref; Ret and
        // Gender are assigned.
        CSAccountAuthReq.CopyFrom(ref other.CSAccountAuthReq);
		this.Ret = other.Ret;
        Nick.CopyFrom(ref other.Nick);
		this.Gender = other.Gender;
        Icon.CopyFrom(ref other.Icon);
        Email.CopyFrom(ref other.Email);
	}

	/// <summary>
    /// 序列化消息
    /// </summary>
    /// <param name="output">要写入消息的流。</param>
    public void WriteTo(pb::CodedOutputStream output)	{
		// Tag 10 is field 1 with wire type 2. The length prefix and the test share the nested
		// CalculateSize, which must match what the nested WriteTo emits.
		if (this.CSAccountAuthReq.CalculateSize() != 0) {
			output.WriteTag(10);
			int tmp = this.CSAccountAuthReq.CalculateSize();
			output.WriteLength(tmp);
			this.CSAccountAuthReq.WriteTo(output);
		}
		if (this.Ret != 0) {
			output.WriteTag(16);
			output.WriteInt32(this.Ret);
		}
		if (this.Nick.Length != 0) {
			// Tag 26 is field 3 with wire type 2, unlike Nick's tag 18 in SSQueryAccountInfoDB.
			output.WriteTag(26);
			this.Nick.WriteTo(output);
		}
		if (this.Gender != 0) {
			// Tag 32 is field 4 with varint wire type.
			output.WriteTag(32);
			output.WriteInt32(this.Gender);
		}
		if (this.Icon.Length != 0) {
			// Tag 42 is field 5 and tag 50 below is field 6, both with wire type 2.
			output.WriteTag(42);
			this.Icon.WriteTo(output);
		}
		if (this.Email.Length != 0) {
			output.WriteTag(50);
			this.Email.WriteTo(output);
		}
	}

	/// <summary>
    /// 反序列化消息
    /// </summary>
    /// <param name="input">要从其解析消息的流。</param>
    public void ReadFrom(pb::CodedInputStream input) {
		uint tag;
		// Each case matches one full tag; anything else, including a known field with an
		// unexpected wire type, is skipped.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default: {
					input.SkipLastField();
					break;
				}
				case 10: {
          			int length = input.ReadLength();
                      // The limit confines the nested read to its length prefix, so
                      // CSAccountAuthReq's own loop stops at its boundary.
                      int oldLimit = input.PushLimit(length);

					this.CSAccountAuthReq.ReadFrom(input);

            		///check inputStream finish limit
                  	input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                  if (!input.ReachedLimit) {
                        throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                            // Stop limiting ourselves.
                    input.PopLimit(oldLimit);
					break;
				}
				case 16: {
					this.Ret = input.ReadInt32();
					break;
				}
				case 26: {
          			{
            			// A failure reading Nick is rethrown as InvalidProtocolBufferException
            			// naming SSHttpCheckAccountToken.Nick, keeping the inner message text.
            			try {
            				this.Nick.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSHttpCheckAccountToken.Nick] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 32: {
					this.Gender = input.ReadInt32();
					break;
				}
				case 42: {
          			{
            			try {
            				this.Icon.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSHttpCheckAccountToken.Icon] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 50: {
          			{
            			try {
            				this.Email.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSHttpCheckAccountToken.Email] parse error, " + ex.Message);
                        }
                    }
					break;
				}
			}
		}
	}

	// 将消息转换为string
	public override string ToString()	{
		pb::MessageFormat messageFormat = new pb::MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		
		 messageFormat.WriteLine("CSAccountAuthReq : " + this.CSAccountAuthReq.ToString());
		 
		 
		 messageFormat.WriteLine("Ret : " + this.Ret.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("Nick : \"" + this.Nick.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("Gender : " + this.Gender.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("Icon : \"" + this.Icon.ToString() + "\",");
		 
		 
		 // Email is the last field, so its line closes the outer brace.
		 messageFormat.WriteLine("Email : \"" + this.Email.ToString() + "\" }");

		messageFormat.Outdent();
      return messageFormat.ToString();
	}
    #endregion
	
	public static StructMessageParser<SSHttpCheckAccountToken> Parser = new StructMessageParser<SSHttpCheckAccountToken>();
  }
  #endregion

  #region Messages
  /// <summary>
  /// Seven fields, with nested messages at fields 1 and 7; both go through the length-limited read
  /// path in ReadFrom and the length-prefixed write path in WriteTo.
  /// </summary>
  public struct SSLoginCheckValidReq : IStructMessage<SSLoginCheckValidReq> {
    #region Fields
		/// <summary>
		/// StructSizeof returns this constant unchanged.
		/// </summary>
		public const int SizeOf = 3624; // NOLINT
		/// <summary>Value of the "AccountInfo" field.</summary>
		public ProtoCSStruct.AccountInfo AccountInfo;
      // NOLINT

      /// <summary>Value of the "RealmId" field.</summary>
		public int RealmId;
      // NOLINT

      /// <summary>Value of the "GameServerID" field.</summary>
		public uint GameServerID;
      // NOLINT

      /// <summary>Value of the "Lang" field.</summary>
		public pbc::FixedStructString32 Lang;
      // NOLINT

      /// <summary>Value of the "CheckCode" field.</summary>
		public long CheckCode;
      // NOLINT

      /// <summary>Value of the "WorldserverId" field.</summary>
		public uint WorldserverId;
      // NOLINT

      /// <summary>Value of the "LoginReqInfo" field.</summary>
		public ProtoCSStruct.CSLoginReq LoginReqInfo;
      // NOLINT

	public int StructSizeof() {
        return SSLoginCheckValidReq.SizeOf;
    }

    public string GetName() {
        return "SSLoginCheckValidReq";
    }

    #endregion
    #region Methods
	
	// 计算消息大小
	public int CalculateSize() {
      int size = 0;
		// Example: an AccountInfo of 100 bytes has a one-byte length prefix, so this adds 1 + 100
		// + 1 = 102; at 128 bytes the prefix grows to two.
		if (this.AccountInfo.CalculateSize() != 0) {
			int tmpsize = this.AccountInfo.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.RealmId != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.RealmId);
		}
		// Unsigned varint sizing: a value such as 70000 takes three bytes, so with the tag it adds
		// 4.
		if (this.GameServerID != 0) {
			size += 1 + pb::WireFormat.ComputeUInt32Size(this.GameServerID);
		}
		if (this.Lang.Length != 0) {
			int tmpsize = this.Lang.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		// CheckCode is int64. A negative value takes the full 10 varint bytes, adding 11 with the
		// tag.
		if (this.CheckCode != 0L) {
			size += 1 + pb::WireFormat.ComputeInt64Size(this.CheckCode);
		}
		if (this.WorldserverId != 0) {
			size += 1 + pb::WireFormat.ComputeUInt32Size(this.WorldserverId);
		}
		if (this.LoginReqInfo.CalculateSize() != 0) {
			int tmpsize = this.LoginReqInfo.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}

      return size;
    }

	/// <summary>
    /// clear消息
    /// </summary>
    public void Clear()
    {
		// The two nested messages and Lang reset through their own Clear; the four scalars end at
		// zero.
		this.AccountInfo.Clear();
		if (this.RealmId != 0) {
		    this.RealmId = 0;
        }
		if (this.GameServerID != 0) {
		    this.GameServerID = 0;
        }
		this.Lang.Clear();
		if (this.CheckCode != 0L) {
		    this.CheckCode = 0L;
        }
		if (this.WorldserverId != 0) {
		    this.WorldserverId = 0;
        }
		this.LoginReqInfo.Clear();


    }

	/// <summary>
    /// 拷贝消息成员
    /// </summary>
    /// <param name="other">要拷贝的对象</param>
    public void CopyFrom(ref SSLoginCheckValidReq other)
    {
        // Nested messages and Lang copy through their own CopyFrom by ref; the scalars are
        // assigned directly.
        AccountInfo.CopyFrom(ref other.AccountInfo);
		this.RealmId = other.RealmId;
		this.GameServerID = other.GameServerID;
        Lang.CopyFrom(ref other.Lang);
		this.CheckCode = other.CheckCode;
		this.WorldserverId = other.WorldserverId;
        LoginReqInfo.CopyFrom(ref other.LoginReqInfo);
	}

	/// <summary>
    /// 序列化消息
    /// </summary>
    /// <param name="output">要写入消息的流。</param>
    public void WriteTo(pb::CodedOutputStream output)	{
		if (this.AccountInfo.CalculateSize() != 0) {
			// Tag 10 is field 1 with wire type 2. The prefix is the same size the test computed,
			// so AccountInfo.WriteTo must write exactly that many bytes.
			output.WriteTag(10);
			int tmp = this.AccountInfo.CalculateSize();
			output.WriteLength(tmp);
			this.AccountInfo.WriteTo(output);
		}
		if (this.RealmId != 0) {
			output.WriteTag(16);
			output.WriteInt32(this.RealmId);
		}
		if (this.GameServerID != 0) {
			output.WriteTag(24);
			output.WriteUInt32(this.GameServerID);
		}
		if (this.Lang.Length != 0) {
			// Tag 34 is field 4 with wire type 2; Lang.WriteTo supplies the bytes after the tag.
			output.WriteTag(34);
			this.Lang.WriteTo(output);
		}
		if (this.CheckCode != 0L) {
			output.WriteTag(40);
			output.WriteInt64(this.CheckCode);
		}
		if (this.WorldserverId != 0) {
			// Tag 48 is field 6, written unsigned like GameServerID at tag 24.
			output.WriteTag(48);
			output.WriteUInt32(this.WorldserverId);
		}
		if (this.LoginReqInfo.CalculateSize() != 0) {
			// Tag 58 is field 7 with wire type 2. The length prefix is the CalculateSize result,
			// which must equal what LoginReqInfo.WriteTo writes.
			output.WriteTag(58);
			int tmp = this.LoginReqInfo.CalculateSize();
			output.WriteLength(tmp);
			this.LoginReqInfo.WriteTo(output);
		}
	}

	/// <summary>
    /// 反序列化消息
    /// </summary>
    /// <param name="input">要从其解析消息的流。</param>
    public void ReadFrom(pb::CodedInputStream input) {
		uint tag;
		// Cases match full tags, so fields may arrive in any order, and unlisted tags reach
		// default and are skipped.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default: {
					input.SkipLastField();
					break;
				}
				case 10: {
          			int length = input.ReadLength();
                      // The limit bounds AccountInfo.ReadFrom to its length prefix so it cannot
                      // run into outer fields.
                      int oldLimit = input.PushLimit(length);

					this.AccountInfo.ReadFrom(input);

            		///check inputStream finish limit
                  	input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                  if (!input.ReachedLimit) {
                        throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                            // Stop limiting ourselves.
                    input.PopLimit(oldLimit);
					break;
				}
				case 16: {
					this.RealmId = input.ReadInt32();
					break;
				}
				case 24: {
					this.GameServerID = input.ReadUInt32();
					break;
				}
				case 34: {
          			{
            			try {
            				// A failure reading Lang is rethrown as InvalidProtocolBufferException
            				// naming SSLoginCheckValidReq.Lang, with the inner message text
            				// appended.
            				this.Lang.ReadFrom(input);
            			}
            			catch (System.Exception ex) {
                          	throw new pb::InvalidProtocolBufferException("proto message string field [SSLoginCheckValidReq.Lang] parse error, " + ex.Message);
                        }
                    }
					break;
				}
				case 40: {
					this.CheckCode = input.ReadInt64();
					break;
				}
				case 48: {
					this.WorldserverId = input.ReadUInt32();
					break;
				}
				case 58: {
          			int length = input.ReadLength();
                      // This block declares its own length and oldLimit. The ReachedLimit check
                      // runs before PopLimit, so the check applies to the LoginReqInfo bytes
                      // alone.
                      int oldLimit = input.PushLimit(length);

					this.LoginReqInfo.ReadFrom(input);

            		///check inputStream finish limit
                  	input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                  if (!input.ReachedLimit) {
                        throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                            // Stop limiting ourselves.
                    input.PopLimit(oldLimit);
					break;
				}
			}
		}
	}

	// 将消息转换为string
	public override string ToString()	{
		pb::MessageFormat messageFormat = new pb::MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		
		 messageFormat.WriteLine("AccountInfo : " + this.AccountInfo.ToString());
		 
		 
		 messageFormat.WriteLine("RealmId : " + this.RealmId.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("GameServerID : " + this.GameServerID.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("Lang : \"" + this.Lang.ToString() + "\",");
		 
		 
		 messageFormat.WriteLine("CheckCode : " + this.CheckCode.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("WorldserverId : " + this.WorldserverId.ToString() + ",");
		 
		 
		 // The last field is a nested message, whose own ToString supplies its text; no comma
		 // follows it.
		 messageFormat.WriteLine("LoginReqInfo : " + this.LoginReqInfo.ToString());

		messageFormat.Outdent();
      return messageFormat.ToString();
	}
    #endregion
	
	public static StructMessageParser<SSLoginCheckValidReq> Parser = new StructMessageParser<SSLoginCheckValidReq>();
  }
  #endregion
}
#endregion Designer generated code
