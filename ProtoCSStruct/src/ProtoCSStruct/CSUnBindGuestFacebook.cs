/*
 * Defines a request struct (one nested message, a 64-bit integer and one fixed-capacity string)
 * and a reply struct (two integers and three fixed-capacity strings), each with its protobuf
 * encoding. In both, CalculateSize, WriteTo and ReadFrom share the same tags and presence tests:
 * zero integers, empty strings and a nested message whose encoded size is zero are not written.
 * ReadFrom fills only the fields it meets, skips unknown tags and parses the nested message inside
 * a pushed length limit.
 */
using System;

namespace ProtoCSStruct { 

/// <summary>
/// Fields 1 to 3 follow declaration order: Account is field 1 as a length-delimited message, Uid is
/// field 2 as a varint, and GuestAccountID is field 3 as a string.
/// </summary>
public struct CSUnBindGuestFacebookReq : IStructMessage<CSUnBindGuestFacebookReq> 
// Sizeof(CSUnBindGuestFacebookReq) = 808
{ 
   public AccountInfo Account;
   public Int64 Uid;
   public FixedStructString64 GuestAccountID;
    public const int SizeOf = 808;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSUnBindGuestFacebookReq";
   }
   public int CalculateSize() {
       int size = 0;
            // Account is included only when its own size is non-zero. For example, if
            // Account.CalculateSize() is 130, this adds 1 + 130 + 2 = 133, because the length 130
            // needs two varint bytes.
            if (Account.CalculateSize() != 0)
            {
                int Len__ = Account.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (Uid != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( Uid);
            }
            if (GuestAccountID.Length != 0) {
                int Len__ = GuestAccountID.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
       return size;
   }   
   public void Clear()
   {
                Account.Clear();
          if (Uid != 0)
          {
                Uid = 0;
          }
                GuestAccountID.Clear();
   }
   public void CopyFrom(ref CSUnBindGuestFacebookReq other)
   {
                Account.CopyFrom(ref other.Account);
          Uid = other.Uid;
                GuestAccountID.CopyFrom(ref other.GuestAccountID);
   }
   public void WriteTo(CodedOutputStream output)
   {
            // This must use the same presence test as CalculateSize. The length written before
            // Account.WriteTo has to equal what Account then writes, or a reader's limit will cut
            // the message in the wrong place.
            if (Account.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int Len__ = Account.CalculateSize();
                output.WriteLength(Len__);
            Account.WriteTo(output);
            }
            if (Uid != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(Uid);
            }
            if (GuestAccountID.Length != 0) {
                // Tag 26 is field 3 with wire type 2: (3 << 3) | 2. No WriteLength call precedes
                // the string, so its own output must carry the length prefix counted in
                // CalculateSize.
                output.WriteTag(26);
                GuestAccountID.WriteTo(output);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 10: 
                  {
                     // Account is read within a limit of Len__ bytes. If it returns before all of
                     // them are consumed, ReachedLimit is false and the request fails as
                     // truncated. PopLimit restores the outer limit so the Uid and GuestAccountID
                     // that follow are still read.
                     int Len__ = input.ReadLength();
                     int oldLimit__ = input.PushLimit(Len__);
                     Account.ReadFrom(input);
                     input.CheckReadEndOfStreamTag();
                     if (!input.ReachedLimit)
                     {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                     }
                     input.PopLimit(oldLimit__);
                  }
                  break;
         case 16: 
                  {
                     Uid = input.ReadInt64();
                  }
                  break;
         case 26: 
                  {
                  // A string read failure becomes InvalidProtocolBufferException naming
                  // GuestAccountID and carrying only the inner exception's message.
                  try {
                     GuestAccountID.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSUnBindGuestFacebookReq.GuestAccountID] parse error, " + e.Message);
                  }
                  }
                  break;   
          default:
             input.SkipLastField();
             break;
           
         }
      }
   }
   public override string ToString()
   {
       MessageFormat XJSON = new MessageFormat();
       XJSON.WriteLine("{");
        XJSON.Indent();
       XJSON.WriteLine("Account : " + Account.ToString() );
       XJSON.WriteLine("Uid : " + Uid.ToString() + ",");
       XJSON.WriteLine("GuestAccountID : \"" + GuestAccountID.ToString() + "\" }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   static public StructMessageParser<CSUnBindGuestFacebookReq> Parser = 
                          new StructMessageParser<CSUnBindGuestFacebookReq>();

} 


/// <summary>
/// Five fields are numbered 1 to 5 in declaration order: two int32 varints (tags 8 and 16) and
/// three length-delimited strings (tags 26, 34 and 42).
/// </summary>
public struct CSUnBindGuestFacebookRes : IStructMessage<CSUnBindGuestFacebookRes> 
// Sizeof(CSUnBindGuestFacebookRes) = 288
{ 
   public Int32 Ret;
   public Int32 AccountType;
   public FixedStructString64 FacebookAccountID;
   public FixedStructString32 NewNick;
   public FixedStructString32 NewIcon;
    public const int SizeOf = 288;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSUnBindGuestFacebookRes";
   }
   public int CalculateSize() {
       int size = 0;
            if (Ret != 0)
            {
                // A Ret of -1 costs 1 + 10 = 11 bytes, because negative int32 values are encoded
                // as ten-byte varints. A Ret of 0 costs nothing because it is omitted.
                size += 1 + WireFormat.ComputeInt32Size( Ret);
            }
            if (AccountType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( AccountType);
            }
            if (FacebookAccountID.Length != 0) {
                int Len__ = FacebookAccountID.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (NewNick.Length != 0) {
                int Len__ = NewNick.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
            if (NewIcon.Length != 0) {
                int Len__ = NewIcon.CalculateSize();
                size += 1 + Len__ + WireFormat.ComputeLengthSize(Len__);
            }
       return size;
   }   
   /// <summary>
   /// Leaves every field zero or empty; the guarded resets only skip writes that would change
   /// nothing. Call this before ReadFrom when reusing a struct, since ReadFrom only sets the fields
   /// that appear in the input.
   /// </summary>
   public void Clear()
   {
          if (Ret != 0)
          {
                Ret = 0;
          }
          if (AccountType != 0)
          {
                AccountType = 0;
          }
                FacebookAccountID.Clear();
                NewNick.Clear();
                NewIcon.Clear();
   }
   public void CopyFrom(ref CSUnBindGuestFacebookRes other)
   {
          Ret = other.Ret;
          AccountType = other.AccountType;
                FacebookAccountID.CopyFrom(ref other.FacebookAccountID);
                NewNick.CopyFrom(ref other.NewNick);
                NewIcon.CopyFrom(ref other.NewIcon);
   }
   public void WriteTo(CodedOutputStream output)
   {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (AccountType != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(AccountType);
            }
            if (FacebookAccountID.Length != 0) {
                output.WriteTag(26);
                FacebookAccountID.WriteTo(output);
            }
            if (NewNick.Length != 0) {
                output.WriteTag(34);
                NewNick.WriteTo(output);
            }
            if (NewIcon.Length != 0) {
                output.WriteTag(42);
                NewIcon.WriteTo(output);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            // The loop runs until ReadTag returns 0, at the end of the input or of a parent's
            // limit, and the fields may arrive in any order.
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 8: 
                  {
                     Ret = input.ReadInt32();
                  }
                  break;
         case 16: 
                  {
                     AccountType = input.ReadInt32();
                  }
                  break;
         case 26: 
                  {
                  try {
                     FacebookAccountID.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSUnBindGuestFacebookRes.FacebookAccountID] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 34: 
                  {
                  try {
                     NewNick.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSUnBindGuestFacebookRes.NewNick] parse error, " + e.Message);
                  }
                  }
                  break;   
         case 42: 
                  {
                  try {
                     NewIcon.ReadFrom(input);
                  } catch(Exception e) {
                     throw new InvalidProtocolBufferException("proto message string field [CSUnBindGuestFacebookRes.NewIcon] parse error, " + e.Message);
                  }
                  }
                  break;   
          default:
             // Unknown tags, including a known field number with an unexpected wire type, are
             // skipped and do not stop parsing.
             input.SkipLastField();
             break;
           
         }
      }
   }
   public override string ToString()
   {
       // Produces a multi-line JSON-like dump listing every field, zero and empty ones included,
       // with the closing brace on the last field's line.
       MessageFormat XJSON = new MessageFormat();
       XJSON.WriteLine("{");
        XJSON.Indent();
       XJSON.WriteLine("Ret : " + Ret.ToString() + ",");
       XJSON.WriteLine("AccountType : " + AccountType.ToString() + ",");
       XJSON.WriteLine("FacebookAccountID : \"" + FacebookAccountID.ToString() + "\",");
       XJSON.WriteLine("NewNick : \"" + NewNick.ToString() + "\",");
       XJSON.WriteLine("NewIcon : \"" + NewIcon.ToString() + "\" }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   static public StructMessageParser<CSUnBindGuestFacebookRes> Parser = 
                          new StructMessageParser<CSUnBindGuestFacebookRes>();

} 

} 
