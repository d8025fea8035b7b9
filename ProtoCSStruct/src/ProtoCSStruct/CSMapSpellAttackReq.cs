/*
 * Holds a spell-attack request as a value-type protobuf message with five scalar fields and a
 * nested DBPosition. CalculateSize, WriteTo and ReadFrom share one field-to-tag mapping and one
 * rule: a field goes on the wire only when it is nonzero, and Targetpos only when its own encoded
 * size is nonzero. Clear and CopyFrom hand the nested position to DBPosition's own methods.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSMapSpellAttackReq : IStructMessage<CSMapSpellAttackReq>
    {

        public const int SizeOf = 40;
        public Int32 Seq ;	/// 顺序号，用于攻击/奔跑/施放域技能
        public Int32 SpellId ;	/// 技能ID,用于施放点 & 域技能
        public Int32 Dir ;	/// 方位信息,修正后的实际方位
        public Int32 TargetType ;	/// 施法目标类型
        public long TargetId ;	/// 施法目标ID
        public DBPosition Targetpos ;	/// 施法目标位置

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSMapSpellAttackReq";
        }

    
         /// <summary>
         /// Each nonzero field costs one tag byte, because every field number here is below 16,
         /// plus its varint. For example, Seq = 300 adds 1 + 2 = 3. A negative Int32 adds 1 + 10,
         /// because it is sign-extended to 64 bits.
         /// </summary>
         public int CalculateSize()
         {
            int size = 0;

            if (Seq != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(Seq ) ;
             }
             if (SpellId != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(SpellId ) ;
             }
             if (Dir != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(Dir ) ;
             }
             if (TargetType != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(TargetType ) ;
             }
             if (TargetId != 0)
             {
                      size += 1 + WireFormat.ComputeInt64Size(TargetId ) ;
             }
			// The nested position adds a tag, a length prefix and its body, so a 6-byte body adds
			// 1 + 1 + 6 = 8. A position that measures 0 is left out entirely.
			if (Targetpos.CalculateSize() != 0)
             {
				int targetpos_size = Targetpos.CalculateSize();
				 size += 1 + targetpos_size + WireFormat.ComputeLengthSize(targetpos_size) ;
             }
	
            return size;
    	}

        public void Clear()
		{

			if (Seq != 0)
			{
				Seq = 0 ;
			}

			if (SpellId != 0)
			{
				SpellId = 0 ;
			}

			if (Dir != 0)
			{
				Dir = 0 ;
			}

			if (TargetType != 0)
			{
				TargetType = 0 ;
			}

			if (TargetId != 0)
			{
				TargetId = 0 ;
			}
	
			Targetpos.Clear();
		}	
	
		public void CopyFrom(ref CSMapSpellAttackReq other)
		{

			Seq = other.Seq ;
			SpellId = other.SpellId ;
			Dir = other.Dir ;
			TargetType = other.TargetType ;
			TargetId = other.TargetId ;
			Targetpos.CopyFrom(ref other.Targetpos);
		}

		/// <summary>
		/// Must keep the same order and conditions as CalculateSize, so that a length prefix taken
		/// from CalculateSize matches the bytes written. Tags 8 to 40 are fields 1 to 5 as varints,
		/// and 50 is field 6, length-delimited.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			/// 顺序号，用于攻击/奔跑/施放域技能
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Seq ) ;
			}

			/// 技能ID,用于施放点 & 域技能
			if (SpellId != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(SpellId ) ;
			}

			/// 方位信息,修正后的实际方位
			if (Dir != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Dir ) ;
			}

			/// 施法目标类型
			if (TargetType != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(TargetType ) ;
			}

			/// 施法目标ID
			if (TargetId != 0)
			{
				output.WriteTag(40);
				output.WriteInt64(TargetId ) ;
			}

			/// 施法目标位置
			if (Targetpos.CalculateSize() != 0)
			{
				output.WriteTag(50);				
				int length = Targetpos.CalculateSize();
				output.WriteLength(length);
				Targetpos.WriteTo(output);
			}
		}	
		
		/// <summary>
		/// Assigns only the fields whose tag appears, so a reused struct needs Clear first. A tag
		/// seen twice keeps the later value, and unknown tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
				default:
					input.SkipLastField();
					break;	
				case 8:
					Seq = input.ReadInt32() ;
					break;
				case 16:
					SpellId = input.ReadInt32() ;
					break;
				case 24:
					Dir = input.ReadInt32() ;
					break;
				case 32:
					TargetType = input.ReadInt32() ;
					break;
				case 40:
					TargetId = input.ReadInt64() ;
					break;
				case 50:
					int length = input.ReadLength();
					// PushLimit confines DBPosition.ReadFrom to length bytes. PopLimit then
					// restores the outer limit; without it the outer loop would stop at the inner
					// limit.
					int oldLimit = input.PushLimit(length);
					Targetpos.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit)
					{
					  throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
			}
		}

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("Seq : " + Seq + ",");
			mf.WriteLine("SpellId : " + SpellId + ",");
			mf.WriteLine("Dir : " + Dir + ",");
			mf.WriteLine("TargetType : " + TargetType + ",");
			mf.WriteLine("TargetId : " + TargetId + ",");
			mf.WriteLine("Targetpos : " + Targetpos.ToString() );
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSMapSpellAttackReq> Parser = new StructMessageParser<CSMapSpellAttackReq>();
    }
}
