/*
 * Carries a spell-cast failure as a value-type protobuf message: a sequence number, a spell ID, a
 * caster ID and an error code enum, all varints under fields 1 to 4. CalculateSize, WriteTo and
 * ReadFrom share one tag mapping. They leave out any zero field, so an all-default error encodes
 * to zero bytes. Clear and CopyFrom reset or copy the four fields directly.
 */
using Google.Protobuf;
using System;

namespace ProtoCSStruct
{
    public struct CSMapSpellCastError : IStructMessage<CSMapSpellCastError>
    {

        public const int SizeOf = 24;
        public Int32 Seq ;	/// 顺序号，用于攻击/奔跑/施放域技能
        public Int32 SpellId ;	/// 技能ID,用于施放点 & 域技能
        public long CasterId ;	/// 施法者ID
        public MapSpellCastErrorCode  ErrorCode ;	/// 错误类型

        public int StructSizeof()
        {
            return SizeOf ;
        }

        public string GetName()
        {
            return "CSMapSpellCastError";
        }

    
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
             if (CasterId != 0)
             {
                      size += 1 + WireFormat.ComputeInt64Size(CasterId ) ;
             }
             // The enum is measured by its underlying int value, the same way as an Int32 varint.
             // A code of 3 adds 1 tag byte plus 1 payload byte, so 2.
             if ((int) ErrorCode  != 0)
             {
                      size += 1 + WireFormat.ComputeEnumSize((int) ErrorCode ) ;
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

			if (CasterId != 0)
			{
				CasterId = 0 ;
			}

			if ((int) ErrorCode  != 0)
			{
				ErrorCode  = MapSpellCastErrorCode.SCECNone;
			}
		}	
	
		public void CopyFrom(ref CSMapSpellCastError other)
		{

			Seq = other.Seq ;
			SpellId = other.SpellId ;
			CasterId = other.CasterId ;
			ErrorCode  = other.ErrorCode ;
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

			/// 施法者ID
			if (CasterId != 0)
			{
				output.WriteTag(24);
				output.WriteInt64(CasterId ) ;
			}

			/// 错误类型
			if ((int) ErrorCode  != 0)
			{
				output.WriteTag(32);
				output.WriteEnum((int) ErrorCode  ) ;
			}
		}	
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Loops until ReadTag returns 0. Unknown tags are skipped, and fields whose tags are
			// absent keep their previous values, so call Clear before reusing a struct.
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
					CasterId = input.ReadInt64() ;
					break;
				case 32:
					// ReadEnum returns an int, and the cast keeps any number, even one with no
					// matching MapSpellCastErrorCode member. A code from a newer sender therefore
					// survives decoding and re-encoding.
					ErrorCode  = (MapSpellCastErrorCode)input.ReadEnum() ;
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
			mf.WriteLine("CasterId : " + CasterId + ",");
			// Prints the enum name, then its number in parentheses. For a number with no matching
			// member, the name part is the number itself.
			mf.WriteLine("ErrorCode : " + ErrorCode.ToString() + "(" + (int)ErrorCode + ") }");
            mf.Outdent();
            return mf.ToString();
        }



		public static StructMessageParser<CSMapSpellCastError> Parser = new StructMessageParser<CSMapSpellCastError>();
    }
}
