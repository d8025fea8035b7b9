/*
 * Defines value-type messages exchanged between servers, each implementing IStructMessage with one
 * protobuf-style cycle. CalculateSize totals the bytes a message will take, WriteTo emits
 * tag-prefixed fields in ascending field-number order, and ReadFrom loops over tags from a
 * CodedInputStream until ReadTag returns 0. Zero scalars, empty strings, empty lists and nested
 * messages whose CalculateSize is 0 are left off the wire, so a default value and an absent field
 * read back the same. Nested messages are written behind a length prefix taken from their own
 * CalculateSize, so CalculateSize and WriteTo must agree. Clear, CopyFrom and ToString walk the
 * same fields, and each type exposes a static Parser.
 */
namespace ProtoCSStruct {
    /// <summary>
    /// Carries 18 fields numbered 1 to 18 on the wire: varint scalars, four fixed-size strings and
    /// two nested messages (AccountInfo as field 4, LoginReqInfo as field 11).
    /// </summary>
    public struct SSLoginCheckValidRes :IStructMessage<SSLoginCheckValidRes> {
        /// <summary>
        /// StructSizeof returns this constant unchanged; nothing below derives it from the field
        /// layout.
        /// </summary>
        public const int SizeOf = 3888;

        public long Uid;
        public int RealmId;
        public int Ret;
        public AccountInfo AccountInfo;
        public uint GameServerID;
        public FixedStructString32 Nick;
        public int Gender;
        public FixedStructString32 Icon;
        public FixedStructString32 Email;
        public FixedStructString32 Lang;
        public CSLoginReq LoginReqInfo;
        public long PlayerSessionID;
        public uint CurLoginSerialNum;
        public long AccountCreateTime;
        public uint AccountCreateIp;
        public long LoginToken;
        public uint WorldServerID;
        public int RoleCount;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSLoginCheckValidRes";
        }

        /// <summary>
        /// Sums the tag bytes and payload of each field WriteTo will emit, using the same
        /// non-default tests, so the result is the byte count WriteTo produces for this value. A
        /// cleared message yields 0 for its scalars. Example: with only Uid = 300 set, 1 tag byte +
        /// 2 varint bytes (0xAC 0x02) = 3.
        /// </summary>
        public int CalculateSize() {
            int _size = 0;
            if (Uid != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (RealmId != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            // A negative Ret, e.g. -1, is sign-extended to 64 bits by the standard int32 varint
            // encoding and takes 10 bytes plus the tag, 11 in all.
            if (Ret != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // The nested size serves as both the presence test and the payload length: 1 tag byte,
            // the varint length prefix, then the body. A 200-byte AccountInfo adds 1 + 2 + 200 =
            // 203, since 200 is at least 128 and needs a 2-byte length varint.
            if (AccountInfo.CalculateSize() != 0) {var size = AccountInfo.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (GameServerID != 0) {
                _size += 1 + WireFormat.ComputeUInt32Size(GameServerID);
            }
            // Strings are tested by Length but sized by their CalculateSize; a length varint is
            // counted on top, matching the length-delimited wire type of tag 50 (6 << 3 | 2).
            if (Nick.Length != 0) {var size = Nick.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (Gender != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(Gender);
            }
            if (Icon.Length != 0) {var size = Icon.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (Email.Length != 0) {var size = Email.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (Lang.Length != 0) {var size = Lang.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (LoginReqInfo.CalculateSize() != 0) {var size = LoginReqInfo.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (PlayerSessionID != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(PlayerSessionID);
            }
            if (CurLoginSerialNum != 0) {
                _size += 1 + WireFormat.ComputeUInt32Size(CurLoginSerialNum);
            }
            if (AccountCreateTime != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(AccountCreateTime);
            }
            if (AccountCreateIp != 0) {
                _size += 1 + WireFormat.ComputeUInt32Size(AccountCreateIp);
            }
            if (LoginToken != 0L) {
                // Fields 16 and up need a 2-byte tag: tag 128 (16 << 3 | 0) is the varint 0x80
                // 0x01, so the constant rises from 1 to 2 here and for fields 17 and 18.
                _size += 2 + WireFormat.ComputeInt64Size(LoginToken);
            }
            if (WorldServerID != 0) {
                _size += 2 + WireFormat.ComputeUInt32Size(WorldServerID);
            }
            if (RoleCount != 0) {
                // Example: RoleCount = 3 adds 2 tag bytes (144 = 18 << 3 is 0x90 0x01) plus 1
                // value byte, 3 in all.
                _size += 2 + WireFormat.ComputeInt32Size(RoleCount);
            }
            return _size;
        }

        /// <summary>
        /// Resets every scalar to zero and delegates to each string and nested value's own Clear;
        /// the nonzero checks only skip redundant stores and do not change the result.
        /// </summary>
        public void Clear() {
            if (Uid != 0L) {
                Uid = 0L;
            }
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (Ret != 0) {
                Ret = 0;
            }
            AccountInfo.Clear();
            if (GameServerID != 0) {
                GameServerID = 0;
            }
            Nick.Clear();
            if (Gender != 0) {
                Gender = 0;
            }
            Icon.Clear();
            Email.Clear();
            Lang.Clear();
            LoginReqInfo.Clear();
            if (PlayerSessionID != 0L) {
                PlayerSessionID = 0L;
            }
            if (CurLoginSerialNum != 0) {
                CurLoginSerialNum = 0;
            }
            if (AccountCreateTime != 0L) {
                AccountCreateTime = 0L;
            }
            if (AccountCreateIp != 0) {
                AccountCreateIp = 0;
            }
            if (LoginToken != 0L) {
                LoginToken = 0L;
            }
            if (WorldServerID != 0) {
                WorldServerID = 0;
            }
            if (RoleCount != 0) {
                RoleCount = 0;
            }
            
        }

        /// <summary>
        /// Copies field by field from other, which is taken by ref so this large struct is not
        /// copied onto the call; strings and nested messages are copied through their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref SSLoginCheckValidRes other) {
            Uid = other.Uid;
            RealmId = other.RealmId;
            Ret = other.Ret;
            AccountInfo.CopyFrom(ref other.AccountInfo);
            GameServerID = other.GameServerID;
            Nick.CopyFrom(ref other.Nick);
            Gender = other.Gender;
            Icon.CopyFrom(ref other.Icon);
            Email.CopyFrom(ref other.Email);
            Lang.CopyFrom(ref other.Lang);
            LoginReqInfo.CopyFrom(ref other.LoginReqInfo);
            PlayerSessionID = other.PlayerSessionID;
            CurLoginSerialNum = other.CurLoginSerialNum;
            AccountCreateTime = other.AccountCreateTime;
            AccountCreateIp = other.AccountCreateIp;
            LoginToken = other.LoginToken;
            WorldServerID = other.WorldServerID;
            RoleCount = other.RoleCount;
        }

		/// <summary>
		/// Emits fields in ascending field-number order, each as a tag and then the value, skipping
		/// the same defaults CalculateSize skips. Each tag constant is the field number shifted
		/// left 3 bits OR'd with the wire type, e.g. 24 = field 3 as varint, 34 = field 4
		/// length-delimited.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
            if (Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (Ret != 0) {
                output.WriteTag(24);
                output.WriteInt32(Ret);
            }
            if (AccountInfo.CalculateSize() != 0) {
                // The length must precede the body so a reader can PushLimit on it; because it
                // comes from CalculateSize, any mismatch between AccountInfo's CalculateSize and
                // WriteTo would shift every field written after this one.
                output.WriteTag(34);var size = AccountInfo.CalculateSize();
                output.WriteLength(size);
                AccountInfo.WriteTo(output);
            }
            if (GameServerID != 0) {
                output.WriteTag(40);
                output.WriteUInt32(GameServerID);
            }
            if (Nick.Length != 0) {
                // Only the tag is written here, with no WriteLength call as for nested messages,
                // so Nick.WriteTo has to produce all the bytes CalculateSize counted for this
                // field, prefix included.
                output.WriteTag(50);
                Nick.WriteTo(output);
            }
            if (Gender != 0) {
                output.WriteTag(56);
                output.WriteInt32(Gender);
            }
            if (Icon.Length != 0) {
                output.WriteTag(66);
                Icon.WriteTo(output);
            }
            if (Email.Length != 0) {
                output.WriteTag(74);
                Email.WriteTo(output);
            }
            if (Lang.Length != 0) {
                output.WriteTag(82);
                Lang.WriteTo(output);
            }
            // LoginReqInfo follows the same rules as AccountInfo: tag 90 (11 << 3 | 2), then a
            // length taken from its CalculateSize, then the body.
            if (LoginReqInfo.CalculateSize() != 0) {
                output.WriteTag(90);var size = LoginReqInfo.CalculateSize();
                output.WriteLength(size);
                LoginReqInfo.WriteTo(output);
            }
            if (PlayerSessionID != 0L) {
                output.WriteTag(96);
                output.WriteInt64(PlayerSessionID);
            }
            if (CurLoginSerialNum != 0) {
                output.WriteTag(104);
                output.WriteUInt32(CurLoginSerialNum);
            }
            if (AccountCreateTime != 0L) {
                output.WriteTag(112);
                output.WriteInt64(AccountCreateTime);
            }
            if (AccountCreateIp != 0) {
                output.WriteTag(120);
                output.WriteUInt32(AccountCreateIp);
            }
            if (LoginToken != 0L) {
                // WriteTag emits 128 as two varint bytes, matching the 2 counted for this field in
                // CalculateSize.
                output.WriteTag(128);
                output.WriteInt64(LoginToken);
            }
            if (WorldServerID != 0) {
                output.WriteTag(136);
                output.WriteUInt32(WorldServerID);
            }
            if (RoleCount != 0) {
                output.WriteTag(144);
                output.WriteInt32(RoleCount);
            }
		}

		/// <summary>
		/// Fields are assigned only when their tag appears, so scalars missing from the input keep
		/// whatever value the struct already held; call Clear first when reusing an instance. A
		/// scalar tag that occurs twice overwrites the earlier value.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input or at the current pushed limit; 0 is not a
			// valid tag, so it serves as the stop signal.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    // Unknown tags are skipped so input carrying extra fields still parses, and
				    // this includes a known field number arriving with a different wire type,
				    // since the switch matches the whole tag.
				    input.SkipLastField();
				    break;
                  case 8:
                    Uid = input.ReadInt64();
                    break;
                  case 16:
                    RealmId = input.ReadInt32();
                    break;
                  case 24:
                    Ret = input.ReadInt32();
                    break;
                  // A nested message is read inside a limit of its declared length, so its own tag
                  // loop stops at that boundary instead of consuming the outer message's fields.
                  case 34:{var length = input.ReadLength();
                    var oldLimit = input.PushLimit(length);
                    AccountInfo.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we read the entire message
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Restoring the outer limit is required: without it the outer loop would see
                    // ReadTag return 0 at the nested boundary and stop early.
                    input.PopLimit(oldLimit);
                    }break;
                  case 40:
                    GameServerID = input.ReadUInt32();
                    break;
                  case 50:
                    // Any exception while reading the string is rethrown as
                    // InvalidProtocolBufferException naming the struct and field, with the
                    // original message appended, so parse errors point to the failing field.
                    try {Nick.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSLoginCheckValidRes.Nick] parse error, " + ex.Message);}
                    break;
                  case 56:
                    Gender = input.ReadInt32();
                    break;
                  case 66:
                    try {Icon.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSLoginCheckValidRes.Icon] parse error, " + ex.Message);}
                    break;
                  case 74:
                    try {Email.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSLoginCheckValidRes.Email] parse error, " + ex.Message);}
                    break;
                  case 82:
                    try {Lang.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSLoginCheckValidRes.Lang] parse error, " + ex.Message);}
                    break;
                  // Same bounded read as field 4: if the nested read ends before the declared
                  // length is used up, TruncatedMessage is thrown rather than going on with the
                  // outer fields.
                  case 90:{var length = input.ReadLength();
                    var oldLimit = input.PushLimit(length);
                    LoginReqInfo.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we read the entire message
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    }break;
                  case 96:
                    PlayerSessionID = input.ReadInt64();
                    break;
                  case 104:
                    CurLoginSerialNum = input.ReadUInt32();
                    break;
                  case 112:
                    AccountCreateTime = input.ReadInt64();
                    break;
                  case 120:
                    AccountCreateIp = input.ReadUInt32();
                    break;
                  case 128:
                    LoginToken = input.ReadInt64();
                    break;
                  case 136:
                    WorldServerID = input.ReadUInt32();
                    break;
                  case 144:
                    RoleCount = input.ReadInt32();
                    break;
				}
			}
		}

        /// <summary>
        /// Builds an indented, brace-delimited text dump through MessageFormat. String fields are
        /// quoted and nested messages are embedded through their own ToString. Every field is
        /// printed, including the zero values that WriteTo omits.
        /// </summary>
        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("Uid : " + Uid + ",");
            _ss.WriteLine("RealmId : " + RealmId + ",");
            _ss.WriteLine("Ret : " + Ret + ",");
            _ss.WriteLine("AccountInfo : " + AccountInfo + "");
            _ss.WriteLine("GameServerID : " + GameServerID + ",");
            _ss.WriteLine("Nick : \""+Nick+"\",");
            _ss.WriteLine("Gender : " + Gender + ",");
            _ss.WriteLine("Icon : \""+Icon+"\",");
            _ss.WriteLine("Email : \""+Email+"\",");
            _ss.WriteLine("Lang : \""+Lang+"\",");
            _ss.WriteLine("LoginReqInfo : " + LoginReqInfo + "");
            _ss.WriteLine("PlayerSessionID : " + PlayerSessionID + ",");
            _ss.WriteLine("CurLoginSerialNum : " + CurLoginSerialNum + ",");
            _ss.WriteLine("AccountCreateTime : " + AccountCreateTime + ",");
            _ss.WriteLine("AccountCreateIp : " + AccountCreateIp + ",");
            _ss.WriteLine("LoginToken : " + LoginToken + ",");
            _ss.WriteLine("WorldServerID : " + WorldServerID + ",");
            _ss.WriteLine("RoleCount : " + RoleCount + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		/// <summary>
		/// One parser instance per message type, shared by every caller that decodes
		/// SSLoginCheckValidRes through StructMessageParser.
		/// </summary>
		public static StructMessageParser<SSLoginCheckValidRes> Parser = new StructMessageParser<SSLoginCheckValidRes>();
	}
    /// <summary>
    /// Two varint fields, GateSvrid as field 1 and OnlinePlayer as field 2, with no strings or
    /// nested messages.
    /// </summary>
    public struct GameGateSvrInfo :IStructMessage<GameGateSvrInfo> {
        public const int SizeOf = 8;

        public uint GateSvrid;
        public int OnlinePlayer;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "GameGateSvrInfo";
        }

        /// <summary>
        /// Example: GateSvrid = 5 and OnlinePlayer = 0 give 1 + 1 = 2, and WriteTo then emits just
        /// 0x08 0x05.
        /// </summary>
        public int CalculateSize() {
            int _size = 0;
            if (GateSvrid != 0) {
                _size += 1 + WireFormat.ComputeUInt32Size(GateSvrid);
            }
            if (OnlinePlayer != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(OnlinePlayer);
            }
            return _size;
        }

        public void Clear() {
            if (GateSvrid != 0) {
                GateSvrid = 0;
            }
            if (OnlinePlayer != 0) {
                OnlinePlayer = 0;
            }
            
        }

        public void CopyFrom(ref GameGateSvrInfo other) {
            GateSvrid = other.GateSvrid;
            OnlinePlayer = other.OnlinePlayer;
        }

		public void WriteTo(CodedOutputStream output) {
            if (GateSvrid != 0) {
                output.WriteTag(8);
                output.WriteUInt32(GateSvrid);
            }
            if (OnlinePlayer != 0) {
                output.WriteTag(16);
                output.WriteInt32(OnlinePlayer);
            }
		}

		/// <summary>
		/// With only scalar fields, nothing here pushes a limit; when this struct is read as a
		/// nested value, the caller's limit is what ends the loop.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 8:
                    GateSvrid = input.ReadUInt32();
                    break;
                  case 16:
                    OnlinePlayer = input.ReadInt32();
                    break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("GateSvrid : " + GateSvrid + ",");
            _ss.WriteLine("OnlinePlayer : " + OnlinePlayer + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<GameGateSvrInfo> Parser = new StructMessageParser<GameGateSvrInfo>();
	}
    /// <summary>
    /// Fields 1 and 2 are varints; field 3, Gates, is repeated and length-delimited under tag 26 (3
    /// &lt;&lt; 3 | 2).
    /// </summary>
    public struct SSGameReportRealmlistReq :IStructMessage<SSGameReportRealmlistReq> {
        public const int SizeOf = 80;

        public uint WorldSvrid;
        public int OnlinePlayer;
        public RepeatedGameGateSvrInfo_8 Gates;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSGameReportRealmlistReq";
        }

        public int CalculateSize() {
            int _size = 0;
            if (WorldSvrid != 0) {
                _size += 1 + WireFormat.ComputeUInt32Size(WorldSvrid);
            }
            if (OnlinePlayer != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(OnlinePlayer);
            }
            // The tag is handed to the list and no tag bytes are added here, so
            // Gates.CalculateSize(26) supplies the whole contribution for field 3.
            if (Gates.GetCount() != 0) {
                _size += Gates.CalculateSize(26);
            }
            return _size;
        }

        public void Clear() {
            if (WorldSvrid != 0) {
                WorldSvrid = 0;
            }
            if (OnlinePlayer != 0) {
                OnlinePlayer = 0;
            }
            Gates.Clear();
        }

        public void CopyFrom(ref SSGameReportRealmlistReq other) {
            WorldSvrid = other.WorldSvrid;
            OnlinePlayer = other.OnlinePlayer;
            Gates.CopyFrom(ref other.Gates);
        }

		public void WriteTo(CodedOutputStream output) {
            if (WorldSvrid != 0) {
                output.WriteTag(8);
                output.WriteUInt32(WorldSvrid);
            }
            if (OnlinePlayer != 0) {
                output.WriteTag(16);
                output.WriteInt32(OnlinePlayer);
            }
            if (Gates.GetCount() != 0) {
                // The tag passed here must be the same 26 used in CalculateSize and ReadFrom,
                // since the list writes its own elements under it.
                Gates.WriteTo(output, 26);
            }
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 8:
                    WorldSvrid = input.ReadUInt32();
                    break;
                  case 16:
                    OnlinePlayer = input.ReadInt32();
                    break;
                  case 26:
                    // Each occurrence of tag 26 goes to Gates.ReadFrom along with the tag, unlike
                    // single nested messages, whose limit handling is done inline in the switch.
                    Gates.ReadFrom(input, 26);
                    break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("WorldSvrid : " + WorldSvrid + ",");
            _ss.WriteLine("OnlinePlayer : " + OnlinePlayer + ",");
            _ss.WriteLine("Gates : " + Gates + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSGameReportRealmlistReq> Parser = new StructMessageParser<SSGameReportRealmlistReq>();
	}
    /// <summary>
    /// Holds a single repeated field, RealmList, under tag 10 (field 1, length-delimited); when the
    /// list count is 0 the message encodes to zero bytes.
    /// </summary>
    public struct SSGameReportRealmlistRes :IStructMessage<SSGameReportRealmlistRes> {
        public const int SizeOf = 15880;

        public RepeatedCSRealmBrief_64 RealmList;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSGameReportRealmlistRes";
        }

        public int CalculateSize() {
            int _size = 0;
            if (RealmList.GetCount() != 0) {
                _size += RealmList.CalculateSize(10);
            }
            return _size;
        }

        public void Clear() {
            RealmList.Clear();
        }

        public void CopyFrom(ref SSGameReportRealmlistRes other) {
            RealmList.CopyFrom(ref other.RealmList);
        }

		public void WriteTo(CodedOutputStream output) {
            if (RealmList.GetCount() != 0) {
                RealmList.WriteTo(output, 10);
            }
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 10:
                    RealmList.ReadFrom(input, 10);
                    break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("RealmList : " + RealmList + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSGameReportRealmlistRes> Parser = new StructMessageParser<SSGameReportRealmlistRes>();
	}
    /// <summary>
    /// Three fields: an int32 under tag 8, a fixed-size string under tag 18 and an int64 under tag
    /// 24.
    /// </summary>
    public struct SSQuerySnsFriendAccountReq :IStructMessage<SSQuerySnsFriendAccountReq> {
        public const int SizeOf = 152;

        public int AccountType;
        public FixedStructString64 AccountID;
        public long Uid;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSQuerySnsFriendAccountReq";
        }

        /// <summary>
        /// Example: AccountType = 1, an AccountID whose CalculateSize is 10, and Uid = 0 give (1 +
        /// 1) + (1 + 10 + 1) = 14, since a 10-byte length fits in one varint byte.
        /// </summary>
        public int CalculateSize() {
            int _size = 0;
            if (AccountType != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(AccountType);
            }
            if (AccountID.Length != 0) {var size = AccountID.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (Uid != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            return _size;
        }

        public void Clear() {
            if (AccountType != 0) {
                AccountType = 0;
            }
            AccountID.Clear();
            if (Uid != 0L) {
                Uid = 0L;
            }
            
        }

        public void CopyFrom(ref SSQuerySnsFriendAccountReq other) {
            AccountType = other.AccountType;
            AccountID.CopyFrom(ref other.AccountID);
            Uid = other.Uid;
        }

		public void WriteTo(CodedOutputStream output) {
            if (AccountType != 0) {
                output.WriteTag(8);
                output.WriteInt32(AccountType);
            }
            if (AccountID.Length != 0) {
                output.WriteTag(18);
                AccountID.WriteTo(output);
            }
            if (Uid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(Uid);
            }
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 8:
                    AccountType = input.ReadInt32();
                    break;
                  case 18:
                    // A string parse failure surfaces as InvalidProtocolBufferException labelled
                    // SSQuerySnsFriendAccountReq.AccountID; the response type puts its own name in
                    // the same message.
                    try {AccountID.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSQuerySnsFriendAccountReq.AccountID] parse error, " + ex.Message);}
                    break;
                  case 24:
                    Uid = input.ReadInt64();
                    break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("AccountType : " + AccountType + ",");
            _ss.WriteLine("AccountID : \""+AccountID+"\",");
            _ss.WriteLine("Uid : " + Uid + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSQuerySnsFriendAccountReq> Parser = new StructMessageParser<SSQuerySnsFriendAccountReq>();
	}
    /// <summary>
    /// Reuses the request's three fields with the same numbers and types, then adds the repeated
    /// Friends list as field 4 (tag 34).
    /// </summary>
    public struct SSQuerySnsFriendAccountRes :IStructMessage<SSQuerySnsFriendAccountRes> {
        public const int SizeOf = 39072;

        public int AccountType;
        public FixedStructString64 AccountID;
        public long Uid;
        public RepeatedSnsFriendInfoAccount_128 Friends;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSQuerySnsFriendAccountRes";
        }

        public int CalculateSize() {
            int _size = 0;
            if (AccountType != 0) {
                _size += 1 + WireFormat.ComputeInt32Size(AccountType);
            }
            if (AccountID.Length != 0) {var size = AccountID.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            if (Uid != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (Friends.GetCount() != 0) {
                _size += Friends.CalculateSize(34);
            }
            return _size;
        }

        public void Clear() {
            if (AccountType != 0) {
                AccountType = 0;
            }
            AccountID.Clear();
            if (Uid != 0L) {
                Uid = 0L;
            }
            Friends.Clear();
        }

        public void CopyFrom(ref SSQuerySnsFriendAccountRes other) {
            AccountType = other.AccountType;
            AccountID.CopyFrom(ref other.AccountID);
            Uid = other.Uid;
            Friends.CopyFrom(ref other.Friends);
        }

		public void WriteTo(CodedOutputStream output) {
            if (AccountType != 0) {
                output.WriteTag(8);
                output.WriteInt32(AccountType);
            }
            if (AccountID.Length != 0) {
                output.WriteTag(18);
                AccountID.WriteTo(output);
            }
            if (Uid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(Uid);
            }
            if (Friends.GetCount() != 0) {
                Friends.WriteTo(output, 34);
            }
		}

		/// <summary>
		/// Bytes encoded from SSQuerySnsFriendAccountReq also decode here: tags 8, 18 and 24 land
		/// in the same-named fields, and Friends keeps whatever it held before.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 8:
                    AccountType = input.ReadInt32();
                    break;
                  case 18:
                    try {AccountID.ReadFrom(input);} catch (System.Exception ex) {throw new InvalidProtocolBufferException("proto message string field [SSQuerySnsFriendAccountRes.AccountID] parse error, " + ex.Message);}
                    break;
                  case 24:
                    Uid = input.ReadInt64();
                    break;
                  case 34:
                    Friends.ReadFrom(input, 34);
                    break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("AccountType : " + AccountType + ",");
            _ss.WriteLine("AccountID : \""+AccountID+"\",");
            _ss.WriteLine("Uid : " + Uid + ",");
            _ss.WriteLine("Friends : " + Friends + " }");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSQuerySnsFriendAccountRes> Parser = new StructMessageParser<SSQuerySnsFriendAccountRes>();
	}
    /// <summary>
    /// An int64 under tag 8 and one nested SnsFriendInfoAccount under tag 18, which is written only
    /// when its CalculateSize is nonzero.
    /// </summary>
    public struct SSSnsFriendSyncAddFriend :IStructMessage<SSSnsFriendSyncAddFriend> {
        public const int SizeOf = 312;

        public long Uid;
        public SnsFriendInfoAccount Friend;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSSnsFriendSyncAddFriend";
        }

        public int CalculateSize() {
            int _size = 0;
            if (Uid != 0L) {
                _size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            // Example: a Friend whose body is 50 bytes adds 1 + 1 + 50 = 52, because a length
            // below 128 takes one varint byte.
            if (Friend.CalculateSize() != 0) {var size = Friend.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            return _size;
        }

        public void Clear() {
            if (Uid != 0L) {
                Uid = 0L;
            }
            Friend.Clear();
        }

        public void CopyFrom(ref SSSnsFriendSyncAddFriend other) {
            Uid = other.Uid;
            Friend.CopyFrom(ref other.Friend);
        }

		public void WriteTo(CodedOutputStream output) {
            if (Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (Friend.CalculateSize() != 0) {
                output.WriteTag(18);var size = Friend.CalculateSize();
                output.WriteLength(size);
                Friend.WriteTo(output);
            }
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 8:
                    Uid = input.ReadInt64();
                    break;
                  // PushLimit confines Friend.ReadFrom to the declared length, and PopLimit
                  // restores the outer bound afterwards so tag 8 can still be read after the
                  // friend.
                  case 18:{var length = input.ReadLength();
                    var oldLimit = input.PushLimit(length);
                    Friend.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we read the entire message
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    }break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("Uid : " + Uid + ",");
            _ss.WriteLine("Friend : " + Friend + "");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSSnsFriendSyncAddFriend> Parser = new StructMessageParser<SSSnsFriendSyncAddFriend>();
	}
    /// <summary>
    /// Wraps one AccountInfo as field 1 (tag 10); when the account's CalculateSize is 0 the whole
    /// message encodes to zero bytes.
    /// </summary>
    public struct SSQueryHttpSnsFriendListReq :IStructMessage<SSQueryHttpSnsFriendListReq> {
        public const int SizeOf = 664;

        public AccountInfo Account;
        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "SSQueryHttpSnsFriendListReq";
        }

        public int CalculateSize() {
            int _size = 0;
            if (Account.CalculateSize() != 0) {var size = Account.CalculateSize();
                _size += 1 + size + WireFormat.ComputeLengthSize(size);
            }
            return _size;
        }

        public void Clear() {
            Account.Clear();
        }

        public void CopyFrom(ref SSQueryHttpSnsFriendListReq other) {
            Account.CopyFrom(ref other.Account);
        }

		public void WriteTo(CodedOutputStream output) {
            if (Account.CalculateSize() != 0) {
                output.WriteTag(10);var size = Account.CalculateSize();
                output.WriteLength(size);
                Account.WriteTo(output);
            }
		}

		/// <summary>
		/// Empty input leaves Account untouched because ReadTag returns 0 at once, so a previously
		/// filled instance keeps its old account unless Clear is called first.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				  default:
				    input.SkipLastField();
				    break;
                  case 10:{var length = input.ReadLength();
                    var oldLimit = input.PushLimit(length);
                    Account.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we read the entire message
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    }break;
				}
			}
		}

        public override string ToString() {
            MessageFormat _ss = new MessageFormat();
            _ss.WriteLine("{");
            _ss.Indent();
            _ss.WriteLine("Account : " + Account + "");
            _ss.Outdent();
            return _ss.ToString();
        }
		public static StructMessageParser<SSQueryHttpSnsFriendListReq> Parser = new StructMessageParser<SSQueryHttpSnsFriendListReq>();
	}
}
