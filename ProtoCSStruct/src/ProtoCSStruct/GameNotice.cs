/*
 * Defines the messages for querying game notices: an empty request, one notice made of five string
 * fields, and a response carrying a repeated list of notices. Each struct encodes itself in the
 * protobuf wire format by hand, with CalculateSize, WriteTo and ReadFrom sharing one set of tags.
 * The response leaves per-notice encoding to its repeated container and passes in the tag it
 * should use.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.Collections;
using Welritra;

namespace ProtoCSStruct {
  /// <summary>
  /// Has no fields: CalculateSize is 0, WriteTo emits nothing, Clear and CopyFrom have nothing to
  /// do, and ToString prints "{ }".
  /// </summary>
  public struct CSQueryGameNoticeReq : IStructMessage<CSQueryGameNoticeReq> {
    /// <summary>
    /// StructSizeof returns this constant even though the struct declares no fields.
    /// </summary>
    public const int SizeOf = 2 * 4;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSQueryGameNoticeReq";
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void Clear() {
    }

    public void CopyFrom(ref CSQueryGameNoticeReq other) {
    }

    public void WriteTo(CodedOutputStream output) {
    }

    /// <summary>
    /// Skips every field until ReadTag returns 0, so any well-formed payload parses without error.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      while (input.ReadTag() != 0u) {
        input.SkipLastField();
      }
    }

    public override string ToString() {
      var format = new MessageFormat();
      format.WriteLine("{ }");
      return format.ToString();
    }




    public static StructMessageParser<CSQueryGameNoticeReq> Parser = new StructMessageParser<CSQueryGameNoticeReq>();
  }

  /// <summary>
  /// All five fields are length-delimited strings numbered 1 to 5. The tags 10, 18, 26, 34 and 42
  /// rise in steps of 8 because each is (n &lt;&lt; 3) | 2.
  /// </summary>
  public struct CSGameNoticeOne : IStructMessage<CSGameNoticeOne> {
    public const int SizeOf = 2408;
    public FixedStructString64 Title;
    public FixedStructString1024 Content;
    public FixedStructString32 StartTime;
    public FixedStructString32 EndTime;
    public FixedStructString32 Pic;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSGameNoticeOne";
    }

    /// <summary>
    /// Each present string adds a tag byte, a length prefix and its payload. E.g. a 40-byte Content
    /// adds 1 + 1 + 40 = 42, and a 200-byte one adds 1 + 2 + 200 = 203, because a length of 128 or
    /// more needs a two-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (this.Title.Length != 0) {
        int subSize = this.Title.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.Content.Length != 0) {
        int subSize = this.Content.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.StartTime.Length != 0) {
        int subSize = this.StartTime.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.EndTime.Length != 0) {
        int subSize = this.EndTime.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      if (this.Pic.Length != 0) {
        int subSize = this.Pic.CalculateSize();
        size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
      }
      return size;
    }

    public void Clear() {
      this.Title.Clear();
      this.Content.Clear();
      this.StartTime.Clear();
      this.EndTime.Clear();
      this.Pic.Clear();
    }

    public void CopyFrom(ref CSGameNoticeOne other) {
      this.Title.CopyFrom(ref other.Title);
      this.Content.CopyFrom(ref other.Content);
      this.StartTime.CopyFrom(ref other.StartTime);
      this.EndTime.CopyFrom(ref other.EndTime);
      this.Pic.CopyFrom(ref other.Pic);
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Title.Length != 0) {
        output.WriteTag(10u);
        this.Title.WriteTo(output);
      }
      if (this.Content.Length != 0) {
        output.WriteTag(18u);
        this.Content.WriteTo(output);
      }
      if (this.StartTime.Length != 0) {
        output.WriteTag(26u);
        this.StartTime.WriteTo(output);
      }
      if (this.EndTime.Length != 0) {
        output.WriteTag(34u);
        this.EndTime.WriteTo(output);
      }
      if (this.Pic.Length != 0) {
        output.WriteTag(42u);
        this.Pic.WriteTo(output);
      }
    }

    /// <summary>
    /// Merges into the existing values: a string missing from the input keeps its earlier contents,
    /// and a read failure is rethrown naming the field that broke.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 10u:
            try {
              this.Title.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSGameNoticeOne.Title] parse error, " + ex.Message);
            }
            break;
          case 18u:
            try {
              this.Content.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSGameNoticeOne.Content] parse error, " + ex.Message);
            }
            break;
          case 26u:
            try {
              this.StartTime.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSGameNoticeOne.StartTime] parse error, " + ex.Message);
            }
            break;
          case 34u:
            try {
              this.EndTime.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSGameNoticeOne.EndTime] parse error, " + ex.Message);
            }
            break;
          case 42u:
            try {
              this.Pic.ReadFrom(input);
            } catch (Exception ex) {
              throw new InvalidProtocolBufferException("proto message string field [CSGameNoticeOne.Pic] parse error, " + ex.Message);
            }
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
      format.WriteLine("Title : \"" + this.Title.ToString() + "\",");
      format.WriteLine("Content : \"" + this.Content.ToString() + "\",");
      format.WriteLine("StartTime : \"" + this.StartTime.ToString() + "\",");
      format.WriteLine("EndTime : \"" + this.EndTime.ToString() + "\",");
      format.WriteLine("Pic : \"" + this.Pic.ToString() + "\" }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSGameNoticeOne> Parser = new StructMessageParser<CSGameNoticeOne>();
  }

  /// <summary>
  /// Holds only the repeated Notices field, as field 1. The container gets tag 10, field 1 with
  /// wire type 2, so it can prefix each entry with it.
  /// </summary>
  public struct CSQueryGameNoticeRes : IStructMessage<CSQueryGameNoticeRes> {
    public const int SizeOf = 19272;
    public RepeatedCSGameNoticeOne_8 Notices;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "CSQueryGameNoticeRes";
    }

    public int CalculateSize() {
      int size = 0;
      // An empty list adds neither tag nor bytes, so a response with no notices encodes to zero
      // bytes.
      if (this.Notices.GetCount() != 0) {
        size += this.Notices.CalculateSize(10);
      }
      return size;
    }

    public void Clear() {
      this.Notices.Clear();
    }

    public void CopyFrom(ref CSQueryGameNoticeRes other) {
      this.Notices.CopyFrom(ref other.Notices);
    }

    public void WriteTo(CodedOutputStream output) {
      if (this.Notices.GetCount() != 0) {
        this.Notices.WriteTo(output, 10);
      }
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0u) {
        switch (tag) {
          case 10u:
            // Repeated message fields arrive as one tag per element, so this case runs once for
            // each notice on the wire, and the container receives the tag each time.
            this.Notices.ReadFrom(input, 10);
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
      // The list text comes entirely from the container's own ToString.
      format.WriteLine("Notices : " + this.Notices.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }




    public static StructMessageParser<CSQueryGameNoticeRes> Parser = new StructMessageParser<CSQueryGameNoticeRes>();
  }




}
