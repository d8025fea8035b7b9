/*
 * Defines value-type messages that encode to and decode from the protobuf wire format. Every
 * struct follows the same pattern. CalculateSize predicts the encoded byte count, WriteTo emits
 * fields in ascending field-number order and skips zero values and empty lists, and ReadFrom loops
 * over tags until input ends, assigning known fields and skipping the rest. Repeated fields are
 * handed to container structs along with their full wire tag. The one embedded message, IdValue in
 * CSHeroTalentOpReq, is framed by a length prefix taken from its own CalculateSize. Clear,
 * CopyFrom and ToString support reuse, copying through a ref parameter, and debug text.
 */
namespace ProtoCSStruct
{
   /// <summary>
   /// Response with four varint fields numbered 1 to 4 and two repeated fields numbered 5 and 6. A
   /// scalar equal to zero, or a list with no elements, produces no bytes at all, so on the wire it
   /// cannot be told apart from a field that was never set.
   /// </summary>
   public struct CSHeroUpStarRes : IStructMessage<CSHeroUpStarRes>
   {
      /// <summary>
      /// Fixed constant reported by StructSizeof. It is not the encoded length; CalculateSize
      /// computes that from the current field values.
      /// </summary>
      public const int SizeOf = 864;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSHeroUpStarRes";
      }
      /// <summary>
      /// For each non-default scalar, adds one tag byte plus the varint length of the value. One
      /// tag byte suffices because every field number here is at most 15. Example: Star = 300 gives
      /// 1 + 2 = 3 bytes. A negative Int32 such as -1 is sign-extended to ten varint bytes, giving
      /// 11. The sum must match exactly what WriteTo emits.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (Ret != default(CSErrCode))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)Ret);
         }
         if (Star != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(Star);
         }
         if (Stage != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(Stage);
         }
         // The container receives the full tag, 42, which is field 5 shifted left three bits OR'd
         // with wire type 2. An empty list contributes nothing, mirroring the skip in WriteTo.
         if (Equips.GetCount() != 0) 
         {
            size += Equips.CalculateSize(42u);
         }
         if (Drops.GetCount() != 0) 
         {
            size += Drops.CalculateSize(50u);
         }
         return size;
      }
      /// <summary>
      /// Resets every scalar to its default and asks both containers to clear themselves. The
      /// guards only avoid assigning a value that is already zero; the end state is the same as
      /// unconditional assignment.
      /// </summary>
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (Ret != default(CSErrCode))
         { 
            Ret = default(CSErrCode);
         }
         if (Star != default(int))
         { 
            Star = default(int);
         }
         if (Stage != default(int))
         { 
            Stage = default(int);
         }
         Equips.Clear();
         Drops.Clear();
      }
      /// <summary>
      /// The source is taken by ref, so the large struct is not copied onto the stack for the call.
      /// Scalars are assigned directly, and each container copies through its own CopyFrom rather
      /// than by struct assignment.
      /// </summary>
      public void CopyFrom(ref CSHeroUpStarRes other)
      {
         this.SerialNum = other.SerialNum;
         this.Ret = other.Ret;
         this.Star = other.Star;
         this.Stage = other.Stage;
         this.Equips.CopyFrom(ref other.Equips);
         this.Drops.CopyFrom(ref other.Drops);
      }
      /// <summary>
      /// Each tag is the field number shifted left three bits OR'd with the wire type, so 8, 16, 24
      /// and 32 are fields 1 to 4 as varints. These conditions must stay identical to those in
      /// CalculateSize, or a size computed beforehand will not match the bytes written.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
         if (Ret != default(CSErrCode))
         {
            output.WriteTag(16u);
            // The enum is written as its underlying int, so a value with no declared CSErrCode
            // member is still encoded as its number.
            output.WriteEnum((int)Ret);
         }
         if (Star != default(int))
         {
            output.WriteTag(24u);
            output.WriteInt32(Star);
         }
         if (Stage != default(int))
         {
            output.WriteTag(32u);
            output.WriteInt32(Stage);
         }
         if (Equips.GetCount() != 0)
         {
            // Tag 42 is field 5 with wire type 2 (length-delimited), the form protobuf uses for
            // packed numeric lists.
            Equips.WriteTo(output, 42u);
         }
         if (Drops.GetCount() != 0)
         {
            Drops.WriteTo(output, 50u);
         }
      }
      /// <summary>
      /// Reads tags until ReadTag returns 0 at the end of input. Nothing is cleared first, so a
      /// field absent from the input keeps its current value; clear a reused struct before reading.
      /// A scalar tag that appears twice keeps the last value read.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 16:
               { 
                  // The raw int is cast straight to CSErrCode without a range check, so unknown
                  // codes are kept as numbers.
                  Ret = (CSErrCode)input.ReadEnum();
                  break;
               }
               case 24:
               { 
                  Star = input.ReadInt32();
                  break;
               }
               case 32:
               { 
                  Stage = input.ReadInt32();
                  break;
               }
               case 42:
               {
                  // Only the length-delimited tag 42 is routed to the container. The same field
                  // sent with varint wire type would arrive as tag 40 and fall through to the
                  // default branch.
                  Equips.ReadFrom(input, 42u);
                  break; 
               }
               case 50:
               {
                  Drops.ReadFrom(input, 50u);
                  break; 
               }
               default:
               {
                  // Unknown field numbers, and known numbers carrying an unexpected wire type, are
                  // skipped according to their wire type. This keeps the loop aligned on the next
                  // tag.
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      /// <summary>
      /// Builds an indented, brace-wrapped debug dump with one field per line. Enums print their
      /// ToString text followed by the numeric value in parentheses, which still identifies codes
      /// that have no declared member.
      /// </summary>
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
               formater.WriteLine("Star : " + Star.ToString() + ",");
               formater.WriteLine("Stage : " + Stage.ToString() + ",");
               formater.WriteLine("Equips : " + Equips.ToString() + ",");
               formater.WriteLine("Drops : " + Drops.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      /// <summary>
      /// The fields are public and can be set directly. Each field's wire number comes from the tag
      /// constants in the methods above, not from declaration order.
      /// </summary>
      public int SerialNum;
      public CSErrCode Ret;
      public int Star;
      public int Stage;
      public RepeatedInt_16 Equips;
      public RepeatedDropDataOne_32 Drops;

      /// <summary>
      /// A single parser instance per message type, created when the type is statically initialized
      /// and shared by all users.
      /// </summary>
      public static StructMessageParser<CSHeroUpStarRes> Parser = new StructMessageParser<CSHeroUpStarRes>();
   }
   /// <summary>
   /// Message holding one varint SerialNum at field 1 and a repeated CostSerialNum list at field 2.
   /// </summary>
   public struct HeroUpStarOne : IStructMessage<HeroUpStarOne>
   {
      public const int SizeOf = 32;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "HeroUpStarOne";
      }
      /// <summary>
      /// Example: SerialNum = 5 with an empty CostSerialNum gives 1 + 1 = 2 bytes. The list adds
      /// nothing until it holds an element.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         // Tag 18 is field 2 with wire type 2, length-delimited.
         if (CostSerialNum.GetCount() != 0) 
         {
            size += CostSerialNum.CalculateSize(18u);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         CostSerialNum.Clear();
      }
      /// <summary>
      /// SerialNum is copied by value, and the list copies through its container's CopyFrom.
      /// </summary>
      public void CopyFrom(ref HeroUpStarOne other)
      {
         this.SerialNum = other.SerialNum;
         this.CostSerialNum.CopyFrom(ref other.CostSerialNum);
      }
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
         if (CostSerialNum.GetCount() != 0)
         {
            CostSerialNum.WriteTo(output, 18u);
         }
      }
      /// <summary>
      /// Tag 8 fills SerialNum, tag 18 passes the list to its container, and any other tag is
      /// skipped. SerialNum is overwritten only if tag 8 actually appears in the input.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 18:
               {
                  CostSerialNum.ReadFrom(input, 18u);
                  break; 
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      /// <summary>
      /// The last field closes the brace on its own line, so the output has no trailing comma.
      /// </summary>
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("CostSerialNum : " + CostSerialNum.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public int SerialNum;
      public RepeatedInt_4 CostSerialNum;

      public static StructMessageParser<HeroUpStarOne> Parser = new StructMessageParser<HeroUpStarOne>();
   }
   /// <summary>
   /// Request carrying only a repeated list at field 1, tag 10. When that list is empty the whole
   /// message encodes to zero bytes.
   /// </summary>
   public struct CSHeroAllUpStarReq : IStructMessage<CSHeroAllUpStarReq>
   {
      public const int SizeOf = 1032;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSHeroAllUpStarReq";
      }
      /// <summary>
      /// The size comes entirely from the container and is 0 when HeroUps has no elements.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (HeroUps.GetCount() != 0) 
         {
            size += HeroUps.CalculateSize(10u);
         }
         return size;
      }
      /// <summary>
      /// Only the container needs resetting, because this message has no scalar fields.
      /// </summary>
      public void Clear()
      {
         HeroUps.Clear();
      }
      public void CopyFrom(ref CSHeroAllUpStarReq other)
      {
         this.HeroUps.CopyFrom(ref other.HeroUps);
      }
      /// <summary>
      /// WriteTo writes nothing for an empty list, which matches CalculateSize returning 0.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (HeroUps.GetCount() != 0)
         {
            HeroUps.WriteTo(output, 10u);
         }
      }
      /// <summary>
      /// Tag 10 is field 1 with wire type 2. Every other tag is skipped, so an empty or unrelated
      /// payload leaves HeroUps exactly as it was.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 10:
               {
                  HeroUps.ReadFrom(input, 10u);
                  break; 
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("HeroUps : " + HeroUps.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public RepeatedHeroUpStarOne_32 HeroUps;

      public static StructMessageParser<CSHeroAllUpStarReq> Parser = new StructMessageParser<CSHeroAllUpStarReq>();
   }
   /// <summary>
   /// Response with a result code at field 1 and three repeated fields at fields 2, 3 and 4, using
   /// tags 18, 26 and 34.
   /// </summary>
   public struct CSHeroAllUpStarRes : IStructMessage<CSHeroAllUpStarRes>
   {
      public const int SizeOf = 3104;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSHeroAllUpStarRes";
      }
      /// <summary>
      /// Ret contributes only when it is non-zero. A code of 0 costs nothing, while a code of 5
      /// costs one tag byte plus one value byte. Each list adds only when it has elements.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (Ret != default(CSErrCode))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)Ret);
         }
         if (Heros.GetCount() != 0) 
         {
            size += Heros.CalculateSize(18u);
         }
         if (Equips.GetCount() != 0) 
         {
            size += Equips.CalculateSize(26u);
         }
         if (Drops.GetCount() != 0) 
         {
            size += Drops.CalculateSize(34u);
         }
         return size;
      }
      /// <summary>
      /// Resets Ret and clears all three containers, so CalculateSize and WriteTo then see only
      /// defaults.
      /// </summary>
      public void Clear()
      {
         if (Ret != default(CSErrCode))
         { 
            Ret = default(CSErrCode);
         }
         Heros.Clear();
         Equips.Clear();
         Drops.Clear();
      }
      public void CopyFrom(ref CSHeroAllUpStarRes other)
      {
         this.Ret = other.Ret;
         this.Heros.CopyFrom(ref other.Heros);
         this.Equips.CopyFrom(ref other.Equips);
         this.Drops.CopyFrom(ref other.Drops);
      }
      /// <summary>
      /// The numbering differs from CSHeroUpStarRes: here Ret is field 1 and Drops is field 4. Tag
      /// constants therefore cannot be copied between these messages.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (Ret != default(CSErrCode))
         {
            output.WriteTag(8u);
            output.WriteEnum((int)Ret);
         }
         if (Heros.GetCount() != 0)
         {
            Heros.WriteTo(output, 18u);
         }
         if (Equips.GetCount() != 0)
         {
            Equips.WriteTo(output, 26u);
         }
         if (Drops.GetCount() != 0)
         {
            Drops.WriteTo(output, 34u);
         }
      }
      /// <summary>
      /// Tags 18, 26 and 34 go to their containers. Because every repeated field here uses wire
      /// type 2, a varint encoding of the same field would land in the default branch and be
      /// skipped.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  Ret = (CSErrCode)input.ReadEnum();
                  break;
               }
               case 18:
               {
                  Heros.ReadFrom(input, 18u);
                  break; 
               }
               case 26:
               {
                  Equips.ReadFrom(input, 26u);
                  break; 
               }
               case 34:
               {
                  Drops.ReadFrom(input, 34u);
                  break; 
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
               formater.WriteLine("Heros : " + Heros.ToString() + ",");
               formater.WriteLine("Equips : " + Equips.ToString() + ",");
               formater.WriteLine("Drops : " + Drops.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      /// <summary>
      /// Heros, Equips and Drops are separate container types. Their encoding is whatever each
      /// container does with the tag it is given.
      /// </summary>
      public CSErrCode Ret;
      public RepeatedIDValue32_32 Heros;
      public RepeatedInt_512 Equips;
      public RepeatedDropDataOne_32 Drops;

      public static StructMessageParser<CSHeroAllUpStarRes> Parser = new StructMessageParser<CSHeroAllUpStarRes>();
   }
   /// <summary>
   /// Single-field request with SerialNum at field 1. A SerialNum of 0 encodes to an empty message.
   /// </summary>
   public struct CSActiveExclusiveArtifactReq : IStructMessage<CSActiveExclusiveArtifactReq>
   {
      public const int SizeOf = 8;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSActiveExclusiveArtifactReq";
      }
      /// <summary>
      /// Example: SerialNum = 1 gives 2 bytes (tag 8, then value 1). A value of 128 gives 3 bytes,
      /// because it needs a second varint byte.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
      }
      public void CopyFrom(ref CSActiveExclusiveArtifactReq other)
      {
         this.SerialNum = other.SerialNum;
      }
      /// <summary>
      /// Writes nothing at all when SerialNum is 0, consistent with a computed size of 0.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
      }
      /// <summary>
      /// Any tag other than 8 is skipped. If tag 8 repeats, the last value wins.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public int SerialNum;

      public static StructMessageParser<CSActiveExclusiveArtifactReq> Parser = new StructMessageParser<CSActiveExclusiveArtifactReq>();
   }
   /// <summary>
   /// Response carrying SerialNum at field 1 and Ret at field 2, tag 16.
   /// </summary>
   public struct CSActiveExclusiveArtifactRes : IStructMessage<CSActiveExclusiveArtifactRes>
   {
      public const int SizeOf = 8;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSActiveExclusiveArtifactRes";
      }
      /// <summary>
      /// With both fields at zero the size is 0, and WriteTo then writes no bytes.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (Ret != default(CSErrCode))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)Ret);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (Ret != default(CSErrCode))
         { 
            Ret = default(CSErrCode);
         }
      }
      public void CopyFrom(ref CSActiveExclusiveArtifactRes other)
      {
         this.SerialNum = other.SerialNum;
         this.Ret = other.Ret;
      }
      /// <summary>
      /// Writes SerialNum before Ret, in field-number order, following the same zero-skip rule used
      /// by CalculateSize.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
         if (Ret != default(CSErrCode))
         {
            output.WriteTag(16u);
            output.WriteEnum((int)Ret);
         }
      }
      /// <summary>
      /// Tag 16 carries Ret as a raw int cast to CSErrCode without validation. Other unknown tags
      /// are skipped.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 16:
               { 
                  Ret = (CSErrCode)input.ReadEnum();
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + ") }");
         formater.Outdent();
         return formater.ToString();
      }
      public int SerialNum;
      public CSErrCode Ret;

      public static StructMessageParser<CSActiveExclusiveArtifactRes> Parser = new StructMessageParser<CSActiveExclusiveArtifactRes>();
   }
   /// <summary>
   /// Request with three varint fields: SerialNum at field 1, TalentId at field 2 and TalentLevel
   /// at field 3.
   /// </summary>
   public struct CsHeroStarTalentUnlockReq : IStructMessage<CsHeroStarTalentUnlockReq>
   {
      public const int SizeOf = 16;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CsHeroStarTalentUnlockReq";
      }
      /// <summary>
      /// Example: SerialNum 7, TalentId 0 and TalentLevel 2 give 2 + 0 + 2 = 4 bytes, because the
      /// zero field is omitted.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (TalentId != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentId);
         }
         if (TalentLevel != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentLevel);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (TalentId != default(int))
         { 
            TalentId = default(int);
         }
         if (TalentLevel != default(int))
         { 
            TalentLevel = default(int);
         }
      }
      public void CopyFrom(ref CsHeroStarTalentUnlockReq other)
      {
         this.SerialNum = other.SerialNum;
         this.TalentId = other.TalentId;
         this.TalentLevel = other.TalentLevel;
      }
      /// <summary>
      /// A field left at 0 is not written, so the receiver cannot distinguish an explicit 0 from an
      /// unset field.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
         if (TalentId != default(int))
         {
            output.WriteTag(16u);
            output.WriteInt32(TalentId);
         }
         if (TalentLevel != default(int))
         {
            output.WriteTag(24u);
            output.WriteInt32(TalentLevel);
         }
      }
      /// <summary>
      /// Tags 8, 16 and 24 map to fields 1 to 3. Missing fields keep their prior values, because
      /// ReadFrom does not clear the struct first.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 16:
               { 
                  TalentId = input.ReadInt32();
                  break;
               }
               case 24:
               { 
                  TalentLevel = input.ReadInt32();
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("TalentId : " + TalentId.ToString() + ",");
               formater.WriteLine("TalentLevel : " + TalentLevel.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public int SerialNum;
      public int TalentId;
      public int TalentLevel;

      public static StructMessageParser<CsHeroStarTalentUnlockReq> Parser = new StructMessageParser<CsHeroStarTalentUnlockReq>();
   }
   /// <summary>
   /// Carries the same three values as the unlock request, but shifted by one. Ret takes field 1,
   /// so SerialNum is field 2 (tag 16), TalentId field 3 (tag 24) and TalentLevel field 4 (tag 32).
   /// </summary>
   public struct CsHeroStarTalentUnlockRes : IStructMessage<CsHeroStarTalentUnlockRes>
   {
      public const int SizeOf = 16;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CsHeroStarTalentUnlockRes";
      }
      /// <summary>
      /// Uses the same per-field sum as the other messages. Four non-zero small values cost 8
      /// bytes: one tag byte and one value byte each.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (Ret != default(CSErrCode))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)Ret);
         }
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (TalentId != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentId);
         }
         if (TalentLevel != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentLevel);
         }
         return size;
      }
      public void Clear()
      {
         if (Ret != default(CSErrCode))
         { 
            Ret = default(CSErrCode);
         }
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (TalentId != default(int))
         { 
            TalentId = default(int);
         }
         if (TalentLevel != default(int))
         { 
            TalentLevel = default(int);
         }
      }
      public void CopyFrom(ref CsHeroStarTalentUnlockRes other)
      {
         this.Ret = other.Ret;
         this.SerialNum = other.SerialNum;
         this.TalentId = other.TalentId;
         this.TalentLevel = other.TalentLevel;
      }
      /// <summary>
      /// Ret is emitted first. Decoding these bytes with the request's tag layout would assign
      /// every value to the wrong field.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (Ret != default(CSErrCode))
         {
            output.WriteTag(8u);
            output.WriteEnum((int)Ret);
         }
         if (SerialNum != default(int))
         {
            output.WriteTag(16u);
            output.WriteInt32(SerialNum);
         }
         if (TalentId != default(int))
         {
            output.WriteTag(24u);
            output.WriteInt32(TalentId);
         }
         if (TalentLevel != default(int))
         {
            output.WriteTag(32u);
            output.WriteInt32(TalentLevel);
         }
      }
      /// <summary>
      /// Ret is cast from the raw int without validation. The remaining tags fill the three int
      /// fields, and unknown tags are skipped.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  Ret = (CSErrCode)input.ReadEnum();
                  break;
               }
               case 16:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 24:
               { 
                  TalentId = input.ReadInt32();
                  break;
               }
               case 32:
               { 
                  TalentLevel = input.ReadInt32();
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("TalentId : " + TalentId.ToString() + ",");
               formater.WriteLine("TalentLevel : " + TalentLevel.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public CSErrCode Ret;
      public int SerialNum;
      public int TalentId;
      public int TalentLevel;

      public static StructMessageParser<CsHeroStarTalentUnlockRes> Parser = new StructMessageParser<CsHeroStarTalentUnlockRes>();
   }
   /// <summary>
   /// Single-field request with SerialNum at field 1, encoded as tag 8.
   /// </summary>
   public struct CsHeroStarTalentResetReq : IStructMessage<CsHeroStarTalentResetReq>
   {
      public const int SizeOf = 8;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CsHeroStarTalentResetReq";
      }
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
      }
      public void CopyFrom(ref CsHeroStarTalentResetReq other)
      {
         this.SerialNum = other.SerialNum;
      }
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
      }
      /// <summary>
      /// Any tag other than 8 is skipped. A struct that is not cleared before reading keeps its old
      /// SerialNum if tag 8 is absent.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public int SerialNum;

      public static StructMessageParser<CsHeroStarTalentResetReq> Parser = new StructMessageParser<CsHeroStarTalentResetReq>();
   }
   /// <summary>
   /// Response with Ret at field 1, SerialNum at field 2, TalentLevel at field 3, and a repeated
   /// Drops list at field 4 (tag 34, wire type 2).
   /// </summary>
   public struct CsHeroStarTalentResetRes : IStructMessage<CsHeroStarTalentResetRes>
   {
      public const int SizeOf = 792;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CsHeroStarTalentResetRes";
      }
      /// <summary>
      /// Example: Ret 0, SerialNum 9, TalentLevel 0 and no drops give 2 bytes.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (Ret != default(CSErrCode))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)Ret);
         }
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (TalentLevel != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentLevel);
         }
         if (Drops.GetCount() != 0) 
         {
            size += Drops.CalculateSize(34u);
         }
         return size;
      }
      /// <summary>
      /// Resets the three scalars and clears Drops, returning the struct to the state in which
      /// WriteTo emits nothing.
      /// </summary>
      public void Clear()
      {
         if (Ret != default(CSErrCode))
         { 
            Ret = default(CSErrCode);
         }
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (TalentLevel != default(int))
         { 
            TalentLevel = default(int);
         }
         Drops.Clear();
      }
      public void CopyFrom(ref CsHeroStarTalentResetRes other)
      {
         this.Ret = other.Ret;
         this.SerialNum = other.SerialNum;
         this.TalentLevel = other.TalentLevel;
         this.Drops.CopyFrom(ref other.Drops);
      }
      /// <summary>
      /// Writes the scalars in field order, then the list through its container. Both must follow
      /// the same conditions as CalculateSize.
      /// </summary>
      public void WriteTo(CodedOutputStream output)
      {
         if (Ret != default(CSErrCode))
         {
            output.WriteTag(8u);
            output.WriteEnum((int)Ret);
         }
         if (SerialNum != default(int))
         {
            output.WriteTag(16u);
            output.WriteInt32(SerialNum);
         }
         if (TalentLevel != default(int))
         {
            output.WriteTag(24u);
            output.WriteInt32(TalentLevel);
         }
         if (Drops.GetCount() != 0)
         {
            Drops.WriteTo(output, 34u);
         }
      }
      /// <summary>
      /// Tag 34 goes to the Drops container. Tags 8, 16 and 24 fill the scalars, and anything else
      /// is skipped.
      /// </summary>
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  Ret = (CSErrCode)input.ReadEnum();
                  break;
               }
               case 16:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 24:
               { 
                  TalentLevel = input.ReadInt32();
                  break;
               }
               case 34:
               {
                  Drops.ReadFrom(input, 34u);
                  break; 
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("TalentLevel : " + TalentLevel.ToString() + ",");
               formater.WriteLine("Drops : " + Drops.ToString() + " }");
         formater.Outdent();
         return formater.ToString();
      }
      public CSErrCode Ret;
      public int SerialNum;
      public int TalentLevel;
      public RepeatedDropDataOne_32 Drops;

      public static StructMessageParser<CsHeroStarTalentResetRes> Parser = new StructMessageParser<CsHeroStarTalentResetRes>();
   }
   /// <summary>
   /// Request with three varint fields and one embedded message, IdValue, at field 4. The struct
   /// frames that nested value itself with a length prefix rather than delegating to a container.
   /// </summary>
   public struct CSHeroTalentOpReq : IStructMessage<CSHeroTalentOpReq>
   {
      public const int SizeOf = 24;
      public int StructSizeof()
      {
         return SizeOf;
      }
      public string GetName()
      {
         return "CSHeroTalentOpReq";
      }
      /// <summary>
      /// Adds the usual per-field cost for the three scalars, then the framed size of IdValue.
      /// </summary>
      public int CalculateSize()
      {
         int size = 0;
         if (SerialNum != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(SerialNum);
         }
         if (TalentType != default(int))
         { 
            size += 1 + WireFormat.ComputeInt32Size(TalentType);
         }
         if (OpType != default(TalentOpType))
         { 
            size += 1 + WireFormat.ComputeEnumSize((int)OpType);
         }
         // The nested message is included only when its own encoded size is non-zero. An IdValue
         // whose fields are all defaults is therefore omitted entirely.
         if (IdValue.CalculateSize() != 0)
         { 
            var msgSize = IdValue.CalculateSize();
            // The cost is the tag byte plus the payload plus the varint length prefix. A 5-byte
            // IdValue costs 1 + 5 + 1 = 7 bytes; one of 200 bytes needs a two-byte prefix and
            // costs 203.
            size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
         }
         return size;
      }
      public void Clear()
      {
         if (SerialNum != default(int))
         { 
            SerialNum = default(int);
         }
         if (TalentType != default(int))
         { 
            TalentType = default(int);
         }
         if (OpType != default(TalentOpType))
         { 
            OpType = default(TalentOpType);
         }
         // IdValue clears itself through its own Clear, while the scalars are reset here.
         IdValue.Clear();
      }
      public void CopyFrom(ref CSHeroTalentOpReq other)
      {
         this.SerialNum = other.SerialNum;
         this.TalentType = other.TalentType;
         this.OpType = other.OpType;
         // IdValue copies through its own CopyFrom, taking the source's field by ref.
         this.IdValue.CopyFrom(ref other.IdValue);
      }
      public void WriteTo(CodedOutputStream output)
      {
         if (SerialNum != default(int))
         {
            output.WriteTag(8u);
            output.WriteInt32(SerialNum);
         }
         if (TalentType != default(int))
         {
            output.WriteTag(16u);
            output.WriteInt32(TalentType);
         }
         if (OpType != default(TalentOpType))
         {
            output.WriteTag(24u);
            output.WriteEnum((int)OpType);
         }
         // IdValue.CalculateSize is evaluated again below to produce the prefix. That prefix must
         // equal the bytes IdValue.WriteTo then emits, or the reader's limit will end inside or
         // past the nested message.
         if (IdValue.CalculateSize() != 0)
         {
            // Tag 34 is field 4 with wire type 2 (length-delimited). The order is tag, then
            // length, then the payload.
            output.WriteTag(34u);
            var msgSize = IdValue.CalculateSize();
            output.WriteLength(msgSize);
            this.IdValue.WriteTo(output);
         }
      }
      public void ReadFrom(CodedInputStream input)
      {
         uint tag;
         while ((tag = input.ReadTag()) != 0)
         {
         switch (tag)
            {
               case 8:
               { 
                  SerialNum = input.ReadInt32();
                  break;
               }
               case 16:
               { 
                  TalentType = input.ReadInt32();
                  break;
               }
               case 24:
               { 
                  // OpType is cast from the raw int, so undeclared TalentOpType values are kept as
                  // numbers.
                  OpType = (TalentOpType)input.ReadEnum();
                  break;
               }
               case 34:
               { 
                  // The varint length prefix states how many following bytes belong to IdValue.
                  var length = input.ReadLength();
                  {
                     // Restricting reads to that many bytes makes IdValue's own tag loop stop at
                     // the nested message's boundary instead of consuming this message's later
                     // fields. The previous limit is saved so it can be restored.
                     var oldLimit = input.PushLimit(length);
                     // IdValue is not cleared before this read.
                     this.IdValue.ReadFrom(input);
                     input.CheckReadEndOfStreamTag();
                     // Check that we've read exactly as much data as expected.
                     if (!input.ReachedLimit)
                     {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                     }
                     // Restoring the saved limit lets this loop continue with whatever follows
                     // IdValue. It pairs with the PushLimit call above.
                     input.PopLimit(oldLimit);
                  }
                  break;
               }
               default:
               {
                  input.SkipLastField();
                  break;
               }
            }
         }
      }
      /// <summary>
      /// IdValue's text comes from its own ToString and is appended as the last line.
      /// </summary>
      public override string ToString()
      { 
         var formater = new MessageFormat();
         formater.WriteLine("{");
         formater.Indent();
               formater.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
               formater.WriteLine("TalentType : " + TalentType.ToString() + ",");
               formater.WriteLine("OpType : " + OpType.ToString() + "(" + ((int)OpType).ToString() + "),");
               formater.WriteLine("IdValue : " + IdValue.ToString());
         formater.Outdent();
         return formater.ToString();
      }
      /// <summary>
      /// The three scalars are plain public fields. IdValue is a nested struct stored inline and
      /// encoded at field 4.
      /// </summary>
      public int SerialNum;
      public int TalentType;
      public TalentOpType OpType;
      public IDValue32 IdValue;

      /// <summary>
      /// A single shared parser instance for this message type, created during static
      /// initialization.
      /// </summary>
      public static StructMessageParser<CSHeroTalentOpReq> Parser = new StructMessageParser<CSHeroTalentOpReq>();
   }
}
