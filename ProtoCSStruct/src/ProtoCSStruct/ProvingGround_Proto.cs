using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Welritra;
namespace ProtoCSStruct
{
	public struct CsProvingGroundGridReleaseNotify : IStructMessage<CsProvingGroundGridReleaseNotify>, IStructMessage
	{
		/// <summary>
		/// Fixed in-memory footprint reported by StructSizeof: a 4-byte int and an 8-byte long,
		/// with padding, come to 16.
		/// </summary>
		public const int SizeOf = 16;
		public int Id;  

		public long UnlockTime;  

		/// <summary>
		/// Returns the constant SizeOf rather than the encoded length; use CalculateSize for the
		/// number of bytes on the wire.
		/// </summary>
		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CsProvingGroundGridReleaseNotify";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			// Must agree byte for byte with WriteTo, because callers size buffers and length
			// prefixes from this value. A zero field adds nothing because WriteTo omits it.
			int size = 0;
			if (Id != 0) {
				// One byte for the tag plus the varint value. For example, Id = 300 costs 1 + 2 =
				// 3 bytes, and a negative Id costs 1 + 10 = 11, since int32 negatives are
				// sign-extended to 64 bits.
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (UnlockTime != 0L) {
				// Example: UnlockTime = 1 costs 1 + 1 = 2 bytes. Large values take up to 10 varint
				// bytes.
				size += 1 + WireFormat.ComputeInt64Size(UnlockTime);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (Id != 0) {
				Id = 0;
			}
			if (UnlockTime != 0L) {
				UnlockTime = 0L;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CsProvingGroundGridReleaseNotify other)
		{
			Id = other.Id;
			UnlockTime = other.UnlockTime;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			// Zero values are skipped, so a receiver cannot tell 0 from absent. Both decode to the
			// cleared default.
			if (Id != 0) {
				// Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. It must match case 8
				// in ReadFrom.
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if (UnlockTime != 0L) {
				// Tag 16 is field 2 with wire type 0: (2 << 3) | 0.
				output.WriteTag(16);
				output.WriteInt64(UnlockTime);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			// Fields that are absent from the input keep their current values, so Clear the struct
			// before reusing it. If a field is repeated in the input, the last occurrence wins.
			uint tag;
			// ReadTag returns 0 at the end of the stream or at a pushed limit, which ends the
			// loop.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unknown tags are skipped rather than rejected, so newer senders with
						// extra fields can still be read.
						input.SkipLastField();
						break;
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 16: {
						UnlockTime = input.ReadInt64();
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Id" + " : " + Id + ",");
			s.WriteLine("UnlockTime" + " : " + UnlockTime + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CsProvingGroundGridReleaseNotify> Parser = new StructMessageParser<CsProvingGroundGridReleaseNotify>();
    }
}
namespace ProtoCSStruct
{
	public struct CsProvingGroundRewardReq : IStructMessage<CsProvingGroundRewardReq>, IStructMessage
	{
		/// <summary>
		/// The in-memory footprint reported by StructSizeof is fixed at this constant.
		/// </summary>
		public const int SizeOf = 8;
		public int Id;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CsProvingGroundRewardReq";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			// A zero Id is neither counted nor written, so it arrives as the default.
			if (Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (Id != 0) {
				Id = 0;
			}
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CsProvingGroundRewardReq other)
		{
			Id = other.Id;
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			// Tag 8 is field 1, varint. The receiver decodes it in case 8.
			if (Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// The loop stops at tag 0, either at the end of input or at an enclosing length limit.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unknown fields are skipped, leaving Id untouched.
						input.SkipLastField();
						break;
					case 8: {
						Id = input.ReadInt32();
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Id" + " : " + Id + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CsProvingGroundRewardReq> Parser = new StructMessageParser<CsProvingGroundRewardReq>();
    }
}
namespace ProtoCSStruct
{
	public struct CsProvingGroundRewardRes : IStructMessage<CsProvingGroundRewardRes>, IStructMessage
	{
		/// <summary>
		/// The footprint includes the inline fixed-capacity Drops storage, not only the two ints.
		/// </summary>
		public const int SizeOf = 112;
		public int Ret;  

		public int Id;  

		public RepeatedDropDataOne_4 Drops;  

		public int StructSizeof()  
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "CsProvingGroundRewardRes";
		}
    
		/// <summary>
		/// Calculates the size of this message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			// An empty Drops list contributes no bytes and is not written.
			if (Drops.GetCount() != 0) {
				// The tag 26 (field 3, length-delimited) is passed in so the helper counts a tag
				// and length prefix for every element. It must equal the tag used in WriteTo and
				// ReadFrom.
				size += Drops.CalculateSize(26);
			}
			return size;
		}

		/// <summary>
		/// Clears all the fields of this message.
		/// </summary>
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			if (Id != 0) {
				Id = 0;
			}
			// Drops is cleared unconditionally, because its count, not a zero check, defines
			// emptiness.
			Drops.Clear();
		}

		/// <summary>
		/// Copies all the fields from an existing message.
		/// </summary>
		public void CopyFrom(ref CsProvingGroundRewardRes other)
		{
			Ret = other.Ret;
			Id = other.Id;
			// Copied by ref into this struct's own inline storage, so later changes to other do
			// not show here.
			Drops.CopyFrom(ref other.Drops);
		}

		/// <summary>
		/// Writes all the fields of this message to a <see cref="CodedOutputStream"/>.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(Id);
			}
			if (Drops.GetCount() != 0) {
				// Each element is written under tag 26, in the same order that CalculateSize
				// counted them.
				Drops.WriteTo(output, 26);
			}
		}

		/// <summary>
		/// Reads all the fields of this message from a <see cref="CodedInputStream"/>.
		/// The <see cref="CodedInputStream"/> should be positioned at the start of this message.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						Id = input.ReadInt32();
						break;
					}
					case 26: {
						// Each tag-26 occurrence carries one element, so repeated occurrences add
						// to the list instead of replacing it.
						Drops.ReadFrom(input, 26);
						break;
					}
				}
			}
		}

		public override string ToString() {
			MessageFormat s = new MessageFormat();
			s.WriteLine("{");
			s.Indent();
			s.WriteLine("Ret" + " : " + Ret + ",");
			s.WriteLine("Id" + " : " + Id + ",");
			// The closing brace is written on the last field's line.
			s.WriteLine("Drops" + " : " + Drops + " }");
			s.Outdent();
			return s.ToString();
		}
		
		public static StructMessageParser<CsProvingGroundRewardRes> Parser = new StructMessageParser<CsProvingGroundRewardRes>();
    }
}
