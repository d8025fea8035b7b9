/*
 * Defines value-type message structs that encode and decode the protobuf wire format through
 * CodedOutputStream and CodedInputStream. Every struct follows one scheme. CalculateSize sums the
 * tag and value bytes of each nonzero scalar or non-empty string or list. WriteTo emits those same
 * fields, with the same conditions, in ascending field-number order. ReadFrom loops over incoming
 * tags, fills the matching field and skips unknown ones. Clear zeroes every field, CopyFrom copies
 * field by field from a source passed by ref, and ToString renders an indented text form. Each
 * struct also exposes a static Parser typed to itself.
 */
using System;
using System.Runtime.CompilerServices; 

namespace ProtoCSStruct {
    /// <summary>
    /// Request with one int32 at field 1. When PushReqSeq is zero, CalculateSize returns 0 and
    /// WriteTo writes nothing, so the encoded message is empty.
    /// </summary>
    public struct SSFirebaseidQueryDbReq: IStructMessage<SSFirebaseidQueryDbReq>
    {
        /// <summary>
        /// Literal returned by StructSizeof. It is separate from CalculateSize, which measures
        /// encoded wire bytes and changes with the field values, so the two must not be used in
        /// place of each other.
        /// </summary>
        public const int SizeOf = 8 + 0 ;

        public int PushReqSeq;
       //标量

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSFirebaseidQueryDbReq";}

        /// <summary>
        /// Counts one tag byte plus the varint width of the value, and only when the value is
        /// nonzero, matching the condition in WriteTo. For example, PushReqSeq = 300 needs a
        /// two-byte varint, giving 1 + 2 = 3 bytes; zero gives 0.
        /// </summary>
        public int CalculateSize() {
            int __size = 0;
            if (PushReqSeq != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(PushReqSeq);
            }
            return __size;
        }
  
        /// <summary>
        /// Ends with the field at zero; the guard only avoids a write when it is already zero.
        /// </summary>
        public void Clear() {
            if (PushReqSeq != 0) {
                PushReqSeq = 0;
            }
        }

        /// <summary>
        /// The source is taken by ref so the caller's struct is read in place rather than passed by
        /// value; every field of this struct is overwritten.
        /// </summary>
        public void CopyFrom(ref SSFirebaseidQueryDbReq other) {
            PushReqSeq = other.PushReqSeq;
        }

        public void WriteTo(CodedOutputStream output) {
            if (PushReqSeq != 0) {
                // In protobuf a tag is (field number << 3) | wire type, so 8 is field 1 with wire
                // type 0 (varint). ReadFrom must match this same literal.
                output.WriteTag(8);
                output.WriteInt32(PushReqSeq);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0, which marks the end of the input or of the current limit.
        /// Fields are not reset first, so a field missing from the input keeps its previous value;
        /// call Clear before reusing a struct. If a tag repeats, the last value wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: PushReqSeq = input.ReadInt32(); break;
                // Unknown tags are skipped rather than rejected, so input carrying extra fields
                // still parses.
                default: input.SkipLastField();break;
                }
            }
        }

        /// <summary>
        /// Writes an opening brace, then each field on its own indented line. The closing brace is
        /// appended to the last field's line instead of getting a line of its own.
        /// </summary>
        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("PushReqSeq : " + PushReqSeq.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        /// <summary>
        /// One static instance per struct type, shared by all callers of that type.
        /// </summary>
        public static StructMessageParser<SSFirebaseidQueryDbReq> Parser = new StructMessageParser<SSFirebaseidQueryDbReq>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Response that carries the int32 at field 1 and a fixed-capacity string at field 2.
    /// </summary>
    public struct SSFirebaseidQueryDbRes: IStructMessage<SSFirebaseidQueryDbRes>
    {
        public const int SizeOf = 8 + 128 + 8 ;

        public int PushReqSeq;
       //标量
        public FixedStructString64 PushId; //64

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSFirebaseidQueryDbRes";}

        public int CalculateSize() {
            int __size = 0;
            if (PushReqSeq != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(PushReqSeq);
            }
            // An empty string adds nothing. Otherwise it costs one tag byte, a length prefix and
            // the payload. For example, a 10-byte payload has a one-byte varint length, giving 1 +
            // 1 + 10 = 12 bytes.
            if (PushId.Length > 0) {
                int _size_PushId = PushId.CalculateSize();
                __size += 1 + _size_PushId + WireFormat.ComputeLengthSize(_size_PushId);
            };
            return __size;
        }
  
        public void Clear() {
            if (PushReqSeq != 0) {
                PushReqSeq = 0;
            }
            // The string is reset through its own Clear with no guard, unlike the scalar above it.
            PushId.Clear();
        }

        public void CopyFrom(ref SSFirebaseidQueryDbRes other) {
            PushReqSeq = other.PushReqSeq;
            // The string is handled by its own CopyFrom, which receives the source's field by ref.
            PushId.CopyFrom(ref other.PushId);
        }

        public void WriteTo(CodedOutputStream output) {
            if (PushReqSeq != 0) {
                output.WriteTag(8);
                output.WriteInt32(PushReqSeq);
            }
            if (PushId.Length > 0) {
                // Tag 18 is field 2 with wire type 2 (length-delimited). No length is written at
                // this level, so the prefix that CalculateSize counts is left to PushId.WriteTo.
                output.WriteTag(18);
                PushId.WriteTo(output);
            };
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: PushReqSeq = input.ReadInt32(); break;
                case  18: {
                    // Any exception from the string read is rethrown as
                    // InvalidProtocolBufferException naming this field. Only the inner exception's
                    // message text is kept, not the exception object itself.
                    try { 
                        PushId.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSFirebaseidQueryDbRes.PushId] parse error, " + ex.Message);
                   }
                }break;
                default: input.SkipLastField();break;
                }
            }
        }

        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("PushReqSeq : " + PushReqSeq.ToString() + ",");
            fmt.WriteLine("PushId : \"" + PushId.ToString() + "\" }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSFirebaseidQueryDbRes> Parser = new StructMessageParser<SSFirebaseidQueryDbRes>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Request with ten fields, numbered 1 to 10. Nick and Icon at fields 5 and 6 are
    /// fixed-capacity strings; the rest are varints, with Uid and Score as int64.
    /// </summary>
    public struct SSAddRankDataReq: IStructMessage<SSAddRankDataReq>
    {
        public const int SizeOf = 192;

        public int RankId;
        public int RealmId;
        public int GroupId;
        public long Uid;
       //标量
        public FixedStructString32 Nick; //32
        public FixedStructString32 Icon; //32
        public long Score;
        public int Level;
        public int Gender;
        public int IconFrameId;

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSAddRankDataReq";}

        public int CalculateSize() {
            int __size = 0;
            if (RankId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RankId);
            }
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (GroupId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(GroupId);
            }
            // Uid is int64, so it is sized with ComputeInt64Size and written with WriteInt64 under
            // tag 32 (field 4, varint).
            if (Uid != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            // Nick and Icon are each sized as tag byte + length prefix + payload, and add 0 when
            // empty.
            if (Nick.Length > 0) {
                int _size_Nick = Nick.CalculateSize();
                __size += 1 + _size_Nick + WireFormat.ComputeLengthSize(_size_Nick);
            };
            if (Icon.Length > 0) {
                int _size_Icon = Icon.CalculateSize();
                __size += 1 + _size_Icon + WireFormat.ComputeLengthSize(_size_Icon);
            };
            if (Score != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(Score);
            }
            if (Level != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if (Gender != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(Gender);
            }
            if (IconFrameId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
            }
            return __size;
        }
  
        /// <summary>
        /// Scalars are zeroed and both strings are reset through their own Clear, in the same order
        /// the fields are declared.
        /// </summary>
        public void Clear() {
            if (RankId != 0) {
                RankId = 0;
            }
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (GroupId != 0) {
                GroupId = 0;
            }
            if (Uid != 0) {
                Uid = 0;
            }
            Nick.Clear();
            Icon.Clear();
            if (Score != 0) {
                Score = 0;
            }
            if (Level != 0) {
                Level = 0;
            }
            if (Gender != 0) {
                Gender = 0;
            }
            if (IconFrameId != 0) {
                IconFrameId = 0;
            }
        }

        public void CopyFrom(ref SSAddRankDataReq other) {
            RankId = other.RankId;
            RealmId = other.RealmId;
            GroupId = other.GroupId;
            Uid = other.Uid;
            Nick.CopyFrom(ref other.Nick);
            Icon.CopyFrom(ref other.Icon);
            Score = other.Score;
            Level = other.Level;
            Gender = other.Gender;
            IconFrameId = other.IconFrameId;
        }

        /// <summary>
        /// Fields are emitted in ascending field-number order, using exactly the conditions
        /// CalculateSize uses. Adding or renumbering a field means changing CalculateSize, WriteTo,
        /// ReadFrom, Clear, CopyFrom and ToString together, with the same tag literal everywhere.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (RankId != 0) {
                output.WriteTag(8);
                output.WriteInt32(RankId);
            }
            if (RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (GroupId != 0) {
                output.WriteTag(24);
                output.WriteInt32(GroupId);
            }
            if (Uid != 0) {
                output.WriteTag(32);
                output.WriteInt64(Uid);
            }
            if (Nick.Length > 0) {
                // Tag 42 is field 5 and tag 50 below is field 6, both length-delimited. Each
                // string writes its own length and bytes after the tag.
                output.WriteTag(42);
                Nick.WriteTo(output);
            };
            if (Icon.Length > 0) {
                output.WriteTag(50);
                Icon.WriteTo(output);
            };
            if (Score != 0) {
                output.WriteTag(56);
                output.WriteInt64(Score);
            }
            if (Level != 0) {
                output.WriteTag(64);
                output.WriteInt32(Level);
            }
            if (Gender != 0) {
                output.WriteTag(72);
                output.WriteInt32(Gender);
            }
            if (IconFrameId != 0) {
                output.WriteTag(80);
                output.WriteInt32(IconFrameId);
            }
        }

        /// <summary>
        /// Dispatch is by tag, so fields may arrive in any order. A string field that arrives twice
        /// is read into the same fixed string again.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: RankId = input.ReadInt32(); break;
                case  16: RealmId = input.ReadInt32(); break;
                case  24: GroupId = input.ReadInt32(); break;
                case  32: Uid = input.ReadInt64(); break;
                // Each string case has its own try block, so the wrapped error names the exact
                // field that failed.
                case  42: {
                    try { 
                        Nick.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSAddRankDataReq.Nick] parse error, " + ex.Message);
                   }
                }break;
                case  50: {
                    try { 
                        Icon.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSAddRankDataReq.Icon] parse error, " + ex.Message);
                   }
                }break;
                case  56: Score = input.ReadInt64(); break;
                case  64: Level = input.ReadInt32(); break;
                case  72: Gender = input.ReadInt32(); break;
                case  80: IconFrameId = input.ReadInt32(); break;
                // Skipping unknown tags keeps the loop aligned on the next field, because
                // SkipLastField consumes the value of the tag just read.
                default: input.SkipLastField();break;
                }
            }
        }

        /// <summary>
        /// String fields are shown inside double quotes; numbers are shown bare.
        /// </summary>
        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("RankId : " + RankId.ToString() + ",");
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("GroupId : " + GroupId.ToString() + ",");
            fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            fmt.WriteLine("Nick : \"" + Nick.ToString() + "\",");
            fmt.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            fmt.WriteLine("Score : " + Score.ToString() + ",");
            fmt.WriteLine("Level : " + Level.ToString() + ",");
            fmt.WriteLine("Gender : " + Gender.ToString() + ",");
            fmt.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSAddRankDataReq> Parser = new StructMessageParser<SSAddRankDataReq>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Response with seven scalars. Field numbers here differ from the request: Uid is field 6 (tag
    /// 48) here but field 4 (tag 32) in SSAddRankDataReq. Code that moves values between the two
    /// must map by field name, not by tag.
    /// </summary>
    public struct SSAddRankDataRes: IStructMessage<SSAddRankDataRes>
    {
        public const int SizeOf = 40;

        public int RankId;
        public int RealmId;
        public int GroupId;
        /// <summary>
        /// Ret is field 4 (tag 32), a plain int32 varint.
        /// </summary>
        public int Ret;
       //标量
        public long LimintScore;
        public long Uid;
        public long Score;

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSAddRankDataRes";}

        /// <summary>
        /// Each of the seven scalars adds 1 + its varint width when nonzero; all zero gives 0. For
        /// example, RankId = 1 and Score = 1000 give (1 + 1) + (1 + 2) = 5 bytes, since 1000 needs
        /// a two-byte varint.
        /// </summary>
        public int CalculateSize() {
            int __size = 0;
            if (RankId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RankId);
            }
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (GroupId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(GroupId);
            }
            if (Ret != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (LimintScore != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(LimintScore);
            }
            if (Uid != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (Score != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(Score);
            }
            return __size;
        }
  
        /// <summary>
        /// Every field ends at zero; there are no string or list members to delegate to.
        /// </summary>
        public void Clear() {
            if (RankId != 0) {
                RankId = 0;
            }
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (GroupId != 0) {
                GroupId = 0;
            }
            if (Ret != 0) {
                Ret = 0;
            }
            if (LimintScore != 0) {
                LimintScore = 0;
            }
            if (Uid != 0) {
                Uid = 0;
            }
            if (Score != 0) {
                Score = 0;
            }
        }

        /// <summary>
        /// Plain assignment of all seven scalars from the ref source.
        /// </summary>
        public void CopyFrom(ref SSAddRankDataRes other) {
            RankId = other.RankId;
            RealmId = other.RealmId;
            GroupId = other.GroupId;
            Ret = other.Ret;
            LimintScore = other.LimintScore;
            Uid = other.Uid;
            Score = other.Score;
        }

        /// <summary>
        /// Tags 8 to 56 are fields 1 to 7, all varint, in ascending order, matching the cases in
        /// ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (RankId != 0) {
                output.WriteTag(8);
                output.WriteInt32(RankId);
            }
            if (RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (GroupId != 0) {
                output.WriteTag(24);
                output.WriteInt32(GroupId);
            }
            if (Ret != 0) {
                output.WriteTag(32);
                output.WriteInt32(Ret);
            }
            if (LimintScore != 0) {
                output.WriteTag(40);
                output.WriteInt64(LimintScore);
            }
            if (Uid != 0) {
                output.WriteTag(48);
                output.WriteInt64(Uid);
            }
            if (Score != 0) {
                output.WriteTag(56);
                output.WriteInt64(Score);
            }
        }

        /// <summary>
        /// Only the seven known tags are stored; anything else is skipped. Absent fields keep their
        /// earlier values.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: RankId = input.ReadInt32(); break;
                case  16: RealmId = input.ReadInt32(); break;
                case  24: GroupId = input.ReadInt32(); break;
                case  32: Ret = input.ReadInt32(); break;
                case  40: LimintScore = input.ReadInt64(); break;
                case  48: Uid = input.ReadInt64(); break;
                case  56: Score = input.ReadInt64(); break;
                default: input.SkipLastField();break;
                }
            }
        }

        /// <summary>
        /// Each field is printed on its own line, and the brace closes on the Score line.
        /// </summary>
        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("RankId : " + RankId.ToString() + ",");
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("GroupId : " + GroupId.ToString() + ",");
            fmt.WriteLine("Ret : " + Ret.ToString() + ",");
            fmt.WriteLine("LimintScore : " + LimintScore.ToString() + ",");
            fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            fmt.WriteLine("Score : " + Score.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSAddRankDataRes> Parser = new StructMessageParser<SSAddRankDataRes>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Message with three int32 fields (1 to 3) and a fixed-capacity repeated int list at field 4,
    /// tag 34.
    /// </summary>
    public struct SSUpdateAwardRank: IStructMessage<SSUpdateAwardRank>
    {
        public const int SizeOf = 536;

        public int CleanCache;
        public int RealmId;
        public int GroupId;
       //标量
        public RepeatedInt_128 RankList; // fixed //

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSUpdateAwardRank";}

        public int CalculateSize() {
            int __size = 0;
            if (CleanCache != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(CleanCache);
            }
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (GroupId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(GroupId);
            }
            // The list contributes only when GetCount is above zero. Its CalculateSize receives
            // the tag and returns the whole field's size, so no separate "1 +" tag byte is added
            // here as it is for scalars.
            if (RankList.GetCount() > 0) {
                __size += RankList.CalculateSize(34);
            }
            return __size;
        }
  
        public void Clear() {
            if (CleanCache != 0) {
                CleanCache = 0;
            }
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (GroupId != 0) {
                GroupId = 0;
            }
            // The list is reset through its own Clear.
            RankList.Clear();
        }

        public void CopyFrom(ref SSUpdateAwardRank other) {
            CleanCache = other.CleanCache;
            RealmId = other.RealmId;
            GroupId = other.GroupId;
            // The list is copied through its own CopyFrom, which receives the source list by ref.
            RankList.CopyFrom(ref other.RankList);
        }

        public void WriteTo(CodedOutputStream output) {
            if (CleanCache != 0) {
                output.WriteTag(8);
                output.WriteInt32(CleanCache);
            }
            if (RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (GroupId != 0) {
                output.WriteTag(24);
                output.WriteInt32(GroupId);
            }
            if (RankList.GetCount() > 0) {
                // Unlike the string fields, no tag is written here before delegating. The list
                // gets tag 34 and writes its own tag or tags.
                RankList.WriteTo(output, 34);
            };
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: CleanCache = input.ReadInt32(); break;
                case  16: RealmId = input.ReadInt32(); break;
                case  24: GroupId = input.ReadInt32(); break;
                // The list reads the field that tag 34 introduced. This call has no try block, so
                // list errors propagate as raised, without the field-name wrapping the string
                // fields get.
                case  34: {
                    RankList.ReadFrom(input, 34);
                }break;
                default: input.SkipLastField();break;
                }
            }
        }

        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("CleanCache : " + CleanCache.ToString() + ",");
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("GroupId : " + GroupId.ToString() + ",");
            // The list's own ToString is used, without quotes.
            fmt.WriteLine("RankList : " + RankList.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSUpdateAwardRank> Parser = new StructMessageParser<SSUpdateAwardRank>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Request with four int32 fields numbered 1 to 4.
    /// </summary>
    public struct SSSendRankRewardReq: IStructMessage<SSSendRankRewardReq>
    {
        public const int SizeOf = 16 + 0 ;

        public int RealmId;
        public int RankId;
        public int CloseRank;
       //标量
        public int HideRankTime;

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSSendRankRewardReq";}

        /// <summary>
        /// For example, RealmId = 5, RankId = 2, CloseRank = 1 and HideRankTime = 0 give 2 + 2 + 2
        /// + 0 = 6 bytes.
        /// </summary>
        public int CalculateSize() {
            int __size = 0;
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (RankId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RankId);
            }
            if (CloseRank != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(CloseRank);
            }
            // A zero value is never written, so a receiver cannot tell zero from absent; both
            // decode as 0 on a cleared struct.
            if (HideRankTime != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(HideRankTime);
            }
            return __size;
        }
  
        public void Clear() {
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (RankId != 0) {
                RankId = 0;
            }
            if (CloseRank != 0) {
                CloseRank = 0;
            }
            if (HideRankTime != 0) {
                HideRankTime = 0;
            }
        }

        /// <summary>
        /// Plain assignment of the four scalars.
        /// </summary>
        public void CopyFrom(ref SSSendRankRewardReq other) {
            RealmId = other.RealmId;
            RankId = other.RankId;
            CloseRank = other.CloseRank;
            HideRankTime = other.HideRankTime;
        }

        /// <summary>
        /// Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (RealmId != 0) {
                output.WriteTag(8);
                output.WriteInt32(RealmId);
            }
            if (RankId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RankId);
            }
            if (CloseRank != 0) {
                output.WriteTag(24);
                output.WriteInt32(CloseRank);
            }
            if (HideRankTime != 0) {
                output.WriteTag(32);
                output.WriteInt32(HideRankTime);
            }
        }

        /// <summary>
        /// Only these four tags are stored; others are skipped. The struct is not cleared before
        /// reading.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: RealmId = input.ReadInt32(); break;
                case  16: RankId = input.ReadInt32(); break;
                case  24: CloseRank = input.ReadInt32(); break;
                case  32: HideRankTime = input.ReadInt32(); break;
                default: input.SkipLastField();break;
                }
            }
        }

        /// <summary>
        /// One line per field, with the closing brace on the HideRankTime line.
        /// </summary>
        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("RankId : " + RankId.ToString() + ",");
            fmt.WriteLine("CloseRank : " + CloseRank.ToString() + ",");
            fmt.WriteLine("HideRankTime : " + HideRankTime.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSSendRankRewardReq> Parser = new StructMessageParser<SSSendRankRewardReq>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Response with two int32 fields: RealmId at field 1 and RankId at field 2, the same numbering
    /// as in SSSendRankRewardReq.
    /// </summary>
    public struct SSSendRankRewardRes: IStructMessage<SSSendRankRewardRes>
    {
        public const int SizeOf = 8 + 0 ;

        public int RealmId;
       //标量
        public int RankId;

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSSendRankRewardRes";}

        /// <summary>
        /// Each field adds 1 + its varint width when nonzero. For example, RealmId = 3 and RankId =
        /// 0 give 2 bytes.
        /// </summary>
        public int CalculateSize() {
            int __size = 0;
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (RankId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RankId);
            }
            return __size;
        }
  
        public void Clear() {
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (RankId != 0) {
                RankId = 0;
            }
        }

        public void CopyFrom(ref SSSendRankRewardRes other) {
            RealmId = other.RealmId;
            RankId = other.RankId;
        }

        /// <summary>
        /// Both fields are written in field order only when nonzero, matching CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (RealmId != 0) {
                output.WriteTag(8);
                output.WriteInt32(RealmId);
            }
            if (RankId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RankId);
            }
        }

        /// <summary>
        /// Tags 8 and 16 fill the two fields; other tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: RealmId = input.ReadInt32(); break;
                case  16: RankId = input.ReadInt32(); break;
                default: input.SkipLastField();break;
                }
            }
        }

        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("RankId : " + RankId.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        public static StructMessageParser<SSSendRankRewardRes> Parser = new StructMessageParser<SSSendRankRewardRes>();
    }
}

namespace ProtoCSStruct {
    /// <summary>
    /// Update message with ten fields. Uid at field 1 and UnionId at field 8 are int64; Nick, Icon
    /// and UnionName at fields 4, 5 and 9 are fixed-capacity strings; the rest are int32.
    /// </summary>
    public struct SSPlayerShowInfoUpdate: IStructMessage<SSPlayerShowInfoUpdate>
    {
        public const int SizeOf = 256;

        public long Uid;
        public int RealmId;
        public int GroupId;
        public FixedStructString32 Nick; //32
        public FixedStructString32 Icon; //32
        public int Level;
        public int Gender;
        public long UnionId;
        public FixedStructString32 UnionName; //32
        public int IconFrameId;

        public int StructSizeof() {return SizeOf;}

        public string GetName() {return "SSPlayerShowInfoUpdate";}

        /// <summary>
        /// For example, with Uid = 1, a Nick with a 6-byte payload and everything else zero or
        /// empty, the size is (1 + 1) + (1 + 1 + 6) = 10 bytes.
        /// </summary>
        public int CalculateSize() {
            int __size = 0;
            if (Uid != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (RealmId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            if (GroupId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(GroupId);
            }
            if (Nick.Length > 0) {
                int _size_Nick = Nick.CalculateSize();
                __size += 1 + _size_Nick + WireFormat.ComputeLengthSize(_size_Nick);
            };
            if (Icon.Length > 0) {
                int _size_Icon = Icon.CalculateSize();
                __size += 1 + _size_Icon + WireFormat.ComputeLengthSize(_size_Icon);
            };
            if (Level != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if (Gender != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(Gender);
            }
            if (UnionId != 0) {
                __size += 1 + WireFormat.ComputeInt64Size(UnionId);
            }
            if (UnionName.Length > 0) {
                int _size_UnionName = UnionName.CalculateSize();
                __size += 1 + _size_UnionName + WireFormat.ComputeLengthSize(_size_UnionName);
            };
            if (IconFrameId != 0) {
                __size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
            }
            return __size;
        }
  
        /// <summary>
        /// Scalars are zeroed and the three strings are reset through their own Clear, in
        /// declaration order.
        /// </summary>
        public void Clear() {
            if (Uid != 0) {
                Uid = 0;
            }
            if (RealmId != 0) {
                RealmId = 0;
            }
            if (GroupId != 0) {
                GroupId = 0;
            }
            Nick.Clear();
            Icon.Clear();
            if (Level != 0) {
                Level = 0;
            }
            if (Gender != 0) {
                Gender = 0;
            }
            if (UnionId != 0) {
                UnionId = 0;
            }
            UnionName.Clear();
            if (IconFrameId != 0) {
                IconFrameId = 0;
            }
        }

        /// <summary>
        /// The scalars are assigned directly; each string is passed to its own CopyFrom with the
        /// source field by ref.
        /// </summary>
        public void CopyFrom(ref SSPlayerShowInfoUpdate other) {
            Uid = other.Uid;
            RealmId = other.RealmId;
            GroupId = other.GroupId;
            Nick.CopyFrom(ref other.Nick);
            Icon.CopyFrom(ref other.Icon);
            Level = other.Level;
            Gender = other.Gender;
            UnionId = other.UnionId;
            UnionName.CopyFrom(ref other.UnionName);
            IconFrameId = other.IconFrameId;
        }

        /// <summary>
        /// Fields are emitted in ascending field-number order under the same conditions as
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Uid != 0) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (RealmId != 0) {
                output.WriteTag(16);
                output.WriteInt32(RealmId);
            }
            if (GroupId != 0) {
                output.WriteTag(24);
                output.WriteInt32(GroupId);
            }
            if (Nick.Length > 0) {
                // Nick here is tag 34 (field 4), whereas in SSAddRankDataReq Nick is tag 42 (field
                // 5). Tags are specific to each message, so they cannot be shared between
                // messages.
                output.WriteTag(34);
                Nick.WriteTo(output);
            };
            if (Icon.Length > 0) {
                output.WriteTag(42);
                Icon.WriteTo(output);
            };
            if (Level != 0) {
                output.WriteTag(48);
                output.WriteInt32(Level);
            }
            if (Gender != 0) {
                output.WriteTag(56);
                output.WriteInt32(Gender);
            }
            if (UnionId != 0) {
                output.WriteTag(64);
                output.WriteInt64(UnionId);
            }
            if (UnionName.Length > 0) {
                // Tag 74 is field 9, length-delimited, and tag 80 after it is field 10, varint.
                output.WriteTag(74);
                UnionName.WriteTo(output);
            };
            if (IconFrameId != 0) {
                output.WriteTag(80);
                output.WriteInt32(IconFrameId);
            }
        }

        /// <summary>
        /// All three string cases wrap their read errors with the field's name; scalar reads are
        /// left unwrapped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag){
                case   8: Uid = input.ReadInt64(); break;
                case  16: RealmId = input.ReadInt32(); break;
                case  24: GroupId = input.ReadInt32(); break;
                case  34: {
                    try { 
                        Nick.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSPlayerShowInfoUpdate.Nick] parse error, " + ex.Message);
                   }
                }break;
                case  42: {
                    try { 
                        Icon.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSPlayerShowInfoUpdate.Icon] parse error, " + ex.Message);
                   }
                }break;
                case  48: Level = input.ReadInt32(); break;
                case  56: Gender = input.ReadInt32(); break;
                case  64: UnionId = input.ReadInt64(); break;
                // UnionName gets the same wrapping as Nick and Icon, so a failure names this
                // field.
                case  74: {
                    try { 
                        UnionName.ReadFrom(input); 
                    } catch (Exception ex) {
                        throw new InvalidProtocolBufferException("proto message string field [SSPlayerShowInfoUpdate.UnionName] parse error, " + ex.Message);
                   }
                }break;
                case  80: IconFrameId = input.ReadInt32(); break;
                default: input.SkipLastField();break;
                }
            }
        }

        /// <summary>
        /// The three string fields are printed in quotes, and the brace closes on the IconFrameId
        /// line.
        /// </summary>
        public override string ToString () {
            MessageFormat fmt = new MessageFormat ();
            fmt.WriteLine ("{");
            fmt.Indent ();
            fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            fmt.WriteLine("RealmId : " + RealmId.ToString() + ",");
            fmt.WriteLine("GroupId : " + GroupId.ToString() + ",");
            fmt.WriteLine("Nick : \"" + Nick.ToString() + "\",");
            fmt.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            fmt.WriteLine("Level : " + Level.ToString() + ",");
            fmt.WriteLine("Gender : " + Gender.ToString() + ",");
            fmt.WriteLine("UnionId : " + UnionId.ToString() + ",");
            fmt.WriteLine("UnionName : \"" + UnionName.ToString() + "\",");
            fmt.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
            fmt.Outdent ();
            return fmt.ToString ();
        }
        /// <summary>
        /// Shared static parser for this message type.
        /// </summary>
        public static StructMessageParser<SSPlayerShowInfoUpdate> Parser = new StructMessageParser<SSPlayerShowInfoUpdate>();
    }
}
