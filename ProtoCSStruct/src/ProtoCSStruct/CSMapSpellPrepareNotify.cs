/*
 * Carries a spell-prepare notice as a value-type protobuf message: the request's fields plus a
 * caster ID, with a nested DBPosition for the target point. Its field numbers differ from
 * CSMapSpellPrepareReq and CSMapSpellAttackReq. CasterId takes field 2, which moves SpellId
 * through Targetpos to fields 3 to 7, so bytes from one of those types do not decode correctly as
 * this one. Serialization leaves out zero fields and a zero-size position, and ReadFrom accepts
 * the same tags.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSMapSpellPrepareNotify : IStructMessage<CSMapSpellPrepareNotify>
    {

        public const int SizeOf = 56;
        public Int32 Seq ;	/// 顺序号，用于攻击/奔跑/施放域技能
        public long CasterId ;	/// 施法者ID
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
            return "CSMapSpellPrepareNotify";
        }

    
         /// <summary>
         /// Sums one tag byte plus the varint for each nonzero field. For example, Seq = 1 and
         /// CasterId = 200 give (1 + 1) + (1 + 2) = 5.
         /// </summary>
         public int CalculateSize()
         {
            int size = 0;

            if (Seq != 0)
             {
                      size += 1 + WireFormat.ComputeInt32Size(Seq ) ;
             }
             if (CasterId != 0)
             {
                      size += 1 + WireFormat.ComputeInt64Size(CasterId ) ;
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
			// The position is counted as tag, length varint and body. A 130-byte body needs a
			// two-byte length, so it adds 1 + 2 + 130 = 133.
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

			if (CasterId != 0)
			{
				CasterId = 0 ;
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
	
		public void CopyFrom(ref CSMapSpellPrepareNotify other)
		{

			Seq = other.Seq ;
			CasterId = other.CasterId ;
			SpellId = other.SpellId ;
			Dir = other.Dir ;
			TargetType = other.TargetType ;
			TargetId = other.TargetId ;
			Targetpos.CopyFrom(ref other.Targetpos);
		}

		/// <summary>
		/// Tags 8 to 48 are fields 1 to 6 as varints, and 58 is field 7, length-delimited. The
		/// order and conditions must match CalculateSize.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			/// 顺序号，用于攻击/奔跑/施放域技能
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Seq ) ;
			}

			/// 施法者ID
			if (CasterId != 0)
			{
				output.WriteTag(16);
				output.WriteInt64(CasterId ) ;
			}

			/// 技能ID,用于施放点 & 域技能
			if (SpellId != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(SpellId ) ;
			}

			/// 方位信息,修正后的实际方位
			if (Dir != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Dir ) ;
			}

			/// 施法目标类型
			if (TargetType != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(TargetType ) ;
			}

			/// 施法目标ID
			if (TargetId != 0)
			{
				output.WriteTag(48);
				output.WriteInt64(TargetId ) ;
			}

			/// 施法目标位置
			if (Targetpos.CalculateSize() != 0)
			{
				// Writes the tag, then the body length, then the body, so the reader can bound the
				// nested bytes before parsing them.
				output.WriteTag(58);				
				int length = Targetpos.CalculateSize();
				output.WriteLength(length);
				Targetpos.WriteTo(output);
			}
		}	
		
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
					CasterId = input.ReadInt64() ;
					break;
				case 24:
					SpellId = input.ReadInt32() ;
					break;
				case 32:
					Dir = input.ReadInt32() ;
					break;
				case 40:
					TargetType = input.ReadInt32() ;
					break;
				case 48:
					TargetId = input.ReadInt64() ;
					break;
				// Reads the length prefix and bounds the nested read with PushLimit. After
				// DBPosition.ReadFrom returns, any bytes left unread inside the limit raise
				// TruncatedMessage. PopLimit then restores the outer limit so parsing continues
				// after the position.
				case 58:
					int length = input.ReadLength();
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

        /// <summary>
        /// Renders one line per field in declaration order, using DBPosition's own ToString for the
        /// last line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
			mf.WriteLine("Seq : " + Seq + ",");
			mf.WriteLine("CasterId : " + CasterId + ",");
			mf.WriteLine("SpellId : " + SpellId + ",");
			mf.WriteLine("Dir : " + Dir + ",");
			mf.WriteLine("TargetType : " + TargetType + ",");
			mf.WriteLine("TargetId : " + TargetId + ",");
			mf.WriteLine("Targetpos : " + Targetpos.ToString() );
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSMapSpellPrepareNotify> Parser = new StructMessageParser<CSMapSpellPrepareNotify>();
    }
}
