/*
 * Defines value-type notice messages and the requests and responses that carry them, each encoded
 * in the protobuf wire format. Every struct has the same set of operations. CalculateSize predicts
 * the encoded length, WriteTo emits fields in ascending field-number order and leaves out zero,
 * false and empty values, and ReadFrom loops over tags until it reads a zero tag, assigning known
 * fields and skipping the rest. The response structs hold notices in repeated-list fields, so each
 * notice's bytes are nested inside the response's encoding. Clear and CopyFrom reset or duplicate
 * a struct in place, which matters because ReadFrom only overwrites the fields present in its
 * input.
 */
using System;
using System.Security.Cryptography;
namespace ProtoCSStruct {
  /// <summary>
  /// A timed notice record using field numbers 1 to 8. Each tag constant below is (field number
  /// &lt;&lt; 3) | wire type: Seq is field 1 as a varint, so its tag is 8, and Content is field 6,
  /// length-delimited, so its tag is 6 &lt;&lt; 3 | 2 = 50.
  /// </summary>
  public struct CSSysNoticeLamp : IStructMessage<CSSysNoticeLamp>
  {
    /// <summary>
    /// StructSizeof returns this fixed constant unchanged; it is not derived from the fields
    /// declared below.
    /// </summary>
    public const int SizeOf = 2096;
    public int Seq;
    public long StartTime;
    public long EndTime;
    public int ShowInterval;
    public int ShowCount;
    public FixedStructString1024 Content;
    public int Id;
    public int EnvType;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSSysNoticeLamp";
        }

        /// <summary>
        /// For each field that WriteTo would emit, adds one tag byte plus the length of the value's
        /// varint. The conditions here must match WriteTo exactly, or the predicted length and the
        /// bytes actually written would disagree. Example: Seq = 300 needs a two-byte varint and
        /// adds 1 + 2 = 3, while Seq = 0 adds nothing.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (Seq != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Seq);
          }
          if (StartTime != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(StartTime);
          }
          if (EndTime != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(EndTime);
          }
          if (ShowInterval != 0) {
            size += 1 + WireFormat.ComputeInt32Size(ShowInterval);
          }
          if (ShowCount != 0) {
            size += 1 + WireFormat.ComputeInt32Size(ShowCount);
          }
          // Text costs a tag byte, the payload and a length prefix. If Content.CalculateSize()
          // reports 300 bytes, the field adds 1 + 300 + 2 = 303, because any length of 128 or more
          // takes a two-byte varint prefix.
          if (Content.Length != 0) {
            int bufferSize = Content.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
          }
          if (EnvType != 0) {
            size += 1 + WireFormat.ComputeInt32Size(EnvType);
          }
          return size;
        }

        /// <summary>
        /// Returns every field to its zero value, so CalculateSize afterwards counts nothing for
        /// the numeric fields. Each guarded assignment has the same effect as an unconditional one,
        /// and Content is emptied through its own Clear.
        /// </summary>
        public void Clear()
        {
          if (Seq != 0) {
            Seq = 0;
          }
          if (StartTime != 0L) {
            StartTime = 0L;
          }
          if (EndTime != 0L) {
            EndTime = 0L;
          }
          if (ShowInterval != 0) {
            ShowInterval = 0;
          }
          if (ShowCount != 0) {
            ShowCount = 0;
          }
          Content.Clear();
          if (Id != 0) {
            Id = 0;
          }
          if (EnvType != 0) {
            EnvType = 0;
          }
        }

        /// <summary>
        /// Copies field by field from other. The source is passed by ref, so the large struct is
        /// not copied as an argument. Content is copied with its own CopyFrom rather than by
        /// assignment.
        /// </summary>
        public void CopyFrom(ref CSSysNoticeLamp other)
        {
        Seq = other.Seq;
          StartTime = other.StartTime;
          EndTime = other.EndTime;
          ShowInterval = other.ShowInterval;
          ShowCount = other.ShowCount;
        Content.CopyFrom(ref other.Content);
          Id = other.Id;
          EnvType = other.EnvType;
        }

        /// <summary>
        /// Writes each set field as a tag followed by its value. Zero and empty fields are left
        /// out, so a reader cannot tell a field explicitly set to 0 from one never set.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
          if (Seq != 0) {
            output.WriteTag(8);
            output.WriteInt32(Seq);
          }
          if (StartTime != 0L) {
            output.WriteTag(16);
            output.WriteInt64(StartTime);
          }
          if (EndTime != 0L) {
            output.WriteTag(24);
            output.WriteInt64(EndTime);
          }
          if (ShowInterval != 0) {
            output.WriteTag(32);
            output.WriteInt32(ShowInterval);
          }
          if (ShowCount != 0) {
            output.WriteTag(40);
            output.WriteInt32(ShowCount);
          }
          // Only the tag is written here, so the length prefix and the bytes that CalculateSize
          // counted as bufferSize plus ComputeLengthSize all have to come from Content.WriteTo.
          if (Content.Length != 0) {
            output.WriteTag(50);
                Content.WriteTo(output);
          }
          if (Id != 0) {
            output.WriteTag(56);
            output.WriteInt32(Id);
          }
          if (EnvType != 0) {
            output.WriteTag(64);
            output.WriteInt32(EnvType);
          }
        }

        /// <summary>
        /// Reads tags until ReadTag yields 0 and assigns each recognised field. Fields missing from
        /// the input keep the value the struct already held, so a reused struct must be cleared
        /// first or stale values survive the parse. If a tag appears twice, the later value
        /// overwrites the earlier one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              // Any tag not listed below is skipped, including a known field number sent with a
              // different wire type. For example, field 1 sent length-delimited arrives as tag 10
              // rather than 8 and is discarded instead of being read into Seq.
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Seq = input.ReadInt32();
                break;
              }
              case 16U: {
                StartTime = input.ReadInt64();
                break;
              }
              case 24U: {
                EndTime = input.ReadInt64();
                break;
              }
              case 32U: {
                ShowInterval = input.ReadInt32();
                break;
              }
              case 40U: {
                ShowCount = input.ReadInt32();
                break;
              }
              // Any exception thrown while decoding the fixed string is rethrown as
              // InvalidProtocolBufferException with the field's name. Only the inner exception's
              // message text is carried over into the new exception.
              case 50U: {
                    try
                    {
                        Content.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNoticeLamp.Content] parse error, " + e.Message);
                    }
                break;
              }
              case 56U: {
                Id = input.ReadInt32();
                break;
              }
              case 64U: {
                EnvType = input.ReadInt32();
                break;
              }
            }
          }
        }

    /// <summary>
    /// Builds a brace-wrapped, indented listing of every field, zero values included. Text fields
    /// are wrapped in quotes exactly as their ToString returns them, with no escaping here. The
    /// last field's line ends with the closing brace instead of a comma.
    /// </summary>
    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString()  + ",");
            format.WriteLine("StartTime : " + StartTime.ToString()  + ",");
            format.WriteLine("EndTime : " + EndTime.ToString()  + ",");
            format.WriteLine("ShowInterval : " + ShowInterval.ToString()  + ",");
            format.WriteLine("ShowCount : " + ShowCount.ToString()  + ",");
            format.WriteLine("Content : \"" + Content.ToString() + "\",");
            format.WriteLine("Id : " + Id.ToString()  + ",");
            format.WriteLine("EnvType : " + EnvType.ToString()  + " }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// A single parser instance per message type, created when the struct type is initialised
        /// and shared by every caller.
        /// </summary>
        public static StructMessageParser<CSSysNoticeLamp> Parser = new StructMessageParser<CSSysNoticeLamp>();
  }

  /// <summary>
  /// The full notice record. Field numbers 5 and 10 are unused, so their tags fall to the default
  /// case in ReadFrom and are skipped. Fields 16 to 19 have tags of 128 or more, and those tags
  /// take two varint bytes instead of one.
  /// </summary>
  public struct CSSysNotice : IStructMessage<CSSysNotice>
  {
    public const int SizeOf = 8792;
    public int Seq;
    public long StartTime;
    public long EndTime;
    public FixedStructString64 Title;
    public FixedStructString4096 Content;
    public FixedStructString64 Icon;
    public FixedStructString64 Pic;
    public int Jump;
    public int Id;
    public FixedStructString64 Link;
    public int Dungeonid;
    public int Sort;
    public bool Showtimetext;
    public bool IsShow;
    public bool IsAllSvr;
    public bool Aotupop;
    public int Giftbagcustoms;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSSysNotice";
        }

        /// <summary>
        /// Follows the same rules as the lamp notice, but the tag cost is no longer always 1: it
        /// becomes 2 from field 16 onward, where the tag value reaches 128.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (Seq != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Seq);
          }
          if (StartTime != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(StartTime);
          }
          if (EndTime != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(EndTime);
          }
          // Each of the five text fields is counted on its own, and an empty one contributes
          // nothing. A Title of 10 bytes adds 1 + 10 + 1 = 12, since a length under 128 needs a
          // single prefix byte.
          if (Title.Length != 0) {
            int bufferSize = Title.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Content.Length != 0) {
            int bufferSize = Content.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Icon.Length != 0) {
            int bufferSize = Icon.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Pic.Length != 0) {
            int bufferSize = Pic.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Jump != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Jump);
          }
          if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
          }
          if (Link.Length != 0) {
            int bufferSize = Link.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Dungeonid != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Dungeonid);
          }
          if (Sort != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Sort);
          }
          // Showtimetext is field 15 with tag 120, the last tag that still fits in one varint
          // byte, so a true value costs 1 + 1 = 2.
          if (Showtimetext != false) {
            size += 1 + WireFormat.ComputeBoolSize(Showtimetext);
          }
          // Field 16 gives tag 16 << 3 = 128, which needs two varint bytes, so IsShow = true costs
          // 2 + 1 = 3. IsAllSvr (136), Aotupop (144) and Giftbagcustoms (152) use two tag bytes
          // for the same reason.
          if (IsShow != false) {
            size += 2 + WireFormat.ComputeBoolSize(IsShow);
          }
          if (IsAllSvr != false) {
            size += 2 + WireFormat.ComputeBoolSize(IsAllSvr);
          }
          if (Aotupop != false) {
            size += 2 + WireFormat.ComputeBoolSize(Aotupop);
          }
          if (Giftbagcustoms != 0) {
            size += 2 + WireFormat.ComputeInt32Size(Giftbagcustoms);
          }
          return size;
        }

        /// <summary>
        /// Resets all scalar fields to zero or false and empties the five text fields through their
        /// own Clear methods. After this, WriteTo emits no bytes for any numeric or bool field.
        /// </summary>
        public void Clear()
        {
          if (Seq != 0) {
            Seq = 0;
          }
          if (StartTime != 0L) {
            StartTime = 0L;
          }
          if (EndTime != 0L) {
            EndTime = 0L;
          }
          Title.Clear();
          Content.Clear();
          Icon.Clear();
          Pic.Clear();
          if (Jump != 0) {
            Jump = 0;
          }
          if (Id != 0) {
            Id = 0;
          }
          Link.Clear();
          if (Dungeonid != 0) {
            Dungeonid = 0;
          }
          if (Sort != 0) {
            Sort = 0;
          }
          if (Showtimetext != false) {
            Showtimetext = false;
          }
          if (IsShow != false) {
            IsShow = false;
          }
          if (IsAllSvr != false) {
            IsAllSvr = false;
          }
          if (Aotupop != false) {
            Aotupop = false;
          }
          if (Giftbagcustoms != 0) {
            Giftbagcustoms = 0;
          }
        }

        /// <summary>
        /// Copies every field from other. The five text fields go through their own CopyFrom, and
        /// the scalars are assigned directly.
        /// </summary>
        public void CopyFrom(ref CSSysNotice other)
        {
        Seq = other.Seq;
          StartTime = other.StartTime;
          EndTime = other.EndTime;
        Title.CopyFrom(ref other.Title);
        Content.CopyFrom(ref other.Content);
        Icon.CopyFrom(ref other.Icon);
        Pic.CopyFrom(ref other.Pic);
          Jump = other.Jump;
          Id = other.Id;
        Link.CopyFrom(ref other.Link);
          Dungeonid = other.Dungeonid;
          Sort = other.Sort;
          Showtimetext = other.Showtimetext;
          IsShow = other.IsShow;
          IsAllSvr = other.IsAllSvr;
          Aotupop = other.Aotupop;
          Giftbagcustoms = other.Giftbagcustoms;
        }

        /// <summary>
        /// The tag numbers written here must match those charged in CalculateSize and those handled
        /// in ReadFrom. Adding or renumbering a field means changing all three methods together.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
          if (Seq != 0) {
            output.WriteTag(8);
            output.WriteInt32(Seq);
          }
          if (StartTime != 0L) {
            output.WriteTag(16);
            output.WriteInt64(StartTime);
          }
          if (EndTime != 0L) {
            output.WriteTag(24);
            output.WriteInt64(EndTime);
          }
          if (Title.Length != 0) {
            output.WriteTag(34);
                Title.WriteTo(output);
          }
          if (Content.Length != 0) {
            output.WriteTag(50);
                Content.WriteTo(output);
          }
          if (Icon.Length != 0) {
            output.WriteTag(58);
                Icon.WriteTo(output);
          }
          if (Pic.Length != 0) {
            output.WriteTag(66);
                Pic.WriteTo(output);
          }
          if (Jump != 0) {
            output.WriteTag(72);
            output.WriteInt32(Jump);
          }
          if (Id != 0) {
            output.WriteTag(88);
            output.WriteInt32(Id);
          }
          if (Link.Length != 0) {
            output.WriteTag(98);
                Link.WriteTo(output);
          }
          if (Dungeonid != 0) {
            output.WriteTag(104);
            output.WriteInt32(Dungeonid);
          }
          if (Sort != 0) {
            output.WriteTag(112);
            output.WriteInt32(Sort);
          }
          if (Showtimetext != false) {
            output.WriteTag(120);
            output.WriteBool(Showtimetext);
          }
          // WriteTag writes 128 as a two-byte varint, which matches the 2 counted for this tag in
          // CalculateSize.
          if (IsShow != false) {
            output.WriteTag(128);
            output.WriteBool(IsShow);
          }
          if (IsAllSvr != false) {
            output.WriteTag(136);
            output.WriteBool(IsAllSvr);
          }
          if (Aotupop != false) {
            output.WriteTag(144);
            output.WriteBool(Aotupop);
          }
          if (Giftbagcustoms != 0) {
            output.WriteTag(152);
            output.WriteInt32(Giftbagcustoms);
          }
        }

        /// <summary>
        /// Cases are matched on the decoded tag value, so the multi-byte tags 128 to 152 are
        /// compared as whole numbers. Tags for fields 5 and 10, and any wire-type mismatch, go to
        /// the default case.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              // Skipping keeps the stream aligned, so fields after an unknown one are still read
              // correctly.
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Seq = input.ReadInt32();
                break;
              }
              case 16U: {
                StartTime = input.ReadInt64();
                break;
              }
              case 24U: {
                EndTime = input.ReadInt64();
                break;
              }
              // Each text field wraps its decode in the same way, so an error message names the
              // exact field that failed.
              case 34U: {
                    try
                    {
                        Title.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNotice.Title] parse error, " + e.Message);
                    }
                break;
              }
              case 50U: {
                    try
                    {
                        Content.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNotice.Content] parse error, " + e.Message);
                    }
                break;
              }
              case 58U: {
                    try
                    {
                        Icon.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNotice.Icon] parse error, " + e.Message);
                    }
                break;
              }
              case 66U: {
                    try
                    {
                        Pic.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNotice.Pic] parse error, " + e.Message);
                    }
                break;
              }
              case 72U: {
                Jump = input.ReadInt32();
                break;
              }
              case 88U: {
                Id = input.ReadInt32();
                break;
              }
              case 98U: {
                    try
                    {
                        Link.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysNotice.Link] parse error, " + e.Message);
                    }
                break;
              }
              case 104U: {
                Dungeonid = input.ReadInt32();
                break;
              }
              case 112U: {
                Sort = input.ReadInt32();
                break;
              }
              case 120U: {
                Showtimetext = input.ReadBool();
                break;
              }
              case 128U: {
                IsShow = input.ReadBool();
                break;
              }
              case 136U: {
                IsAllSvr = input.ReadBool();
                break;
              }
              case 144U: {
                Aotupop = input.ReadBool();
                break;
              }
              case 152U: {
                Giftbagcustoms = input.ReadInt32();
                break;
              }
            }
          }
        }

    /// <summary>
    /// Lists all seventeen fields in declaration order. Text values are quoted, bools appear as
    /// their .NET names True or False, and the last line ends with the closing brace.
    /// </summary>
    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString()  + ",");
            format.WriteLine("StartTime : " + StartTime.ToString()  + ",");
            format.WriteLine("EndTime : " + EndTime.ToString()  + ",");
            format.WriteLine("Title : \"" + Title.ToString() + "\",");
            format.WriteLine("Content : \"" + Content.ToString() + "\",");
            format.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            format.WriteLine("Pic : \"" + Pic.ToString() + "\",");
            format.WriteLine("Jump : " + Jump.ToString()  + ",");
            format.WriteLine("Id : " + Id.ToString()  + ",");
            format.WriteLine("Link : \"" + Link.ToString() + "\",");
            format.WriteLine("Dungeonid : " + Dungeonid.ToString()  + ",");
            format.WriteLine("Sort : " + Sort.ToString()  + ",");
            format.WriteLine("Showtimetext : " + Showtimetext.ToString()  + ",");
            format.WriteLine("IsShow : " + IsShow.ToString()  + ",");
            format.WriteLine("IsAllSvr : " + IsAllSvr.ToString()  + ",");
            format.WriteLine("Aotupop : " + Aotupop.ToString()  + ",");
            format.WriteLine("Giftbagcustoms : " + Giftbagcustoms.ToString()  + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSSysNotice> Parser = new StructMessageParser<CSSysNotice>();
  }

  /// <summary>
  /// The notice shown at login, using field numbers 1 to 7 in an order different from the full
  /// notice. Here Id is field 1 (tag 8) and Content is field 3 (tag 26), so tags do not carry over
  /// between the two structs even for fields with the same name.
  /// </summary>
  public struct CSSysLoginNotice : IStructMessage<CSSysLoginNotice>
  {
    public const int SizeOf = 8496;
    public int Id;
    public FixedStructString64 Title;
    public FixedStructString4096 Content;
    public int Sort;
    public long StartTime;
    public FixedStructString64 Pic;
    public bool Aotupop;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSSysLoginNotice";
        }

        /// <summary>
        /// All seven tags are below 128, so each present field costs one tag byte plus its value.
        /// For example, Aotupop = true adds 1 + 1 = 2 and StartTime = 1 adds 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
          }
          if (Title.Length != 0) {
            int bufferSize = Title.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Content.Length != 0) {
            int bufferSize = Content.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Sort != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Sort);
          }
          if (StartTime != 0L) {
            size += 1 + WireFormat.ComputeInt64Size(StartTime);
          }
          if (Pic.Length != 0) {
            int bufferSize = Pic.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          if (Aotupop != false) {
            size += 1 + WireFormat.ComputeBoolSize(Aotupop);
          }
          return size;
        }

        /// <summary>
        /// Resets the four scalars and empties the three text fields, leaving a struct that encodes
        /// to zero bytes.
        /// </summary>
        public void Clear()
        {
          if (Id != 0) {
            Id = 0;
          }
          Title.Clear();
          Content.Clear();
          if (Sort != 0) {
            Sort = 0;
          }
          if (StartTime != 0L) {
            StartTime = 0L;
          }
          Pic.Clear();
          if (Aotupop != false) {
            Aotupop = false;
          }
        }

        public void CopyFrom(ref CSSysLoginNotice other)
        {
        Id = other.Id;
        Title.CopyFrom(ref other.Title);
        Content.CopyFrom(ref other.Content);
          Sort = other.Sort;
          StartTime = other.StartTime;
        Pic.CopyFrom(ref other.Pic);
          Aotupop = other.Aotupop;
        }

        /// <summary>
        /// Writes fields in ascending tag order 8, 18, 26, 32, 40, 50, 56, which is the same order
        /// CalculateSize counts them in.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
          if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
          }
          if (Title.Length != 0) {
            output.WriteTag(18);
                Title.WriteTo(output);
          }
          if (Content.Length != 0) {
            output.WriteTag(26);
                Content.WriteTo(output);
          }
          if (Sort != 0) {
            output.WriteTag(32);
            output.WriteInt32(Sort);
          }
          if (StartTime != 0L) {
            output.WriteTag(40);
            output.WriteInt64(StartTime);
          }
          if (Pic.Length != 0) {
            output.WriteTag(50);
                Pic.WriteTo(output);
          }
          if (Aotupop != false) {
            output.WriteTag(56);
            output.WriteBool(Aotupop);
          }
        }

        /// <summary>
        /// Reads the fields in any order they arrive and skips unknown tags. Fields absent from the
        /// input keep their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Id = input.ReadInt32();
                break;
              }
              case 18U: {
                    try
                    {
                        Title.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysLoginNotice.Title] parse error, " + e.Message);
                    }
                break;
              }
              case 26U: {
                    try
                    {
                        Content.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysLoginNotice.Content] parse error, " + e.Message);
                    }
                break;
              }
              case 32U: {
                Sort = input.ReadInt32();
                break;
              }
              case 40U: {
                StartTime = input.ReadInt64();
                break;
              }
              case 50U: {
                    try
                    {
                        Pic.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysLoginNotice.Pic] parse error, " + e.Message);
                    }
                break;
              }
              case 56U: {
                Aotupop = input.ReadBool();
                break;
              }
            }
          }
        }

    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Id : " + Id.ToString()  + ",");
            format.WriteLine("Title : \"" + Title.ToString() + "\",");
            format.WriteLine("Content : \"" + Content.ToString() + "\",");
            format.WriteLine("Sort : " + Sort.ToString()  + ",");
            format.WriteLine("StartTime : " + StartTime.ToString()  + ",");
            format.WriteLine("Pic : \"" + Pic.ToString() + "\",");
            format.WriteLine("Aotupop : " + Aotupop.ToString()  + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSSysLoginNotice> Parser = new StructMessageParser<CSSysLoginNotice>();
  }

  /// <summary>
  /// A request carrying a sequence number and a device identifier. Seq is field 1 (tag 8) and
  /// DeviceId is field 2, length-delimited, giving tag 2 &lt;&lt; 3 | 2 = 18.
  /// </summary>
  public struct CSSysLoginNoticeReq : IStructMessage<CSSysLoginNoticeReq>
  {
    public const int SizeOf = 144;
    public int Seq;
    public FixedStructString64 DeviceId;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSSysLoginNoticeReq";
        }

        /// <summary>
        /// A request with Seq = 0 and an empty DeviceId has size 0 and writes no bytes at all.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (Seq != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Seq);
          }
          if (DeviceId.Length != 0) {
            int bufferSize = DeviceId.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          return size;
        }

        public void Clear()
        {
          if (Seq != 0) {
            Seq = 0;
          }
          DeviceId.Clear();
        }

        public void CopyFrom(ref CSSysLoginNoticeReq other)
        {
        Seq = other.Seq;
        DeviceId.CopyFrom(ref other.DeviceId);
        }

        public void WriteTo(CodedOutputStream output)
        {
          if (Seq != 0) {
            output.WriteTag(8);
            output.WriteInt32(Seq);
          }
          if (DeviceId.Length != 0) {
            output.WriteTag(18);
                DeviceId.WriteTo(output);
          }
        }

        /// <summary>
        /// Only tags 8 and 18 are assigned. Any other tag is skipped, and a DeviceId decode failure
        /// is reported with the field's name.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Seq = input.ReadInt32();
                break;
              }
              case 18U: {
                    try
                    {
                        DeviceId.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSSysLoginNoticeReq.DeviceId] parse error, " + e.Message);
                    }
                break;
              }
            }
          }
        }

    /// <summary>
    /// The closing brace is attached to the last field's line, matching the other structs.
    /// </summary>
    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString()  + ",");
            format.WriteLine("DeviceId : \"" + DeviceId.ToString() + "\" }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSSysLoginNoticeReq> Parser = new StructMessageParser<CSSysLoginNoticeReq>();
  }

  /// <summary>
  /// A response whose only field is the notice list, stored as field 1, length-delimited (tag 10).
  /// </summary>
  public struct CSSysLoginNoticeRes : IStructMessage<CSSysLoginNoticeRes>
  {
    public const int SizeOf = 152936;
    public RepeatedCSSysLoginNotice_18 NoticeList;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSSysLoginNoticeRes";
        }

        /// <summary>
        /// The list receives the tag and returns its own size, and nothing is added here for the
        /// tag. The tag bytes for its entries must therefore be counted inside the list's result.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (NoticeList.GetCount() != 0) {
            size += NoticeList.CalculateSize(10);
          }
          return size;
        }

        public void Clear()
        {
          NoticeList.Clear();
        }

        public void CopyFrom(ref CSSysLoginNoticeRes other)
        {
        NoticeList.CopyFrom(ref other.NoticeList);
        }

        /// <summary>
        /// An empty list writes nothing, so an empty response encodes to zero bytes. Otherwise the
        /// list writes its own tags using the value 10 passed in.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
          if (NoticeList.GetCount() != 0) {
            NoticeList.WriteTo(output, 10);
          }
        }

        /// <summary>
        /// The list is not reset here, so parsing into a reused response depends on calling Clear
        /// first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              default: {
                input.SkipLastField();
                break;
              }
              // Each occurrence of tag 10 is passed to the list together with the tag value. How
              // entries build up across repeated occurrences is decided by the list type.
              case 10U: {
                NoticeList.ReadFrom(input, 10);
                break;
              }
            }
          }
        }

    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("NoticeList : " + NoticeList.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSSysLoginNoticeRes> Parser = new StructMessageParser<CSSysLoginNoticeRes>();
  }

  /// <summary>
  /// A query request carrying a sequence number and a language code. Seq is field 1 (tag 8) and
  /// Lang is field 2 (tag 18), the same tags the login notice request uses.
  /// </summary>
  public struct CSQuerySysNoticeReq : IStructMessage<CSQuerySysNoticeReq>
  {
    public const int SizeOf = 48;
    public int Seq;
    public FixedStructString16 Lang;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSQuerySysNoticeReq";
        }

        public int CalculateSize()
        {
          int size = 0;
          if (Seq != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Seq);
          }
          // A Lang of 5 bytes adds 1 + 5 + 1 = 7, and an empty Lang adds nothing.
          if (Lang.Length != 0) {
            int bufferSize = Lang.CalculateSize();
            size += 1 + bufferSize + WireFormat.ComputeLengthSize(bufferSize);
          }
          return size;
        }

        public void Clear()
        {
          if (Seq != 0) {
            Seq = 0;
          }
          Lang.Clear();
        }

        public void CopyFrom(ref CSQuerySysNoticeReq other)
        {
        Seq = other.Seq;
        Lang.CopyFrom(ref other.Lang);
        }

        public void WriteTo(CodedOutputStream output)
        {
          if (Seq != 0) {
            output.WriteTag(8);
            output.WriteInt32(Seq);
          }
          if (Lang.Length != 0) {
            output.WriteTag(18);
                Lang.WriteTo(output);
          }
        }

        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Seq = input.ReadInt32();
                break;
              }
              case 18U: {
                    try
                    {
                        Lang.ReadFrom(input);
                    }
                    catch (System.Exception e)
                    {
                        throw new InvalidProtocolBufferException("proto message string field [CSQuerySysNoticeReq.Lang] parse error, " + e.Message);
                    }
                break;
              }
            }
          }
        }

    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString()  + ",");
            format.WriteLine("Lang : \"" + Lang.ToString() + "\" }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSQuerySysNoticeReq> Parser = new StructMessageParser<CSQuerySysNoticeReq>();
  }

  /// <summary>
  /// A query response holding a result code, a sequence value and two notice lists of the same list
  /// type. Ret is field 1 (tag 8), LastSeq is field 2 (tag 16), PopupList is field 3 (tag 26) and
  /// ClickList is field 4 (tag 34). Because the lists share a type, only their tags tell them apart
  /// on the wire.
  /// </summary>
  public struct CSQuerySysNoticeRes : IStructMessage<CSQuerySysNoticeRes>
  {
    public const int SizeOf = 562712;
    public int Ret;
    public int LastSeq;
    public RepeatedCSSysNotice_32 PopupList;
    public RepeatedCSSysNotice_32 ClickList;
    
        public int StructSizeof()
        {
            return SizeOf;
        }
        
        public string GetName()
        {
            return "CSQuerySysNoticeRes";
        }

        /// <summary>
        /// The scalar fields cost one tag byte plus their varint. Each non-empty list contributes
        /// whatever its own CalculateSize returns for its tag, and nothing extra is added here.
        /// </summary>
        public int CalculateSize()
        {
          int size = 0;
          if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
          }
          if (LastSeq != 0) {
            size += 1 + WireFormat.ComputeInt32Size(LastSeq);
          }
          // The two lists are sized with different tags, 26 and 34. Swapping these values would
          // move entries into the other list when the message is read back.
          if (PopupList.GetCount() != 0) {
            size += PopupList.CalculateSize(26);
          }
          if (ClickList.GetCount() != 0) {
            size += ClickList.CalculateSize(34);
          }
          return size;
        }

        /// <summary>
        /// Zeroes Ret and LastSeq and empties both lists, so a later ReadFrom starts from defaults.
        /// </summary>
        public void Clear()
        {
          if (Ret != 0) {
            Ret = 0;
          }
          if (LastSeq != 0) {
            LastSeq = 0;
          }
          PopupList.Clear();
          ClickList.Clear();
        }

        public void CopyFrom(ref CSQuerySysNoticeRes other)
        {
        Ret = other.Ret;
          LastSeq = other.LastSeq;
        PopupList.CopyFrom(ref other.PopupList);
        ClickList.CopyFrom(ref other.ClickList);
        }

        /// <summary>
        /// Scalars are written first, then PopupList under tag 26 and ClickList under tag 34. An
        /// empty list writes nothing.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
          if (Ret != 0) {
            output.WriteTag(8);
            output.WriteInt32(Ret);
          }
          if (LastSeq != 0) {
            output.WriteTag(16);
            output.WriteInt32(LastSeq);
          }
          if (PopupList.GetCount() != 0) {
            PopupList.WriteTo(output, 26);
          }
          if (ClickList.GetCount() != 0) {
            ClickList.WriteTo(output, 34);
          }
        }

        /// <summary>
        /// Each list tag is passed back to the list's ReadFrom, so the list reads entries for the
        /// field it belongs to.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
          uint tag;
          while ((tag = input.ReadTag()) != 0U) {
            switch (tag) {
              default: {
                input.SkipLastField();
                break;
              }
              case 8U: {
                Ret = input.ReadInt32();
                break;
              }
              case 16U: {
                LastSeq = input.ReadInt32();
                break;
              }
              // Any PopupList entries arriving after ClickList entries are still routed by tag, so
              // the order of entries on the wire between the two lists does not matter here.
              case 26U: {
                PopupList.ReadFrom(input, 26);
                break;
              }
              case 34U: {
                ClickList.ReadFrom(input, 34);
                break;
              }
            }
          }
        }

    /// <summary>
    /// Prints both scalars and the text form of both lists; the list formatting comes from the list
    /// type's own ToString.
    /// </summary>
    public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString()  + ",");
            format.WriteLine("LastSeq : " + LastSeq.ToString()  + ",");
            format.WriteLine("PopupList : " + PopupList.ToString() + ",");
            format.WriteLine("ClickList : " + ClickList.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// One shared parser instance for this response type, created when the type is initialised.
        /// </summary>
        public static StructMessageParser<CSQuerySysNoticeRes> Parser = new StructMessageParser<CSQuerySysNoticeRes>();
  }

}
