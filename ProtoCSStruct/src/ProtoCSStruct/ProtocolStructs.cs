/*
 * Defines protobuf messages and bounded repeated-field containers as plain value structs with
 * fixed-size storage. Each message struct sizes its encoding with CalculateSize, writes its
 * non-default fields in field-number order with WriteTo, and reads them back in ReadFrom by
 * switching on the raw tag and skipping any tag it does not list. The Repeated* structs keep their
 * elements in a fixed byte buffer sized for MaxCount elements, and Count marks how many slots are
 * live. Add fills the next free slot and throws once the buffer is full. String fields are
 * fixed-capacity UTF-8 structs, and their own CalculateSize, WriteTo and ReadFrom supply the
 * length-delimited payload that follows the tag written here.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace ProtoCSStruct
{
  // =======================begin STRUCT RepeatedUlong_128 ======================

  public partial struct RepeatedUlong_128
  {
    /// <summary>
    /// 1024 bytes is 128 slots of 8 bytes, one ulong per slot, so BuffSize and MaxCount have to
    /// change together.
    /// </summary>
    const int BuffSize = 1024;
    public const int MaxCount = 128;
    /// <summary>
    /// Number of live slots, from 0 to MaxCount. The methods here never read the slots at or beyond
    /// Count, which can still hold leftover bytes.
    /// </summary>
    public int Count;
    /// <summary>
    /// Raw element storage. Elements are reached through Get and the indexer, which map an index
    /// onto this buffer.
    /// </summary>
    public unsafe fixed byte Buffer[BuffSize];
    public int GetCount() { return Count;}
    public int GetMaxCount() { return MaxCount;}

    /// <summary>
    /// Capacity is checked before anything is written, so a full container is left unchanged when
    /// the exception is thrown. Count++ yields the old count, so the item goes into the first free
    /// slot and Count grows by one. For example, with Count 3 the value goes into slot 3 and Count
    /// becomes 4. Get has to return a reference for this assignment to store into the buffer.
    /// </summary>
    public void Add(ref ulong item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedUlong_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Same as the ref overload, but takes the value by copy so callers can pass a temporary or a
    /// literal.
    /// </summary>
    public void Add(ulong item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedUlong_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Count is taken from the source first, so the loop runs over the source's length. Slots of
    /// this container past that count are left as they were.
    /// </summary>
    public void CopyFrom(ref RepeatedUlong_128 other)
    {
      Count = other.Count;
      for(int i = 0;i < Count;i++)
      {
        this[i] = other[i];
      }
    }

    /// <summary>
    /// Only resets the count. The buffer bytes stay in place until later Add calls overwrite them.
    /// </summary>
    public void RemoveAll()
    {
      Count = 0;
    }

    /// <summary>
    /// Has the same effect as RemoveAll. The check skips the store when the container is already
    /// empty.
    /// </summary>
    public void Clear()
    {
      if (Count != 0)
        Count = 0;
    }

    /// <summary>
    /// An empty container returns 0, so the whole field is left out of the encoding. Otherwise the
    /// elements are sized as one packed, length-delimited block: the tag, a varint length prefix,
    /// then the data. For example, a one-byte tag and 200 data bytes need a two-byte length prefix,
    /// because 200 is above 127, giving 1 + 2 + 200 = 203.
    /// </summary>
    public int CalculateSize(uint tag)
    {
      if (Count == 0)
      {
        return 0;
      }
      int dataSize = CalculateDataSize();
      return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag) + dataSize;
    }

    /// <summary>
    /// Produces "{a,b,}", with a comma after every element including the last. An empty container
    /// gives "{}".
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append('{');
      for (int i = 0; i < Count; i++)
      {
        sb.Append(Get(i).ToString());
        sb.Append(',');
      }
      sb.Append('}');
      return sb.ToString();
    }

  };


  // =======================begin STRUCT RepeatedDBUnionAllData_16 ======================

  public partial struct RepeatedDBUnionAllData_16
  {
    /// <summary>
    /// 717056 bytes over 16 slots is 44816 bytes per DBUnionAllData slot.
    /// </summary>
    const int BuffSize = 717056;
    public const int MaxCount = 16;
    public int Count;
    public unsafe fixed byte Buffer[BuffSize];
    public int GetCount() { return Count;}
    public int GetMaxCount() { return MaxCount;}

    /// <summary>
    /// The assignment copies the whole struct value into the slot, so later changes to item do not
    /// reach the stored element.
    /// </summary>
    public void Add(ref DBUnionAllData item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionAllData_16 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Same as the ref overload, taking the element by value.
    /// </summary>
    public void Add(DBUnionAllData item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionAllData_16 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Each element is copied through its own CopyFrom rather than by plain assignment, so nested
    /// string and struct fields are copied by their own rules.
    /// </summary>
    public void CopyFrom(ref RepeatedDBUnionAllData_16 other)
    {
      Count = other.Count;
      for(int i = 0;i < Count;i++)
      {
        this[i].CopyFrom(ref other[i]);
      }
    }

    /// <summary>
    /// Resets only Count. The element bytes remain until a later Add assigns over the slot.
    /// </summary>
    public void RemoveAll()
    {
      Count = 0;
    }

    public void Clear()
    {
      if (Count != 0)
        Count = 0;
    }

    /// <summary>
    /// Each element gets its index in brackets, such as "[0]:", followed by the element's text. No
    /// separator is added between elements, so any line breaks come from the element's ToString.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("{\n");
      for (int i = 0; i < Count; i++)
      {
        sb.Append("["+i.ToString()+"]:");
        sb.Append(Get(i).ToString());
      }
      sb.Append('}');
      return sb.ToString();
    }
  };


  // =======================begin STRUCT RepeatedDBUnionBoss_128 ======================

  public partial struct RepeatedDBUnionBoss_128
  {
    /// <summary>
    /// 5430272 bytes over 128 slots is 42424 bytes per DBUnionBoss slot.
    /// </summary>
    const int BuffSize = 5430272;
    public const int MaxCount = 128;
    public int Count;
    public unsafe fixed byte Buffer[BuffSize];
    public int GetCount() { return Count;}
    public int GetMaxCount() { return MaxCount;}

    /// <summary>
    /// Throws once 128 elements are held. Otherwise it copies item into the slot at the old Count
    /// and then advances Count.
    /// </summary>
    public void Add(ref DBUnionBoss item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionBoss_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    public void Add(DBUnionBoss item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedDBUnionBoss_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Sets Count from the source, then copies each element with DBUnionBoss.CopyFrom.
    /// </summary>
    public void CopyFrom(ref RepeatedDBUnionBoss_128 other)
    {
      Count = other.Count;
      for(int i = 0;i < Count;i++)
      {
        this[i].CopyFrom(ref other[i]);
      }
    }

    public void RemoveAll()
    {
      Count = 0;
    }

    /// <summary>
    /// Empties the list by count alone, like RemoveAll.
    /// </summary>
    public void Clear()
    {
      if (Count != 0)
        Count = 0;
    }

    /// <summary>
    /// Uses the same indexed format as the other struct lists, with each element's text after its
    /// "[i]:" prefix.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("{\n");
      for (int i = 0; i < Count; i++)
      {
        sb.Append("["+i.ToString()+"]:");
        sb.Append(Get(i).ToString());
      }
      sb.Append('}');
      return sb.ToString();
    }
  };


  // =======================begin STRUCT RepeatedExchangeConfigure_12 ======================

  public partial struct RepeatedExchangeConfigure_12
  {
    /// <summary>
    /// 4512 bytes over 12 slots is 376 bytes per ExchangeConfigure slot, the same slot size as the
    /// 128-element variant below.
    /// </summary>
    const int BuffSize = 4512;
    public const int MaxCount = 12;
    public int Count;
    public unsafe fixed byte Buffer[BuffSize];
    public int GetCount() { return Count;}
    public int GetMaxCount() { return MaxCount;}

    /// <summary>
    /// The thirteenth Add throws, because the check fires when Count reaches 12.
    /// </summary>
    public void Add(ref ExchangeConfigure item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedExchangeConfigure_12 count{0}", Count));
      this.Get(Count++) = item;
    }
    public void Add(ExchangeConfigure item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedExchangeConfigure_12 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Copies Count and then each live element through ExchangeConfigure.CopyFrom.
    /// </summary>
    public void CopyFrom(ref RepeatedExchangeConfigure_12 other)
    {
      Count = other.Count;
      for(int i = 0;i < Count;i++)
      {
        this[i].CopyFrom(ref other[i]);
      }
    }

    public void RemoveAll()
    {
      Count = 0;
    }

    public void Clear()
    {
      if (Count != 0)
        Count = 0;
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("{\n");
      for (int i = 0; i < Count; i++)
      {
        sb.Append("["+i.ToString()+"]:");
        sb.Append(Get(i).ToString());
      }
      sb.Append('}');
      return sb.ToString();
    }
  };


  // =======================begin STRUCT RepeatedExchangeConfigure_128 ======================

  public partial struct RepeatedExchangeConfigure_128
  {
    /// <summary>
    /// 48128 bytes over 128 slots is also 376 bytes per slot, so this type differs from
    /// RepeatedExchangeConfigure_12 only in capacity.
    /// </summary>
    const int BuffSize = 48128;
    public const int MaxCount = 128;
    public int Count;
    public unsafe fixed byte Buffer[BuffSize];
    public int GetCount() { return Count;}
    public int GetMaxCount() { return MaxCount;}

    /// <summary>
    /// Stores into the slot at the old Count and advances Count, throwing at 128 elements.
    /// </summary>
    public void Add(ref ExchangeConfigure item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedExchangeConfigure_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    public void Add(ExchangeConfigure item)
    {
      if (Count >= MaxCount)
        throw new ArgumentOutOfRangeException(string.Format("class RepeatedExchangeConfigure_128 count{0}", Count));
      this.Get(Count++) = item;
    }
    /// <summary>
    /// Element-wise deep copy bounded by the source's Count.
    /// </summary>
    public void CopyFrom(ref RepeatedExchangeConfigure_128 other)
    {
      Count = other.Count;
      for(int i = 0;i < Count;i++)
      {
        this[i].CopyFrom(ref other[i]);
      }
    }

    public void RemoveAll()
    {
      Count = 0;
    }

    public void Clear()
    {
      if (Count != 0)
        Count = 0;
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("{\n");
      for (int i = 0; i < Count; i++)
      {
        sb.Append("["+i.ToString()+"]:");
        sb.Append(Get(i).ToString());
      }
      sb.Append('}');
      return sb.ToString();
    }
  };


  // =======================begin STRUCT CSUpdateAccountGradeReq ======================

  public struct CSUpdateAccountGradeReq : IStructMessage<CSUpdateAccountGradeReq>
  {
    /// <summary>
    /// Byte size reported through StructSizeof for this struct's layout.
    /// </summary>
    public const int SizeOf = 152;
    public long Uid;
    public FixedStructString64 AccountID; // length max 63 utf8 byte
    public int Grade;
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "CSUpdateAccountGradeReq"; }
    /// <summary>
    /// Follows proto3 default omission: a zero number or an empty string adds nothing. Every tag
    /// here is below 128, so each one costs a single byte, which is the leading 1. For example, Uid
    /// 300 is a two-byte varint (3 bytes with its tag), a 5-byte AccountID adds 1 + 5 + 1, and
    /// Grade 0 adds nothing, for 10 bytes in total.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (Uid != 0)
        {
          // Under protobuf int64 encoding a negative Uid takes the full ten-byte varint.
          size += 1 + WireFormat.ComputeInt64Size(Uid);
        }
      }
      {
        if (AccountID.Length > 0)
        {
          int strSize = AccountID.CalculateSize();
          // Counts the tag byte, the varint length prefix and the UTF-8 bytes of the string.
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (Grade != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(Grade);
        }
      }
      return size;
    }

    /// <summary>
    /// Numbers are reset only when they are nonzero, and the string is reset through its own Clear.
    /// After this the message encodes to zero bytes.
    /// </summary>
    public void Clear()
    {
      if (Uid != 0)
        Uid = 0;
      AccountID.Clear();
      if (Grade != 0)
        Grade = 0;
    }

    /// <summary>
    /// Copies field by field. The string goes through its own CopyFrom instead of a struct
    /// assignment.
    /// </summary>
    public void CopyFrom(ref CSUpdateAccountGradeReq other)
    {
      Uid = other.Uid;
      AccountID.CopyFrom(ref other.AccountID);
      Grade = other.Grade;
    }

    /// <summary>
    /// Writes fields in field-number order and skips the same zero or empty values that
    /// CalculateSize leaves out, so the two agree on the byte count. Tag 8 is field 1 as a varint,
    /// 18 is field 2 length-delimited, and 24 is field 3 as a varint.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (Uid != 0)
      {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      {
        if (AccountID.Length > 0)
        {
          output.WriteTag(18);
          // After the tag written above, the string writes its own length prefix and bytes.
          AccountID.WriteTo(output);
        }
      }
      if (Grade != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(Grade);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of the input. Fields missing from the input keep
    /// their previous values, so a reused struct needs Clear first. A field that appears twice ends
    /// up with its last value. Tags not listed are skipped, and that includes a known field number
    /// sent with another wire type, such as field 1 as tag 10.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            // Moves past the payload of the field whose tag was just read, so the following fields
            // can still be parsed.
            input.SkipLastField();
            break;
          case 8:
          {
            Uid = input.ReadInt64();
            break;
          }
          case 18:
          {
            // Any failure while reading the string is rethrown as InvalidProtocolBufferException
            // naming this field. Only the message text of the original exception is kept.
            try
            {
              AccountID.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [CSUpdateAccountGradeReq.AccountID] parse error, " + e.Message);
            }
            break;
          }
          case 24:
          {
            // A value outside the int32 range on the wire is handled by ReadInt32 itself. Zero is
            // accepted and leaves the field at its default.
            Grade = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Multi-line text form. The closing brace is appended to the last field's line instead of
    /// getting a line of its own.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Uid : " + Uid.ToString() + ",");
      format.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
      format.WriteLine("Grade : " + Grade.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// One parser instance shared by all users of this message type.
    /// </summary>
    public static StructMessageParser<CSUpdateAccountGradeReq> Parser = new StructMessageParser<CSUpdateAccountGradeReq>();
  }

  // =======================begin STRUCT CSUpdateAccountGradeRes ======================

  public struct CSUpdateAccountGradeRes : IStructMessage<CSUpdateAccountGradeRes>
  {
    public const int SizeOf = 8;
    public int Ret;
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "CSUpdateAccountGradeRes"; }
    /// <summary>
    /// With Ret 0 the size is 0 and WriteTo writes nothing, so a default result encodes as an empty
    /// message. Ret 1 gives 1 + 1 = 2 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (Ret != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
      }
      return size;
    }

    /// <summary>
    /// A reset Ret leaves nothing to encode.
    /// </summary>
    public void Clear()
    {
      if (Ret != 0)
        Ret = 0;
    }

    public void CopyFrom(ref CSUpdateAccountGradeRes other)
    {
      Ret = other.Ret;
    }

    /// <summary>
    /// Writes tag 8 (field 1, varint) and Ret only when Ret is nonzero.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
    }

    /// <summary>
    /// Tag 8 sets Ret and every other tag is skipped. Ret keeps its old value when the input has no
    /// tag 8, including empty input.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
          {
            Ret = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Prints the single field and closes the brace on the same line.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret : " + Ret.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<CSUpdateAccountGradeRes> Parser = new StructMessageParser<CSUpdateAccountGradeRes>();
  }

  // =======================begin STRUCT AccountInfo ======================

  public struct AccountInfo : IStructMessage<AccountInfo>
  {
    public const int SizeOf = 664;
    public int AccountType;
    public FixedStructString64 AccountID; // length max 63 utf8 byte
    public FixedStructString256 AccountToken; // length max 255 utf8 byte
    public int PlatformType;
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "AccountInfo"; }
    /// <summary>
    /// Four optional fields in field order. For example, AccountType 1, a 10-byte AccountID, an
    /// empty AccountToken and PlatformType 0 give 2 + 12 = 14 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (AccountType != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(AccountType);
        }
      }
      {
        if (AccountID.Length > 0)
        {
          int strSize = AccountID.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (AccountToken.Length > 0)
        {
          // A token longer than 127 bytes needs a two-byte length prefix. For example, a 200-byte
          // token costs 1 + 200 + 2 = 203 bytes.
          int strSize = AccountToken.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (PlatformType != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(PlatformType);
        }
      }
      return size;
    }

    /// <summary>
    /// Resets the two numbers and both strings, leaving a message that encodes to zero bytes.
    /// </summary>
    public void Clear()
    {
      if (AccountType != 0)
        AccountType = 0;
      AccountID.Clear();
      AccountToken.Clear();
      if (PlatformType != 0)
        PlatformType = 0;
    }

    /// <summary>
    /// Copies both numbers directly and both strings through their own CopyFrom.
    /// </summary>
    public void CopyFrom(ref AccountInfo other)
    {
      AccountType = other.AccountType;
      AccountID.CopyFrom(ref other.AccountID);
      AccountToken.CopyFrom(ref other.AccountToken);
      PlatformType = other.PlatformType;
    }

    /// <summary>
    /// Tags 8, 18, 26 and 32 are fields 1 to 4. The strings use wire type 2 (field × 8 + 2, e.g. 3
    /// × 8 + 2 = 26) and the numbers use wire type 0 (field × 8).
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (AccountType != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(AccountType);
      }
      {
        if (AccountID.Length > 0)
        {
          output.WriteTag(18);
          AccountID.WriteTo(output);
        }
      }
      {
        if (AccountToken.Length > 0)
        {
          output.WriteTag(26);
          AccountToken.WriteTo(output);
        }
      }
      if (PlatformType != 0)
      {
        output.WriteTag(32);
        output.WriteInt32(PlatformType);
      }
    }

    /// <summary>
    /// Same parsing pattern as the other messages. Strings are wrapped in field-named errors,
    /// unknown tags are skipped, and absent fields keep their prior values.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
          {
            AccountType = input.ReadInt32();
            break;
          }
          case 18:
          {
            try
            {
              AccountID.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [AccountInfo.AccountID] parse error, " + e.Message);
            }
            break;
          }
          case 26:
          {
            try
            {
              // A failure here is reported as an AccountInfo.AccountToken parse error.
              AccountToken.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [AccountInfo.AccountToken] parse error, " + e.Message);
            }
            break;
          }
          case 32:
          {
            PlatformType = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The strings are printed in double quotes. Their content is not escaped, so a quote inside a
    /// value appears as is.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("AccountType : " + AccountType.ToString() + ",");
      format.WriteLine("AccountID : \"" + AccountID.ToString() + "\",");
      format.WriteLine("AccountToken : \"" + AccountToken.ToString() + "\",");
      format.WriteLine("PlatformType : " + PlatformType.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// Shared parser for AccountInfo.
    /// </summary>
    public static StructMessageParser<AccountInfo> Parser = new StructMessageParser<AccountInfo>();
  }

  // =======================begin STRUCT QQPayInfo ======================

  public struct QQPayInfo : IStructMessage<QQPayInfo>
  {
    public const int SizeOf = 1048;
    public FixedStructString256 PayToken; // length max 255 utf8 byte
    public FixedStructString128 Pf; // length max 127 utf8 byte
    public FixedStructString128 Pfkey; // length max 127 utf8 byte
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "QQPayInfo"; }
    /// <summary>
    /// Every field is a string, so a message whose three strings are all empty has size 0. A
    /// 100-byte PayToken alone costs 1 + 100 + 1 = 102 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (PayToken.Length > 0)
        {
          int strSize = PayToken.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (Pf.Length > 0)
        {
          int strSize = Pf.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (Pfkey.Length > 0)
        {
          int strSize = Pfkey.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      return size;
    }

    /// <summary>
    /// Clears all three strings through their own Clear.
    /// </summary>
    public void Clear()
    {
      PayToken.Clear();
      Pf.Clear();
      Pfkey.Clear();
    }

    /// <summary>
    /// Copies each string through its CopyFrom.
    /// </summary>
    public void CopyFrom(ref QQPayInfo other)
    {
      PayToken.CopyFrom(ref other.PayToken);
      Pf.CopyFrom(ref other.Pf);
      Pfkey.CopyFrom(ref other.Pfkey);
    }

    /// <summary>
    /// Tags 10, 18 and 26 are fields 1 to 3, all with the length-delimited wire type (1 × 8 + 2 =
    /// 10). A field is written only when its string is non-empty.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      {
        if (PayToken.Length > 0)
        {
          output.WriteTag(10);
          PayToken.WriteTo(output);
        }
      }
      {
        if (Pf.Length > 0)
        {
          output.WriteTag(18);
          Pf.WriteTo(output);
        }
      }
      {
        if (Pfkey.Length > 0)
        {
          output.WriteTag(26);
          Pfkey.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// Each listed tag fills one string. A string that fails to read is reported by field name, and
    /// any other tag is skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 10:
          {
            try
            {
              PayToken.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [QQPayInfo.PayToken] parse error, " + e.Message);
            }
            break;
          }
          case 18:
          {
            try
            {
              Pf.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [QQPayInfo.Pf] parse error, " + e.Message);
            }
            break;
          }
          case 26:
          {
            try
            {
              Pfkey.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [QQPayInfo.Pfkey] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Prints the three strings quoted, with the closing brace on the last line.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("PayToken : \"" + PayToken.ToString() + "\",");
      format.WriteLine("Pf : \"" + Pf.ToString() + "\",");
      format.WriteLine("Pfkey : \"" + Pfkey.ToString() + "\" }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// Shared parser for QQPayInfo.
    /// </summary>
    public static StructMessageParser<QQPayInfo> Parser = new StructMessageParser<QQPayInfo>();
  }

  // =======================begin STRUCT VersionInfo ======================

  public struct VersionInfo : IStructMessage<VersionInfo>
  {
    public const int SizeOf = 480;
    public FixedStructString32 Language; // length max 31 utf8 byte
    public FixedStructString128 Os; // length max 127 utf8 byte
    public FixedStructString32 AppVersion; // length max 31 utf8 byte
    public FixedStructString32 OsLanguage; // length max 31 utf8 byte
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "VersionInfo"; }
    /// <summary>
    /// Sums the four strings in field order, and empty strings contribute nothing. For example, a
    /// 5-byte Language and a 7-byte Os give 7 + 9 = 16 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (Language.Length > 0)
        {
          int strSize = Language.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (Os.Length > 0)
        {
          int strSize = Os.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (AppVersion.Length > 0)
        {
          int strSize = AppVersion.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (OsLanguage.Length > 0)
        {
          int strSize = OsLanguage.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      return size;
    }

    /// <summary>
    /// Resets all four strings.
    /// </summary>
    public void Clear()
    {
      Language.Clear();
      Os.Clear();
      AppVersion.Clear();
      OsLanguage.Clear();
    }

    /// <summary>
    /// Copies all four strings through their own CopyFrom.
    /// </summary>
    public void CopyFrom(ref VersionInfo other)
    {
      Language.CopyFrom(ref other.Language);
      Os.CopyFrom(ref other.Os);
      AppVersion.CopyFrom(ref other.AppVersion);
      OsLanguage.CopyFrom(ref other.OsLanguage);
    }

    /// <summary>
    /// Tags 10, 18, 26 and 34 are fields 1 to 4 as length-delimited strings; the last is 4 × 8 + 2
    /// = 34.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      {
        if (Language.Length > 0)
        {
          output.WriteTag(10);
          Language.WriteTo(output);
        }
      }
      {
        if (Os.Length > 0)
        {
          output.WriteTag(18);
          Os.WriteTo(output);
        }
      }
      {
        if (AppVersion.Length > 0)
        {
          output.WriteTag(26);
          AppVersion.WriteTo(output);
        }
      }
      {
        if (OsLanguage.Length > 0)
        {
          output.WriteTag(34);
          OsLanguage.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// Reads the four string fields by tag. Anything else is skipped, and absent fields keep their
    /// old content.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 10:
          {
            try
            {
              Language.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [VersionInfo.Language] parse error, " + e.Message);
            }
            break;
          }
          case 18:
          {
            try
            {
              Os.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [VersionInfo.Os] parse error, " + e.Message);
            }
            break;
          }
          case 26:
          {
            try
            {
              AppVersion.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [VersionInfo.AppVersion] parse error, " + e.Message);
            }
            break;
          }
          case 34:
          {
            try
            {
              OsLanguage.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [VersionInfo.OsLanguage] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Prints each string quoted on its own indented line.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Language : \"" + Language.ToString() + "\",");
      format.WriteLine("Os : \"" + Os.ToString() + "\",");
      format.WriteLine("AppVersion : \"" + AppVersion.ToString() + "\",");
      format.WriteLine("OsLanguage : \"" + OsLanguage.ToString() + "\" }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// Shared parser for VersionInfo.
    /// </summary>
    public static StructMessageParser<VersionInfo> Parser = new StructMessageParser<VersionInfo>();
  }

  // =======================begin STRUCT CSRealmInfo ======================

  public struct CSRealmInfo : IStructMessage<CSRealmInfo>
  {
    public const int SizeOf = 280;
    public int RealmId;
    public FixedStructString16 Name; // length max 15 utf8 byte
    public int OnlinePlayer;
    public int SvrStatus;
    public int ConfigStatus;
    public FixedStructString32 GateUrl; // length max 31 utf8 byte
    public FixedStructString32 ChatGateUrl; // length max 31 utf8 byte
    public int OpenTime; // 开服时间
    public FixedStructString32 RealmBdcName; // 大区缩写
    public int StructSizeof(){return SizeOf;}
    public string GetName() { return "CSRealmInfo"; }
    /// <summary>
    /// Nine fields, mixing int32 values and strings. For example, RealmId 5 and a 4-byte Name with
    /// everything else at its default give 2 + 6 = 8 bytes.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      {
        if (RealmId != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(RealmId);
        }
      }
      {
        if (Name.Length > 0)
        {
          int strSize = Name.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (OnlinePlayer != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(OnlinePlayer);
        }
      }
      {
        if (SvrStatus != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(SvrStatus);
        }
      }
      {
        if (ConfigStatus != 0)
        {
          size += 1 + WireFormat.ComputeInt32Size(ConfigStatus);
        }
      }
      {
        if (GateUrl.Length > 0)
        {
          int strSize = GateUrl.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (ChatGateUrl.Length > 0)
        {
          int strSize = ChatGateUrl.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      {
        if (OpenTime != 0)
        {
          // Counts OpenTime like the other int32 fields: one tag byte plus its varint.
          size += 1 + WireFormat.ComputeInt32Size(OpenTime);
        }
      }
      {
        if (RealmBdcName.Length > 0)
        {
          int strSize = RealmBdcName.CalculateSize();
          size += 1 + strSize + WireFormat.ComputeLengthSize(strSize);
        }
      }
      return size;
    }

    /// <summary>
    /// Resets the five numbers only where they are nonzero and clears the four strings, so the
    /// message afterwards encodes to zero bytes.
    /// </summary>
    public void Clear()
    {
      if (RealmId != 0)
        RealmId = 0;
      Name.Clear();
      if (OnlinePlayer != 0)
        OnlinePlayer = 0;
      if (SvrStatus != 0)
        SvrStatus = 0;
      if (ConfigStatus != 0)
        ConfigStatus = 0;
      GateUrl.Clear();
      ChatGateUrl.Clear();
      if (OpenTime != 0)
        OpenTime = 0;
      RealmBdcName.Clear();
    }

    /// <summary>
    /// Copies the five numbers directly and the four strings through their CopyFrom.
    /// </summary>
    public void CopyFrom(ref CSRealmInfo other)
    {
      RealmId = other.RealmId;
      Name.CopyFrom(ref other.Name);
      OnlinePlayer = other.OnlinePlayer;
      SvrStatus = other.SvrStatus;
      ConfigStatus = other.ConfigStatus;
      GateUrl.CopyFrom(ref other.GateUrl);
      ChatGateUrl.CopyFrom(ref other.ChatGateUrl);
      OpenTime = other.OpenTime;
      RealmBdcName.CopyFrom(ref other.RealmBdcName);
    }

    /// <summary>
    /// Tags run from 8 to 74 for fields 1 to 9. The numeric fields use wire type 0 (8, 24, 32, 40,
    /// 64) and the strings use wire type 2 (18, 50, 58, 74, e.g. 9 × 8 + 2 = 74). All of them stay
    /// below 128, so each fits the single tag byte counted in CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (RealmId != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(RealmId);
      }
      {
        if (Name.Length > 0)
        {
          output.WriteTag(18);
          Name.WriteTo(output);
        }
      }
      if (OnlinePlayer != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(OnlinePlayer);
      }
      if (SvrStatus != 0)
      {
        output.WriteTag(32);
        output.WriteInt32(SvrStatus);
      }
      if (ConfigStatus != 0)
      {
        output.WriteTag(40);
        output.WriteInt32(ConfigStatus);
      }
      {
        if (GateUrl.Length > 0)
        {
          output.WriteTag(50);
          GateUrl.WriteTo(output);
        }
      }
      {
        if (ChatGateUrl.Length > 0)
        {
          output.WriteTag(58);
          ChatGateUrl.WriteTo(output);
        }
      }
      if (OpenTime != 0)
      {
        output.WriteTag(64);
        output.WriteInt32(OpenTime);
      }
      {
        if (RealmBdcName.Length > 0)
        {
          output.WriteTag(74);
          RealmBdcName.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// Dispatches on the same nine tags that WriteTo emits, and unknown tags are skipped. Because
    /// nothing is cleared here, merging two inputs into one struct keeps the values from the first
    /// for any field the second lacks.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
          {
            RealmId = input.ReadInt32();
            break;
          }
          case 18:
          {
            try
            {
              Name.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [CSRealmInfo.Name] parse error, " + e.Message);
            }
            break;
          }
          case 24:
          {
            OnlinePlayer = input.ReadInt32();
            break;
          }
          case 32:
          {
            SvrStatus = input.ReadInt32();
            break;
          }
          case 40:
          {
            ConfigStatus = input.ReadInt32();
            break;
          }
          case 50:
          {
            try
            {
              GateUrl.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [CSRealmInfo.GateUrl] parse error, " + e.Message);
            }
            break;
          }
          case 58:
          {
            try
            {
              ChatGateUrl.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [CSRealmInfo.ChatGateUrl] parse error, " + e.Message);
            }
            break;
          }
          case 64:
          {
            OpenTime = input.ReadInt32();
            break;
          }
          case 74:
          {
            try
            {
              // A failure here is reported as a CSRealmInfo.RealmBdcName parse error, naming the
              // field.
              RealmBdcName.ReadFrom(input);
            }
            catch (Exception e)
            {
              throw new InvalidProtocolBufferException("proto message string field [CSRealmInfo.RealmBdcName] parse error, " + e.Message);
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Prints numbers unquoted and strings quoted, one field per line, with the closing brace after
    /// RealmBdcName.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("RealmId : " + RealmId.ToString() + ",");
      format.WriteLine("Name : \"" + Name.ToString() + "\",");
      format.WriteLine("OnlinePlayer : " + OnlinePlayer.ToString() + ",");
      format.WriteLine("SvrStatus : " + SvrStatus.ToString() + ",");
      format.WriteLine("ConfigStatus : " + ConfigStatus.ToString() + ",");
      format.WriteLine("GateUrl : \"" + GateUrl.ToString() + "\",");
      format.WriteLine("ChatGateUrl : \"" + ChatGateUrl.ToString() + "\",");
      format.WriteLine("OpenTime : " + OpenTime.ToString() + ",");
      format.WriteLine("RealmBdcName : \"" + RealmBdcName.ToString() + "\" }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// Shared parser for CSRealmInfo.
    /// </summary>
    public static StructMessageParser<CSRealmInfo> Parser = new StructMessageParser<CSRealmInfo>();
  }

}
