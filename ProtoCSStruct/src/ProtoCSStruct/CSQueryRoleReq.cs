/*
 * Three integer fields, two 64-bit and one 32-bit, are encoded as protobuf varints numbered 1 to
 * 3, and each is written only when non-zero. CalculateSize must count exactly what WriteTo emits,
 * and ReadFrom accepts the tags in any order and skips unknown ones.
 */
using System;

namespace ProtoCSStruct { 

public struct CSQueryRoleReq : IStructMessage<CSQueryRoleReq> 
// Sizeof(CSQueryRoleReq) = 24
{ 
   public Int64 Uid;
   public Int64 PlayerSessionID;
   public Int32 Ret;
    public const int SizeOf = 24;
    public int StructSizeof()
    {
        return SizeOf;
    }
   public string GetName() 
   {
       return "CSQueryRoleReq";
   }
   public int CalculateSize() {
       int size = 0;
            if (Uid != 0)
            {
                // Each present field costs one tag byte plus its varint. Uid = 1000 adds 1 + 2 =
                // 3, and any negative Uid adds 1 + 10 = 11.
                size += 1 + WireFormat.ComputeInt64Size( Uid);
            }
            if (PlayerSessionID != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size( PlayerSessionID);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size( Ret);
            }
       return size;
   }   
   public void Clear()
   {
          if (Uid != 0)
          {
                Uid = 0;
          }
          if (PlayerSessionID != 0)
          {
                PlayerSessionID = 0;
          }
          if (Ret != 0)
          {
                Ret = 0;
          }
   }
   /// <summary>
   /// Copies all three fields by value; passing other by ref only avoids copying the struct for the
   /// call.
   /// </summary>
   public void CopyFrom(ref CSQueryRoleReq other)
   {
          Uid = other.Uid;
          PlayerSessionID = other.PlayerSessionID;
          Ret = other.Ret;
   }
   public void WriteTo(CodedOutputStream output)
   {
            if (Uid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (PlayerSessionID != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(PlayerSessionID);
            }
            if (Ret != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Ret);
            }
   }
   public void ReadFrom(CodedInputStream input)
   {
      uint tag;
            // Fields absent from the input are not reset, so Clear the struct first when reusing
            // it. A repeated tag overwrites the field with the last value.
            while ((tag= input.ReadTag())!=0) 
      {
         switch (tag) 
         {
         case 8: 
                  {
                     Uid = input.ReadInt64();
                  }
                  break;
         case 16: 
                  {
                     PlayerSessionID = input.ReadInt64();
                  }
                  break;
         case 24: 
                  {
                     Ret = input.ReadInt32();
                  }
                  break;
          default:
             // A tag that uses a known field number with another wire type also lands here and is
             // skipped.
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
       XJSON.WriteLine("Uid : " + Uid.ToString() + ",");
       XJSON.WriteLine("PlayerSessionID : " + PlayerSessionID.ToString() + ",");
       XJSON.WriteLine("Ret : " + Ret.ToString() + " }");
        XJSON.Outdent();
       return XJSON.ToString();
   }
   static public StructMessageParser<CSQueryRoleReq> Parser = 
                          new StructMessageParser<CSQueryRoleReq>();

} 

} 
