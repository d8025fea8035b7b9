/*
 * Holds a spell-prepare request as a value-type protobuf message whose layout matches
 * CSMapSpellAttackReq field for field: four Int32 varints, an Int64 target ID and a nested
 * DBPosition as field 6. Sizing, writing and reading share the tag mapping and skip zero fields
 * and a zero-size position. Clear and CopyFrom touch every field and delegate the nested position.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSMapSpellPrepareReq : IStructMessage<CSMapSpellPrepareReq>
    {

        /// <summary>
        /// StructSizeof returns this constant whatever the field values are; the encoded size comes
        /// from CalculateSize instead.
        /// </summary>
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
            return "CSMapSpellPrepareReq";
        }

    
         /// <summary>
         /// For example, SpellId = 1001 and Dir = 90 give (1 + 2) + (1 + 1) = 5. The value 1001
         /// exceeds 127, so it needs two varint bytes.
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
			if (Targetpos.CalculateSize() != 0)
             {
				int targetpos_size = Targetpos.CalculateSize();
				 size += 1 + targetpos_size + WireFormat.ComputeLengthSize(targetpos_size) ;
             }
	
            return size;
    	}

        /// <summary>
        /// Leaves every field at its default; the guards only skip writes that would change
        /// nothing. Call Clear before ReadFrom when reusing a struct, since ReadFrom does not reset
        /// absent fields.
        /// </summary>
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
	
		/// <summary>
		/// Copies the scalars by assignment and the position through DBPosition.CopyFrom on a ref
		/// to the source field.
		/// </summary>
		public void CopyFrom(ref CSMapSpellPrepareReq other)
		{

			Seq = other.Seq ;
			SpellId = other.SpellId ;
			Dir = other.Dir ;
			TargetType = other.TargetType ;
			TargetId = other.TargetId ;
			Targetpos.CopyFrom(ref other.Targetpos);
		}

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
		/// Loops until ReadTag returns 0, at the end of the input or of an enclosing limit. A tag
		/// seen twice keeps the later value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
				// Skips unknown tags. This includes a known field sent with another wire type,
				// since that changes the tag value.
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
					// Confines DBPosition.ReadFrom to length bytes. PopLimit must follow, or the
					// outer loop would hit the inner limit and stop.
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



		public static StructMessageParser<CSMapSpellPrepareReq> Parser = new StructMessageParser<CSMapSpellPrepareReq>();
    }
}
