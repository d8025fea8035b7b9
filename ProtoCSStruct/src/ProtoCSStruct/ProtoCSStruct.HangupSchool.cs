/*
 * Defines request and response message structs that encode and decode themselves in the protobuf
 * wire format through Google.Protobuf's CodedOutputStream and CodedInputStream. Each struct keeps
 * its fields inline, and its methods follow one pattern. CalculateSize and WriteTo skip every
 * field that holds its default value, and they must agree byte for byte. ReadFrom loops over tags
 * until the stream or the current limit ends, overwriting the matching field and skipping unknown
 * ones. Clear and CopyFrom reset or duplicate the value in place. Repeated lists, strings and the
 * embedded message delegate to their own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom, and
 * each type also carries a shared static Parser and a MessageFormat-based ToString.
 */
namespace ProtoCSStruct
{
	using System;

	using Google.Protobuf;

	/// <summary>
	/// Holds Ret, Index, Diffculty, Hour, the hero list, BeginTime, EndTime and CompleteRate as
	/// protobuf fields 1 to 8. Field 5, the hero list, is the only length-delimited field; all the
	/// others are varints.
	/// </summary>
	public struct CSNormalSchoolTrainReadyRes : IStructMessage<CSNormalSchoolTrainReadyRes>, IStructMessage
	{
		/// <summary>
		/// Returned unchanged by StructSizeof; nothing in this struct computes it from the fields
		/// or checks it against them.
		/// </summary>
		public const int SizeOf = 80;
		public int Ret;
		public int Index;
		public int Diffculty;
		public int Hour;
		public RepeatedLong_4 Heros;
		public long BeginTime;
		public long EndTime;
		public int CompleteRate;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolTrainReadyRes"; }
		
		/// <summary>
		/// Sums the encoded length of each non-default field as one tag byte plus its varint
		/// payload. One tag byte is enough because every field number here is below 16. For
		/// example, Ret = 300 is a 2-byte varint and adds 3. A negative int32 such as -1 takes 10
		/// varint bytes and adds 11. The total must equal what WriteTo emits, because an enclosing
		/// message's length prefix depends on it.
		/// </summary>
		public int CalculateSize()
		{
			int dataSize = 0;
			// Zero is the proto3 default and is left off the wire, so a zero value and a missing
			// field read back the same.
			if (Ret != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Index != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			if (Diffculty != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Diffculty);
			}
			if (Hour != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Hour);
			}
			// An empty hero list adds nothing. Otherwise its own CalculateSize receives tag 42,
			// which is field 5 with wire type 2, and returns the bytes for the whole list.
			if (Heros.GetCount() > 0)
			{
				dataSize += Heros.CalculateSize(42u);
			}
			if (BeginTime != 0)
			{
				// BeginTime and EndTime are int64 varints of up to 10 bytes; a value of 1 adds 2
				// bytes, tag included.
				dataSize += 1 + WireFormat.ComputeInt64Size(BeginTime);
			}
			if (EndTime != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt64Size(EndTime);
			}
			if (CompleteRate != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(CompleteRate);
			}
			return dataSize;
		}
		
		/// <summary>
		/// Resets every field to its default in place. The != 0 checks only skip stores that would
		/// change nothing, so the end state is all zeros either way. The hero list is always reset
		/// through its own Clear.
		/// </summary>
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (Index != 0)
			{
				Index = 0;
			}
			if (Diffculty != 0)
			{
				Diffculty = 0;
			}
			if (Hour != 0)
			{
				Hour = 0;
			}
			Heros.Clear();
			if (BeginTime != 0)
			{
				BeginTime = 0;
			}
			if (EndTime != 0)
			{
				EndTime = 0;
			}
			if (CompleteRate != 0)
			{
				CompleteRate = 0;
			}
		}
		
		/// <summary>
		/// Overwrites every field from other: scalars by assignment, the hero list through its own
		/// CopyFrom. Passing other by ref avoids copying the whole struct for the call.
		/// </summary>
		public void CopyFrom(ref CSNormalSchoolTrainReadyRes other)
		{
			Ret = other.Ret;
			Index = other.Index;
			Diffculty = other.Diffculty;
			Hour = other.Hour;
			Heros.CopyFrom(ref other.Heros);
			BeginTime = other.BeginTime;
			EndTime = other.EndTime;
			CompleteRate = other.CompleteRate;
		}
		
		/// <summary>
		/// Writes fields in ascending field-number order, with the same zero checks as
		/// CalculateSize. Each tag is (field number &lt;&lt; 3) | wire type, so 8, 16, 24 and 32
		/// are fields 1 to 4 as varints, and 48, 56 and 64 are fields 6 to 8. A field added here
		/// needs the same condition in CalculateSize, or the computed size will disagree with the
		/// bytes written.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Index != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Index);
			}
			if (Diffculty != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Diffculty);
			}
			if (Hour != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Hour);
			}
			if (Heros.GetCount() > 0)
			{
				// The tag is passed to the list rather than written here, leaving the list to emit
				// it with its payload.
				Heros.WriteTo(output, 42u);
			}
			if (BeginTime != 0)
			{
				output.WriteTag(48);
				output.WriteInt64(BeginTime);
			}
			if (EndTime != 0)
			{
				output.WriteTag(56);
				output.WriteInt64(EndTime);
			}
			if (CompleteRate != 0)
			{
				output.WriteTag(64);
				output.WriteInt32(CompleteRate);
			}
		}
		
		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks the end of the input or of a limit
		/// pushed by an enclosing message. A matching tag overwrites its field, so a field repeated
		/// on the wire keeps its last value. Fields absent from the input keep whatever they held
		/// before, so a reused struct needs Clear first to start from defaults.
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
						Ret = input.ReadInt32();
						break;
					}
					case 16:
					{
						Index = input.ReadInt32();
						break;
					}
					case 24:
					{
						Diffculty = input.ReadInt32();
						break;
					}
					case 32:
					{
						Hour = input.ReadInt32();
						break;
					}
					// Only tag 42, which is field 5 length-delimited, reaches the list. Field 5
					// sent as a varint would carry tag 40 and fall to the default branch.
					case 42:
					{
						Heros.ReadFrom(input, 42u);
						break;
					}
					case 48:
					{
						BeginTime = input.ReadInt64();
						break;
					}
					case 56:
					{
						EndTime = input.ReadInt64();
						break;
					}
					case 64:
					{
						CompleteRate = input.ReadInt32();
						break;
					}
					// Unknown fields, and known field numbers that arrive with an unexpected wire
					// type, are consumed and dropped so that later fields still parse.
					default:
					{
						input.SkipLastField();
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Builds a brace-wrapped multi-line dump with one field per line. The doubled braces in
		/// the last line produce a literal closing brace after the final value, and the hero list
		/// is rendered by its own ToString.
		/// </summary>
		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Ret : {Ret},");
			format.WriteLine($"Index : {Index},");
			format.WriteLine($"Diffculty : {Diffculty},");
			format.WriteLine($"Hour : {Hour},");
			format.WriteLine($"Heros : {Heros},");
			format.WriteLine($"BeginTime : {BeginTime},");
			format.WriteLine($"EndTime : {EndTime},");
			format.WriteLine($"CompleteRate : {CompleteRate} }}");
			format.Outdent();
			return format.ToString();
		}
		
		/// <summary>
		/// One parser instance is shared by every user of this message type; it is created when the
		/// type is first initialized.
		/// </summary>
		public static StructMessageParser<CSNormalSchoolTrainReadyRes> Parser = new StructMessageParser<CSNormalSchoolTrainReadyRes>();
	}
	
	/// <summary>
	/// Holds Index, Diffculty, Hour and the hero list. Unlike in the responses, Index is field 1
	/// (tag 8) rather than field 2, and the hero list is field 4 (tag 34) rather than field 5 (tag
	/// 42).
	/// </summary>
	public struct CSNormalSchoolTrainStartReq : IStructMessage<CSNormalSchoolTrainStartReq>, IStructMessage
	{
		public const int SizeOf = 56;
		public int Index;
		public int Diffculty;
		public int Hour;
		public RepeatedLong_4 Heros;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolTrainStartReq"; }
		
		/// <summary>
		/// Same scheme with four fields. For example, Index = 3, Diffculty = 2, Hour = 8 and an
		/// empty hero list give 2 + 2 + 2 = 6 bytes.
		/// </summary>
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Index != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			if (Diffculty != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Diffculty);
			}
			if (Hour != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Hour);
			}
			if (Heros.GetCount() > 0)
			{
				// Tag 34 is field 4 with wire type 2. It must match the tag used in WriteTo and
				// ReadFrom.
				dataSize += Heros.CalculateSize(34u);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Index != 0)
			{
				Index = 0;
			}
			if (Diffculty != 0)
			{
				Diffculty = 0;
			}
			if (Hour != 0)
			{
				Hour = 0;
			}
			Heros.Clear();
		}
		
		public void CopyFrom(ref CSNormalSchoolTrainStartReq other)
		{
			Index = other.Index;
			Diffculty = other.Diffculty;
			Hour = other.Hour;
			Heros.CopyFrom(ref other.Heros);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Index != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Index);
			}
			if (Diffculty != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Diffculty);
			}
			if (Hour != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Hour);
			}
			if (Heros.GetCount() > 0)
			{
				Heros.WriteTo(output, 34u);
			}
		}
		
		/// <summary>
		/// The tag numbers differ from the responses': tag 8 here is Index, not Ret. Reading a
		/// response's bytes with this struct would put Ret into Index, Index into Diffculty and so
		/// on, without any error, and would skip the response's extra fields.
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
						Index = input.ReadInt32();
						break;
					}
					case 16:
					{
						Diffculty = input.ReadInt32();
						break;
					}
					case 24:
					{
						Hour = input.ReadInt32();
						break;
					}
					case 34:
					{
						Heros.ReadFrom(input, 34u);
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Index : {Index},");
			format.WriteLine($"Diffculty : {Diffculty},");
			format.WriteLine($"Hour : {Hour},");
			format.WriteLine($"Heros : {Heros} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolTrainStartReq> Parser = new StructMessageParser<CSNormalSchoolTrainStartReq>();
	}
	
	/// <summary>
	/// Uses the same fields and tags as CSNormalSchoolTrainReadyRes, field for field, so either
	/// struct decodes the other's bytes to the same values.
	/// </summary>
	public struct CSNormalSchoolTrainStartRes : IStructMessage<CSNormalSchoolTrainStartRes>, IStructMessage
	{
		public const int SizeOf = 80;
		public int Ret;
		public int Index;
		public int Diffculty;
		public int Hour;
		public RepeatedLong_4 Heros;
		public long BeginTime;
		public long EndTime;
		public int CompleteRate;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolTrainStartRes"; }
		
		/// <summary>
		/// Must stay in step with WriteTo. The hero list again uses tag 42 (field 5), and the times
		/// are int64 varints.
		/// </summary>
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Ret != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Index != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			if (Diffculty != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Diffculty);
			}
			if (Hour != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Hour);
			}
			if (Heros.GetCount() > 0)
			{
				dataSize += Heros.CalculateSize(42u);
			}
			if (BeginTime != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt64Size(BeginTime);
			}
			if (EndTime != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt64Size(EndTime);
			}
			if (CompleteRate != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(CompleteRate);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (Index != 0)
			{
				Index = 0;
			}
			if (Diffculty != 0)
			{
				Diffculty = 0;
			}
			if (Hour != 0)
			{
				Hour = 0;
			}
			Heros.Clear();
			if (BeginTime != 0)
			{
				BeginTime = 0;
			}
			if (EndTime != 0)
			{
				EndTime = 0;
			}
			if (CompleteRate != 0)
			{
				CompleteRate = 0;
			}
		}
		
		public void CopyFrom(ref CSNormalSchoolTrainStartRes other)
		{
			Ret = other.Ret;
			Index = other.Index;
			Diffculty = other.Diffculty;
			Hour = other.Hour;
			Heros.CopyFrom(ref other.Heros);
			BeginTime = other.BeginTime;
			EndTime = other.EndTime;
			CompleteRate = other.CompleteRate;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Index != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Index);
			}
			if (Diffculty != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Diffculty);
			}
			if (Hour != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(Hour);
			}
			if (Heros.GetCount() > 0)
			{
				Heros.WriteTo(output, 42u);
			}
			if (BeginTime != 0)
			{
				output.WriteTag(48);
				output.WriteInt64(BeginTime);
			}
			if (EndTime != 0)
			{
				output.WriteTag(56);
				output.WriteInt64(EndTime);
			}
			if (CompleteRate != 0)
			{
				output.WriteTag(64);
				output.WriteInt32(CompleteRate);
			}
		}
		
		/// <summary>
		/// As in the ready response, fields absent from the input keep their old values, and only
		/// tags 8, 16, 24, 32, 42, 48, 56 and 64 are recognised.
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
						Ret = input.ReadInt32();
						break;
					}
					case 16:
					{
						Index = input.ReadInt32();
						break;
					}
					case 24:
					{
						Diffculty = input.ReadInt32();
						break;
					}
					case 32:
					{
						Hour = input.ReadInt32();
						break;
					}
					case 42:
					{
						Heros.ReadFrom(input, 42u);
						break;
					}
					case 48:
					{
						BeginTime = input.ReadInt64();
						break;
					}
					case 56:
					{
						EndTime = input.ReadInt64();
						break;
					}
					case 64:
					{
						CompleteRate = input.ReadInt32();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Ret : {Ret},");
			format.WriteLine($"Index : {Index},");
			format.WriteLine($"Diffculty : {Diffculty},");
			format.WriteLine($"Hour : {Hour},");
			format.WriteLine($"Heros : {Heros},");
			format.WriteLine($"BeginTime : {BeginTime},");
			format.WriteLine($"EndTime : {EndTime},");
			format.WriteLine($"CompleteRate : {CompleteRate} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolTrainStartRes> Parser = new StructMessageParser<CSNormalSchoolTrainStartRes>();
	}
	
	/// <summary>
	/// Holds a single int32 Index at field 1. An Index of 0 writes nothing and CalculateSize
	/// returns 0, so a zero-byte buffer is a valid encoding of this message.
	/// </summary>
	public struct CSNormalSchoolCompleteReq : IStructMessage<CSNormalSchoolCompleteReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Index;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolCompleteReq"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Index != 0)
			{
				// Index = 127 fits in one varint byte, giving 2 bytes with the tag; 128 needs two
				// varint bytes, giving 3.
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Index != 0)
			{
				Index = 0;
			}
		}
		
		public void CopyFrom(ref CSNormalSchoolCompleteReq other)
		{
			Index = other.Index;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Index != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Index);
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
						Index = input.ReadInt32();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Index : {Index} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolCompleteReq> Parser = new StructMessageParser<CSNormalSchoolCompleteReq>();
	}
	
	/// <summary>
	/// Holds Ret at field 1, Index at field 2 and a reward list at field 3, which is
	/// length-delimited with tag 26.
	/// </summary>
	public struct CSNormalSchoolCompleteRes : IStructMessage<CSNormalSchoolCompleteRes>, IStructMessage
	{
		public const int SizeOf = 80;
		public int Ret;
		public int Index;
		public RepeatedTypeIDValue32_4 Rewards;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolCompleteRes"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Ret != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (Index != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			// Rewards is left out when empty, the same check WriteTo uses, so the size and the
			// written bytes stay equal.
			if ((Rewards.GetCount() > 0))
			{
				dataSize += Rewards.CalculateSize(26u);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (Index != 0)
			{
				Index = 0;
			}
			// The reward list is always reset through its own Clear, whatever its count.
			Rewards.Clear();
		}
		
		public void CopyFrom(ref CSNormalSchoolCompleteRes other)
		{
			Ret = other.Ret;
			Index = other.Index;
			Rewards.CopyFrom(ref other.Rewards);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (Index != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(Index);
			}
			if (Rewards.GetCount() > 0)
			{
				Rewards.WriteTo(output, 26u);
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
						Ret = input.ReadInt32();
						break;
					}
					case 16:
					{
						Index = input.ReadInt32();
						break;
					}
					case 26:
					{
						// The same full tag is handed to the list as in WriteTo, so both sides
						// agree on field 3.
						Rewards.ReadFrom(input, 26u);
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Ret : {Ret},");
			format.WriteLine($"Index : {Index},");
			format.WriteLine($"Rewards : {Rewards} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolCompleteRes> Parser = new StructMessageParser<CSNormalSchoolCompleteRes>();
	}
	
	/// <summary>
	/// Same shape as CSNormalSchoolCompleteReq, one int32 Index at field 1, so the two produce
	/// identical bytes for the same Index.
	/// </summary>
	public struct CSNormalSchoolRecommendHerosReq : IStructMessage<CSNormalSchoolRecommendHerosReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Index;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolRecommendHerosReq"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Index != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Index);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Index != 0)
			{
				Index = 0;
			}
		}
		
		public void CopyFrom(ref CSNormalSchoolRecommendHerosReq other)
		{
			Index = other.Index;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Index != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Index);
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
						Index = input.ReadInt32();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Index : {Index} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolRecommendHerosReq> Parser = new StructMessageParser<CSNormalSchoolRecommendHerosReq>();
	}
	
	/// <summary>
	/// Holds only a hero list at field 1, length-delimited with tag 10. With an empty list the
	/// encoding is zero bytes.
	/// </summary>
	public struct CSNormalSchoolRecommendHerosRes : IStructMessage<CSNormalSchoolRecommendHerosRes>, IStructMessage
	{
		public const int SizeOf = 48;
		public RepeatedInt_10 Heros;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNormalSchoolRecommendHerosRes"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Heros.GetCount() > 0)
			{
				dataSize += Heros.CalculateSize(10u);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			Heros.Clear();
		}
		
		public void CopyFrom(ref CSNormalSchoolRecommendHerosRes other)
		{
			Heros.CopyFrom(ref other.Heros);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Heros.GetCount() > 0)
			{
				Heros.WriteTo(output, 10u);
			}
		}
		
		/// <summary>
		/// Only tag 10, field 1 with wire type 2, fills the list; every other tag is skipped.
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
						Heros.ReadFrom(input, 10u);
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Heros : {Heros} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNormalSchoolRecommendHerosRes> Parser = new StructMessageParser<CSNormalSchoolRecommendHerosRes>();
	}
	
	/// <summary>
	/// Holds a string at field 1 (tag 10), kept in a FixedStructString64 rather than a
	/// System.String, and a bool at field 2 (tag 16).
	/// </summary>
	public struct CSNameQueryUsedReq : IStructMessage<CSNameQueryUsedReq>, IStructMessage
	{
		public const int SizeOf = 144;
		public FixedStructString64 StrName;
		public bool CreateIfNotExist;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNameQueryUsedReq"; }
		
		/// <summary>
		/// StrName.CalculateSize gives the payload bytes, and the tag byte and a varint length
		/// prefix are added to them, so a 5-byte name costs 1 + 1 + 5 = 7. When true, the bool
		/// costs a tag byte plus one payload byte, 2 in all.
		/// </summary>
		public int CalculateSize()
		{
			int dataSize = 0;
			// An empty name is left off the wire, so an empty name and a missing one read back the
			// same.
			if (StrName.Length > 0)
			{
				int fieldSize = StrName.CalculateSize();
				dataSize += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
			}
			if (CreateIfNotExist != false)
			{
				dataSize += 1 + WireFormat.ComputeBoolSize(CreateIfNotExist);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			StrName.Clear();
			if (CreateIfNotExist != false)
			{
				CreateIfNotExist = false;
			}
		}
		
		public void CopyFrom(ref CSNameQueryUsedReq other)
		{
			StrName.CopyFrom(ref other.StrName);
			CreateIfNotExist = other.CreateIfNotExist;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (StrName.Length > 0)
			{
				output.WriteTag(10);
				// Only the tag is written here. Because CalculateSize counts a length prefix,
				// StrName.WriteTo has to emit that prefix itself for the size and the bytes to
				// agree.
				StrName.WriteTo(output);
			}
			if (CreateIfNotExist != false)
			{
				output.WriteTag(16);
				output.WriteBool(CreateIfNotExist);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
					{
						// Any failure while reading the string is rethrown as
						// InvalidProtocolBufferException naming the field. Only the inner
						// exception's Message text is carried over, not the exception object.
						try
						{
							StrName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException($"proto message string field [CSNameQueryUsedReq.StrName] parse error, {e.Message}");
						}
						break;
					}
					case 16:
					{
						CreateIfNotExist = input.ReadBool();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"StrName : \"{StrName}\",");
			format.WriteLine($"CreateIfNotExist : {CreateIfNotExist} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNameQueryUsedReq> Parser = new StructMessageParser<CSNameQueryUsedReq>();
	}
	
	/// <summary>
	/// Puts Ret at field 1, ahead of the request's fields, which moves them: StrName becomes field
	/// 2 (tag 18) and CreateIfNotExist field 3 (tag 24). The request's tag 10 would therefore be
	/// skipped here.
	/// </summary>
	public struct CSNameQueryUsedRes : IStructMessage<CSNameQueryUsedRes>, IStructMessage
	{
		public const int SizeOf = 144;
		public int Ret;
		public FixedStructString64 StrName;
		public bool CreateIfNotExist;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSNameQueryUsedRes"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Ret != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (StrName.Length > 0)
			{
				int fieldSize = StrName.CalculateSize();
				dataSize += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
			}
			if (CreateIfNotExist != false)
			{
				dataSize += 1 + WireFormat.ComputeBoolSize(CreateIfNotExist);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			StrName.Clear();
			if (CreateIfNotExist != false)
			{
				CreateIfNotExist = false;
			}
		}
		
		public void CopyFrom(ref CSNameQueryUsedRes other)
		{
			Ret = other.Ret;
			StrName.CopyFrom(ref other.StrName);
			CreateIfNotExist = other.CreateIfNotExist;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (StrName.Length > 0)
			{
				output.WriteTag(18);
				StrName.WriteTo(output);
			}
			if (CreateIfNotExist != false)
			{
				output.WriteTag(24);
				output.WriteBool(CreateIfNotExist);
			}
		}
		
		/// <summary>
		/// The string failure path rethrows in the same way as in the request, naming this type and
		/// field.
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
						Ret = input.ReadInt32();
						break;
					}
					case 18:
					{
						try
						{
							StrName.ReadFrom(input);
						}
						catch (Exception e)
						{
							throw new InvalidProtocolBufferException($"proto message string field [CSNameQueryUsedRes.StrName] parse error, {e.Message}");
						}
						break;
					}
					case 24:
					{
						CreateIfNotExist = input.ReadBool();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Ret : {Ret},");
			format.WriteLine($"StrName : \"{StrName}\",");
			format.WriteLine($"CreateIfNotExist : {CreateIfNotExist} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSNameQueryUsedRes> Parser = new StructMessageParser<CSNameQueryUsedRes>();
	}
	
	/// <summary>
	/// Holds a single int32 Seq at field 1, tag 8; a Seq of 0 encodes as zero bytes.
	/// </summary>
	public struct CSHangupBonusViewReq : IStructMessage<CSHangupBonusViewReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Seq;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSHangupBonusViewReq"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Seq != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Seq != 0)
			{
				Seq = 0;
			}
		}
		
		public void CopyFrom(ref CSHangupBonusViewReq other)
		{
			Seq = other.Seq;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Seq);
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
						Seq = input.ReadInt32();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Seq : {Seq} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSHangupBonusViewReq> Parser = new StructMessageParser<CSHangupBonusViewReq>();
	}
	
	/// <summary>
	/// Holds RewardLevel at field 1 and an embedded DBHangupBonus message at field 2, encoded
	/// length-delimited with tag 18.
	/// </summary>
	public struct CSHangupBonusViewRes : IStructMessage<CSHangupBonusViewRes>, IStructMessage
	{
		public const int SizeOf = 3176;
		public int RewardLevel;
		public DBHangupBonus HangupBonus;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSHangupBonusViewRes"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (RewardLevel != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(RewardLevel);
			}
			// The embedded message is included only when it would encode at least one byte, so an
			// all-default HangupBonus is omitted. Its size is computed twice, once for this check
			// and once below.
			if (HangupBonus.CalculateSize() > 0)
			{
				int fieldSize = HangupBonus.CalculateSize();
				// For a 200-byte body: 1 tag byte + 200 + 2 length bytes, since 200 is at least
				// 128 and needs a 2-byte varint, giving 203.
				dataSize += 1 + fieldSize + WireFormat.ComputeLengthSize(fieldSize);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (RewardLevel != 0)
			{
				RewardLevel = 0;
			}
			HangupBonus.Clear();
		}
		
		public void CopyFrom(ref CSHangupBonusViewRes other)
		{
			RewardLevel = other.RewardLevel;
			HangupBonus.CopyFrom(ref other.HangupBonus);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (RewardLevel != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(RewardLevel);
			}
			// Writes the tag, then the length taken from HangupBonus.CalculateSize, then the body.
			// The body must produce exactly that many bytes, or the reader's limit check fails.
			if (HangupBonus.CalculateSize() > 0)
			{
				output.WriteTag(18);
				int fieldSize = HangupBonus.CalculateSize();
				output.WriteLength(fieldSize);
				HangupBonus.WriteTo(output);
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
						RewardLevel = input.ReadInt32();
						break;
					}
					case 18:
					{
						// Reads the length prefix and narrows the stream to that many bytes with
						// PushLimit, so that HangupBonus.ReadFrom sees its ReadTag return 0 at the
						// end of its own body.
						var length = input.ReadLength();
						var oldlimit = input.PushLimit(length);
						HangupBonus.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// After the nested read, the stream must sit exactly at the pushed limit;
						// otherwise the body was not fully consumed and the input is rejected as
						// truncated.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit so reading resumes with the enclosing message's
						// remaining fields. Leaving the nested limit in place would make the outer
						// loop stop at the end of the body.
						input.PopLimit(oldlimit);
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
		/// The embedded message's own ToString supplies its text inline after RewardLevel.
		/// </summary>
		public override string ToString()
		{
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"RewardLevel : {RewardLevel},");
			format.WriteLine($"HangupBonus : {HangupBonus}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSHangupBonusViewRes> Parser = new StructMessageParser<CSHangupBonusViewRes>();
	}
	
	/// <summary>
	/// Same encoding as CSHangupBonusViewReq: Seq at field 1, tag 8, with a zero Seq written as
	/// nothing.
	/// </summary>
	public struct CSHangupBonusRewardReq : IStructMessage<CSHangupBonusRewardReq>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Seq;
		public int StructSizeof(){ return SizeOf; }
		public string GetName(){ return "CSHangupBonusRewardReq"; }
		
		public int CalculateSize()
		{
			int dataSize = 0;
			if (Seq != 0)
			{
				dataSize += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			return dataSize;
		}
		
		public void Clear()
		{
			if (Seq != 0)
			{
				Seq = 0;
			}
		}
		
		public void CopyFrom(ref CSHangupBonusRewardReq other)
		{
			Seq = other.Seq;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (Seq != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(Seq);
			}
		}
		
		/// <summary>
		/// A zero Seq that arrives on the wire is accepted and stored, although WriteTo never emits
		/// one.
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
						Seq = input.ReadInt32();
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
			var format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine($"Seq : {Seq} }}");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<CSHangupBonusRewardReq> Parser = new StructMessageParser<CSHangupBonusRewardReq>();
	}
}
