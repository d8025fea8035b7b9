/*
 * Defines the request and response for sending mail to a player, and encodes each one in the
 * protobuf wire format by hand. Within each struct, CalculateSize, WriteTo and ReadFrom must agree
 * on one set of tags. A field is written only when it is nonzero or non-empty. It is read back by
 * a loop that dispatches on each tag until the input yields 0. The response puts Ret in front of
 * the request's fields, which moves every later field up by one number, so the two layouts are not
 * interchangeable on the wire.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.Collections;
using Welritra;

namespace ProtoCSStruct {
  /// <summary>
  /// Fields are protobuf numbers 1 to 5 in declaration order; the numbers appear only inside the
  /// tags, e.g. ShopItemId uses 40 = (5 &lt;&lt; 3) | 0, a varint.
  /// </summary>
  public struct CSMailSendToPlayerReq : IStructMessage<CSMailSendToPlayerReq> {
    /// <summary>
    /// StructSizeof returns this constant as is; nothing here computes it from the fields.
    /// </summary>
    public const int SizeOf = 2216;
    public long TargetUid;
    public long Chip;
    public FixedStructString64 Title;
    public FixedStructString1024 Content;
    public int ShopItemId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSMailSendToPlayerReq";
    }

    /// <summary>
    /// Sums, for each non-default field, one tag byte plus the encoded value; one byte is enough
    /// because every tag here is below 128. E.g. TargetUid = 300 gives 1 + 2 = 3 bytes, while a
    /// negative Chip costs 1 + 10 because ComputeInt64Size counts it as a full ten-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (this.TargetUid != 0) {
        size += 1 + WireFormat.ComputeInt64Size(this.TargetUid);
      }
      if (this.Chip != 0) {
        size += 1 + WireFormat.ComputeInt64Size(this.Chip);
      }
      if (this.Title.Length != 0) {
        // String fields count tag, length prefix and payload, e.g. a 5-byte title gives 1 + 5 + 1
        // = 7. WriteTo writes only the tag and hands the rest to Title.WriteTo, so that call has
        // to produce the prefix and payload counted here.
        int subSize = this.Title.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.Content.Length != 0) {
        int subSize = this.Content.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.ShopItemId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.ShopItemId);
      }
      return size;
    }

    /// <summary>
    /// Resets to the same defaults WriteTo omits, so the cleared scalars write nothing. The guards
    /// only skip redundant stores and do not change the result.
    /// </summary>
    public void Clear() {
      if (this.TargetUid != 0) {
        this.TargetUid = 0L;
      }
      if (this.Chip != 0) {
        this.Chip = 0L;
      }
      this.Title.Clear();
      this.Content.Clear();
      if (this.ShopItemId != 0) {
        this.ShopItemId = 0;
      }
    }

    public void CopyFrom(ref CSMailSendToPlayerReq other) {
      this.TargetUid = other.TargetUid;
      this.Chip = other.Chip;
      this.Title.CopyFrom(ref other.Title);
      this.Content.CopyFrom(ref other.Content);
      this.ShopItemId = other.ShopItemId;
    }

    /// <summary>
    /// Tag = field number &lt;&lt; 3 | wire type, so 8u is field 1 as a varint and 26u is field 3,
    /// length-delimited. A zero or empty field is left out, and the receiver sees its default.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (this.TargetUid != 0) {
        output.WriteTag(8u);
        output.WriteInt64(this.TargetUid);
      }
      if (this.Chip != 0) {
        output.WriteTag(16u);
        output.WriteInt64(this.Chip);
      }
      if (this.Title.Length != 0) {
        output.WriteTag(26u);
        this.Title.WriteTo(output);
      }
      if (this.Content.Length != 0) {
        output.WriteTag(34u);
        this.Content.WriteTo(output);
      }
      if (this.ShopItemId != 0) {
        output.WriteTag(40u);
        output.WriteInt32(this.ShopItemId);
      }
    }

    /// <summary>
    /// Runs until ReadTag returns 0 and merges into the current values. No field is reset first, so
    /// a field absent from the input keeps what the struct held before. A repeated scalar tag
    /// overwrites, so the last occurrence wins.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.TargetUid = input.ReadInt64();
            break;
          case 16u:
            this.Chip = input.ReadInt64();
            break;
          case 26u:
            // Any failure inside a string field is rethrown as InvalidProtocolBufferException
            // naming the field; only the inner message text is carried over.
            try {
              this.Title.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSMailSendToPlayerReq.Title] parse error, " + ex.Message);
            }
            break;
          case 34u:
            try {
              this.Content.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSMailSendToPlayerReq.Content] parse error, " + ex.Message);
            }
            break;
          case 40u:
            this.ShopItemId = input.ReadInt32();
            break;
          // Unknown tags are skipped rather than rejected, and so are known field numbers that
          // arrive with another wire type.
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("TargetUid : " + this.TargetUid.ToString() + ",");
      format.WriteLine("Chip : " + this.Chip.ToString() + ",");
      format.WriteLine("Title : \"" + this.Title.ToString() + "\",");
      format.WriteLine("Content : \"" + this.Content.ToString() + "\",");
      format.WriteLine("ShopItemId : " + this.ShopItemId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSMailSendToPlayerReq> Parser = new StructMessageParser<CSMailSendToPlayerReq>();
  }

  /// <summary>
  /// Same fields as the request, with Ret first as field 1. TargetUid is therefore field 2 (tag 16)
  /// here but field 1 (tag 8) in the request, so the bytes of one cannot be read as the other.
  /// </summary>
  public struct CSMailSendToPlayerRes : IStructMessage<CSMailSendToPlayerRes> {
    public const int SizeOf = 2224;
    public int Ret;
    public long TargetUid;
    public long Chip;
    public FixedStructString64 Title;
    public FixedStructString1024 Content;
    public int ShopItemId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSMailSendToPlayerRes";
    }

    public int CalculateSize() {
      int size = 0;
      // Ret is written only when nonzero, so a zero result travels as its absence. A negative Ret
      // still costs 1 + 10 bytes, because ComputeInt32Size sign-extends it to a 64-bit varint.
      if (this.Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.Ret);
      }
      if (this.TargetUid != 0) {
        size += 1 + WireFormat.ComputeInt64Size(this.TargetUid);
      }
      if (this.Chip != 0) {
        size += 1 + WireFormat.ComputeInt64Size(this.Chip);
      }
      if (this.Title.Length != 0) {
        int subSize = this.Title.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.Content.Length != 0) {
        int subSize = this.Content.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.ShopItemId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(this.ShopItemId);
      }
      return size;
    }

    public void Clear() {
      if (this.Ret != 0) {
        this.Ret = 0;
      }
      if (this.TargetUid != 0) {
        this.TargetUid = 0L;
      }
      if (this.Chip != 0) {
        this.Chip = 0L;
      }
      this.Title.Clear();
      this.Content.Clear();
      if (this.ShopItemId != 0) {
        this.ShopItemId = 0;
      }
    }

    public void CopyFrom(ref CSMailSendToPlayerRes other) {
      this.Ret = other.Ret;
      this.TargetUid = other.TargetUid;
      this.Chip = other.Chip;
      this.Title.CopyFrom(ref other.Title);
      this.Content.CopyFrom(ref other.Content);
      this.ShopItemId = other.ShopItemId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(this.Ret);
      }
      if (this.TargetUid != 0) {
        output.WriteTag(16u);
        output.WriteInt64(this.TargetUid);
      }
      if (this.Chip != 0) {
        output.WriteTag(24u);
        output.WriteInt64(this.Chip);
      }
      if (this.Title.Length != 0) {
        output.WriteTag(34u);
        this.Title.WriteTo(output);
      }
      if (this.Content.Length != 0) {
        output.WriteTag(42u);
        this.Content.WriteTo(output);
      }
      if (this.ShopItemId != 0) {
        output.WriteTag(48u);
        output.WriteInt32(this.ShopItemId);
      }
    }

    /// <summary>
    /// These cases follow this struct's own tags, which differ from the request's even where the
    /// field names match.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 8u:
            this.Ret = input.ReadInt32();
            break;
          case 16u:
            this.TargetUid = input.ReadInt64();
            break;
          case 24u:
            this.Chip = input.ReadInt64();
            break;
          case 34u:
            try {
              this.Title.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSMailSendToPlayerRes.Title] parse error, " + ex.Message);
            }
            break;
          case 42u:
            try {
              this.Content.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSMailSendToPlayerRes.Content] parse error, " + ex.Message);
            }
            break;
          case 48u:
            this.ShopItemId = input.ReadInt32();
            break;
          default:
            input.SkipLastField();
            break;
        }
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret : " + this.Ret.ToString() + ",");
      format.WriteLine("TargetUid : " + this.TargetUid.ToString() + ",");
      format.WriteLine("Chip : " + this.Chip.ToString() + ",");
      format.WriteLine("Title : \"" + this.Title.ToString() + "\",");
      format.WriteLine("Content : \"" + this.Content.ToString() + "\",");
      format.WriteLine("ShopItemId : " + this.ShopItemId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSMailSendToPlayerRes> Parser = new StructMessageParser<CSMailSendToPlayerRes>();
  }



}
