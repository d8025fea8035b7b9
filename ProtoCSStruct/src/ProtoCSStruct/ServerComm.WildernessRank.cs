/*
 * Defines value-type protobuf messages for wilderness areas, relics, drops, front lines and rank
 * awards, each implementing IStructMessage with the same cycle. CalculateSize adds one tag byte
 * plus the varint size for every non-zero scalar. WriteTo emits those fields in field-number
 * order. ReadFrom loops over tags until ReadTag returns 0 and skips any tag it does not know. Zero
 * scalars, empty repeated containers and a zero-size nested message are never written, so a field
 * set to zero and a field missing from the wire read back the same. Repeated fields hand their
 * full tag to a container type, and the single DBWilderness field is length-prefixed and read
 * under a pushed limit.
 */
namespace ProtoCSStruct
{
	/// <summary>
	/// Carries a list of prop ids as field 1, using length-delimited tag 10 (1&lt;&lt;3 | wire type
	/// 2).
	/// </summary>
	public struct CSWildernessPropIdChangeNotify:IStructMessage<CSWildernessPropIdChangeNotify>
	{
		/// <summary>
		/// StructSizeof returns this fixed constant in every struct here, and it is separate from
		/// the encoded length; CalculateSize gives the byte count on the wire.
		/// </summary>
		public const int SizeOf=40;
		public RepeatedInt_8 PropId;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessPropIdChangeNotify";
		}
		public int CalculateSize()
		{
			var size=0;
			// An empty list adds no bytes. No tag byte is added here, so the count the container
			// returns for tag 10 is the whole contribution of this field.
			if(this.PropId.GetCount()!=0)
				size+=this.PropId.CalculateSize(10);
			return size;
		}
		public void Clear()
		{
			this.PropId.Clear();
		}
		public void CopyFrom(ref CSWildernessPropIdChangeNotify other)
		{
			this.PropId.CopyFrom(ref other.PropId);
		}
		public void WriteTo(CodedOutputStream output)
		{
			// This uses the same guard as CalculateSize, so the computed size matches the bytes
			// written.
			if(this.PropId.GetCount()!=0)
				this.PropId.WriteTo(output,10);
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input or of a pushed limit, which ends the loop.
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					// Unknown tags are skipped, not rejected. This includes field 1 arriving with
					// a wire type other than 2, so messages with extra fields still parse.
					default:
						input.SkipLastField();
						break;
					case 10:
						PropId.ReadFrom(input,10);
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			// The closing brace goes on the last field line instead of its own line after Outdent.
			m.WriteLine("PropId : "+this.PropId+" }");
			m.Outdent();
			return m.ToString();
		}
		/// <summary>
		/// One static parser instance is shared by all uses of this message type.
		/// </summary>
		public static StructMessageParser<CSWildernessPropIdChangeNotify> Parser=new StructMessageParser<CSWildernessPropIdChangeNotify>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request carrying a difficulty and an area id as varint fields 1 and 2.
	/// </summary>
	public struct CSWildernessEnterNextAreaReq:IStructMessage<CSWildernessEnterNextAreaReq>
	{
		public const int SizeOf=8;
		public int Diffculty;
		public int AreaId;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessEnterNextAreaReq";
		}
		public int CalculateSize()
		{
			var size=0;
			// Size worked through: Diffculty=3 gives 1 tag byte + 1 varint byte = 2, and
			// AreaId=300 gives 1 + 2 = 3, so the total is 5. A negative int32 is sign-extended and
			// always takes 10 varint bytes, so it costs 11.
			if(this.Diffculty!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Diffculty);
			if(this.AreaId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.AreaId);
			return size;
		}
		public void Clear()
		{
			// The guards do not change the result. After Clear, CalculateSize returns 0 and
			// WriteTo writes nothing.
			if(this.Diffculty!=0)
				this.Diffculty=0;
			if(this.AreaId!=0)
				this.AreaId=0;
		}
		public void CopyFrom(ref CSWildernessEnterNextAreaReq other)
		{
			this.Diffculty=other.Diffculty;
			this.AreaId=other.AreaId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			// Tag 8 is field 1 with wire type 0 (varint), and tag 16 is field 2.
			if(this.Diffculty!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Diffculty);
			}
			if(this.AreaId!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.AreaId);
			}
		}
		/// <summary>
		/// Only fields present in the input are assigned. Absent fields keep their earlier values,
		/// and a repeated tag leaves the last value read, so a reused instance needs Clear first to
		/// avoid stale data.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						Diffculty=input.ReadInt32();
						break;
					case 16:
						AreaId=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Diffculty : "+this.Diffculty+",");
			m.WriteLine("AreaId : "+this.AreaId+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessEnterNextAreaReq> Parser=new StructMessageParser<CSWildernessEnterNextAreaReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response carrying a result code, an op type and a nested DBWilderness as field 3.
	/// </summary>
	public struct CSWildernessEnterNextAreaRes:IStructMessage<CSWildernessEnterNextAreaRes>
	{
		public const int SizeOf=4880;
		public int Ret;
		public int OpType;
		public DBWilderness Wilderness;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessEnterNextAreaRes";
		}
		public int CalculateSize()
		{
			var size=0;
			if(this.Ret!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Ret);
			if(this.OpType!=0)
				size+=1+WireFormat.ComputeInt32Size(this.OpType);
			// A Wilderness that encodes to zero bytes is left out entirely. Otherwise the field
			// costs 1 tag byte + the length-prefix varint + the body; for example, a 200-byte body
			// costs 1 + 2 + 200 = 203.
			if(Wilderness.CalculateSize()!=0)
			{
				var sublen=Wilderness.CalculateSize();
				size+=1+sublen+WireFormat.ComputeLengthSize(sublen);
			}
			return size;
		}
		public void Clear()
		{
			if(this.Ret!=0)
				this.Ret=0;
			if(this.OpType!=0)
				this.OpType=0;
			this.Wilderness.Clear();
		}
		public void CopyFrom(ref CSWildernessEnterNextAreaRes other)
		{
			this.Ret=other.Ret;
			this.OpType=other.OpType;
			// The nested value is copied through its own CopyFrom, passing the other side by ref.
			this.Wilderness.CopyFrom(ref other.Wilderness);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Ret!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if(this.OpType!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.OpType);
			}
			// Tag 26 is field 3 with wire type 2. The length written first must equal what
			// Wilderness.WriteTo then produces, which depends on the nested CalculateSize and
			// WriteTo agreeing.
			if(Wilderness.CalculateSize()!=0)
			{
				output.WriteTag(26);
				var len=Wilderness.CalculateSize();
				output.WriteLength(len);
				Wilderness.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						Ret=input.ReadInt32();
						break;
					case 16:
						OpType=input.ReadInt32();
						break;
					case 26:
						{
							// The limit confines the nested ReadFrom to exactly length bytes. Its
							// tag loop then stops at that boundary instead of consuming the outer
							// message's remaining fields.
							var length=input.ReadLength();
							var oldLimit=input.PushLimit((int)length);
							// The read goes into the existing Wilderness without clearing it, so a
							// second tag-26 occurrence reads into the same instance again.
							this.Wilderness.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							// If the limit was not reached after the nested read, TruncatedMessage
							// is thrown and PopLimit is skipped. The outer limit is restored only
							// on success.
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Ret : "+this.Ret+",");
			m.WriteLine("OpType : "+this.OpType+",");
			m.WriteLine("Wilderness : "+this.Wilderness);
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessEnterNextAreaRes> Parser=new StructMessageParser<CSWildernessEnterNextAreaRes>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Notification carrying a list of relic awards as field 1, with length-delimited tag 10.
	/// </summary>
	public struct CSWildernessRelicChangeNotify:IStructMessage<CSWildernessRelicChangeNotify>
	{
		public const int SizeOf=1032;
		public RepeatedWildRelicAward_16 Relics;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessRelicChangeNotify";
		}
		public int CalculateSize()
		{
			var size=0;
			// An empty list costs nothing, and the container accounts for its own tag and length
			// bytes for tag 10.
			if(this.Relics.GetCount()!=0)
				size+=this.Relics.CalculateSize(10);
			return size;
		}
		public void Clear()
		{
			this.Relics.Clear();
		}
		public void CopyFrom(ref CSWildernessRelicChangeNotify other)
		{
			this.Relics.CopyFrom(ref other.Relics);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Relics.GetCount()!=0)
				this.Relics.WriteTo(output,10);
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						// Elements are decoded by the container. A field-1 entry with any wire
						// type other than 2 falls to default and is skipped.
						Relics.ReadFrom(input,10);
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Relics : "+this.Relics+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessRelicChangeNotify> Parser=new StructMessageParser<CSWildernessRelicChangeNotify>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Notification with a node id (field 1), a list of drops (field 2, tag 18), a finished flag
	/// (field 3) and a completion count (field 4).
	/// </summary>
	public struct CSWildernessMainlandDropNotify:IStructMessage<CSWildernessMainlandDropNotify>
	{
		public const int SizeOf=408;
		public int NodeId;
		public RepeatedDropDataOne_16 Drops;
		public int IsFinished;
		public int CompleteTimes;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessMainlandDropNotify";
		}
		public int CalculateSize()
		{
			var size=0;
			// Example: NodeId=5, IsFinished=1 and CompleteTimes=0 give 2 + 2 = 4 bytes, plus
			// whatever the Drops container reports. The zero count adds nothing.
			if(this.NodeId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.NodeId);
			if(this.Drops.GetCount()!=0)
				size+=this.Drops.CalculateSize(18);
			// IsFinished is an int, and any non-zero value is written as is. A zero value and a
			// missing one both read back as 0.
			if(this.IsFinished!=0)
				size+=1+WireFormat.ComputeInt32Size(this.IsFinished);
			if(this.CompleteTimes!=0)
				size+=1+WireFormat.ComputeInt32Size(this.CompleteTimes);
			return size;
		}
		public void Clear()
		{
			if(this.NodeId!=0)
				this.NodeId=0;
			// Drops is cleared unconditionally through its own Clear. The scalars are zeroed only
			// when needed.
			this.Drops.Clear();
			if(this.IsFinished!=0)
				this.IsFinished=0;
			if(this.CompleteTimes!=0)
				this.CompleteTimes=0;
		}
		public void CopyFrom(ref CSWildernessMainlandDropNotify other)
		{
			this.NodeId=other.NodeId;
			this.Drops.CopyFrom(ref other.Drops);
			this.IsFinished=other.IsFinished;
			this.CompleteTimes=other.CompleteTimes;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.NodeId!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.NodeId);
			}
			// Fields are written in field-number order. ReadFrom switches on each tag, so it
			// accepts them in any order.
			if(this.Drops.GetCount()!=0)
				this.Drops.WriteTo(output,18);
			if(this.IsFinished!=0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.IsFinished);
			}
			if(this.CompleteTimes!=0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.CompleteTimes);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						NodeId=input.ReadInt32();
						break;
					case 18:
						Drops.ReadFrom(input,18);
						break;
					case 24:
						IsFinished=input.ReadInt32();
						break;
					case 32:
						CompleteTimes=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("NodeId : "+this.NodeId+",");
			m.WriteLine("Drops : "+this.Drops+",");
			m.WriteLine("IsFinished : "+this.IsFinished+",");
			m.WriteLine("CompleteTimes : "+this.CompleteTimes+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessMainlandDropNotify> Parser=new StructMessageParser<CSWildernessMainlandDropNotify>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with no fields: the encoded size is always 0, while StructSizeof still reports 8.
	/// </summary>
	public struct CSWildernessExitReq:IStructMessage<CSWildernessExitReq>
	{
		public const int SizeOf=8;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessExitReq";
		}
		public int CalculateSize()
		{
			var size=0;
			return size;
		}
		public void Clear()
		{
		}
		public void CopyFrom(ref CSWildernessExitReq other)
		{
		}
		public void WriteTo(CodedOutputStream output)
		{
		}
		/// <summary>
		/// With no known fields, every tag is skipped, so any well-formed body parses to the same
		/// empty value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				input.SkipLastField();
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			// An empty message prints as "{ }" on one line with no indentation.
			m.WriteLine("{ }");
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessExitReq> Parser=new StructMessageParser<CSWildernessExitReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response with no fields, encoded and parsed exactly like the empty request above.
	/// </summary>
	public struct CSWildernessExitRes:IStructMessage<CSWildernessExitRes>
	{
		public const int SizeOf=8;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessExitRes";
		}
		public int CalculateSize()
		{
			var size=0;
			return size;
		}
		public void Clear()
		{
		}
		public void CopyFrom(ref CSWildernessExitRes other)
		{
		}
		public void WriteTo(CodedOutputStream output)
		{
		}
		/// <summary>
		/// Every incoming tag is skipped, so any well-formed body parses to the same empty value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				input.SkipLastField();
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{ }");
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessExitRes> Parser=new StructMessageParser<CSWildernessExitRes>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with an op type, a position and a relic id as varint fields 1 to 3.
	/// </summary>
	public struct CSWildernessRelicOpReq:IStructMessage<CSWildernessRelicOpReq>
	{
		public const int SizeOf=16;
		public int OpType;
		public int Pos;
		public int RelicId;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessRelicOpReq";
		}
		public int CalculateSize()
		{
			var size=0;
			// Example: OpType=1, Pos=2 and RelicId=1001 give 2 + 2 + 3 = 7 bytes. The value 1001
			// is above 127 and below 16384, so its varint takes 2 bytes.
			if(this.OpType!=0)
				size+=1+WireFormat.ComputeInt32Size(this.OpType);
			if(this.Pos!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Pos);
			if(this.RelicId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.RelicId);
			return size;
		}
		public void Clear()
		{
			if(this.OpType!=0)
				this.OpType=0;
			if(this.Pos!=0)
				this.Pos=0;
			if(this.RelicId!=0)
				this.RelicId=0;
		}
		public void CopyFrom(ref CSWildernessRelicOpReq other)
		{
			this.OpType=other.OpType;
			this.Pos=other.Pos;
			this.RelicId=other.RelicId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.OpType!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.OpType);
			}
			if(this.Pos!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.Pos);
			}
			if(this.RelicId!=0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.RelicId);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						OpType=input.ReadInt32();
						break;
					case 16:
						Pos=input.ReadInt32();
						break;
					case 24:
						RelicId=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("OpType : "+this.OpType+",");
			m.WriteLine("Pos : "+this.Pos+",");
			m.WriteLine("RelicId : "+this.RelicId+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessRelicOpReq> Parser=new StructMessageParser<CSWildernessRelicOpReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Carries the same three fields as the request under the same numbers, and adds Ret as field 4
	/// (tag 32).
	/// </summary>
	public struct CSWildernessRelicOpRes:IStructMessage<CSWildernessRelicOpRes>
	{
		public const int SizeOf=16;
		public int OpType;
		public int Pos;
		public int RelicId;
		public int Ret;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSWildernessRelicOpRes";
		}
		public int CalculateSize()
		{
			var size=0;
			if(this.OpType!=0)
				size+=1+WireFormat.ComputeInt32Size(this.OpType);
			if(this.Pos!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Pos);
			if(this.RelicId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.RelicId);
			// A zero Ret is not written, so a reader sees 0 both when Ret is absent and when it
			// was sent as zero.
			if(this.Ret!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Ret);
			return size;
		}
		public void Clear()
		{
			if(this.OpType!=0)
				this.OpType=0;
			if(this.Pos!=0)
				this.Pos=0;
			if(this.RelicId!=0)
				this.RelicId=0;
			if(this.Ret!=0)
				this.Ret=0;
		}
		public void CopyFrom(ref CSWildernessRelicOpRes other)
		{
			this.OpType=other.OpType;
			this.Pos=other.Pos;
			this.RelicId=other.RelicId;
			this.Ret=other.Ret;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.OpType!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.OpType);
			}
			if(this.Pos!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.Pos);
			}
			if(this.RelicId!=0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.RelicId);
			}
			if(this.Ret!=0)
			{
				output.WriteTag(32);
				output.WriteInt32(this.Ret);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						OpType=input.ReadInt32();
						break;
					case 16:
						Pos=input.ReadInt32();
						break;
					case 24:
						RelicId=input.ReadInt32();
						break;
					case 32:
						Ret=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("OpType : "+this.OpType+",");
			m.WriteLine("Pos : "+this.Pos+",");
			m.WriteLine("RelicId : "+this.RelicId+",");
			m.WriteLine("Ret : "+this.Ret+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSWildernessRelicOpRes> Parser=new StructMessageParser<CSWildernessRelicOpRes>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with no fields: the body encodes to zero bytes and every incoming tag is skipped.
	/// </summary>
	public struct CSFrontLinesDataReq:IStructMessage<CSFrontLinesDataReq>
	{
		public const int SizeOf=8;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSFrontLinesDataReq";
		}
		public int CalculateSize()
		{
			var size=0;
			return size;
		}
		public void Clear()
		{
		}
		public void CopyFrom(ref CSFrontLinesDataReq other)
		{
		}
		public void WriteTo(CodedOutputStream output)
		{
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				input.SkipLastField();
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{ }");
			return m.ToString();
		}
		public static StructMessageParser<CSFrontLinesDataReq> Parser=new StructMessageParser<CSFrontLinesDataReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response holding one varint count, EnterTimes, as field 1.
	/// </summary>
	public struct CSFrontLinesDataRes:IStructMessage<CSFrontLinesDataRes>
	{
		public const int SizeOf=8;
		public int EnterTimes;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSFrontLinesDataRes";
		}
		public int CalculateSize()
		{
			var size=0;
			// Example: EnterTimes=3 costs 2 bytes, and 0 costs none.
			if(this.EnterTimes!=0)
				size+=1+WireFormat.ComputeInt32Size(this.EnterTimes);
			return size;
		}
		public void Clear()
		{
			if(this.EnterTimes!=0)
				this.EnterTimes=0;
		}
		public void CopyFrom(ref CSFrontLinesDataRes other)
		{
			this.EnterTimes=other.EnterTimes;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.EnterTimes!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.EnterTimes);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						EnterTimes=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("EnterTimes : "+this.EnterTimes+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSFrontLinesDataRes> Parser=new StructMessageParser<CSFrontLinesDataRes>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request with a rank id (field 1) and a sub-type value (field 2), both varints.
	/// </summary>
	public struct CSGetRankAwardReq:IStructMessage<CSGetRankAwardReq>
	{
		public const int SizeOf=8;
		public int RankId;
		public int GetAllSubType;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetRankAwardReq";
		}
		public int CalculateSize()
		{
			var size=0;
			// Example: RankId=12 and GetAllSubType=0 give 2 bytes, because the zero sub-type is
			// omitted.
			if(this.RankId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.RankId);
			if(this.GetAllSubType!=0)
				size+=1+WireFormat.ComputeInt32Size(this.GetAllSubType);
			return size;
		}
		public void Clear()
		{
			if(this.RankId!=0)
				this.RankId=0;
			if(this.GetAllSubType!=0)
				this.GetAllSubType=0;
		}
		public void CopyFrom(ref CSGetRankAwardReq other)
		{
			this.RankId=other.RankId;
			this.GetAllSubType=other.GetAllSubType;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.RankId!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.RankId);
			}
			if(this.GetAllSubType!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.GetAllSubType);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						RankId=input.ReadInt32();
						break;
					case 16:
						GetAllSubType=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("RankId : "+this.RankId+",");
			m.WriteLine("GetAllSubType : "+this.GetAllSubType+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSGetRankAwardReq> Parser=new StructMessageParser<CSGetRankAwardReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response with a result code, an award count and a SuccessList of ints as field 3 (tag 26).
	/// </summary>
	public struct CSGetRankAwardRes:IStructMessage<CSGetRankAwardRes>
	{
		public const int SizeOf=1040;
		public int Ret;
		public int AwardTimes;
		public RepeatedInt_256 SuccessList;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetRankAwardRes";
		}
		public int CalculateSize()
		{
			var size=0;
			if(this.Ret!=0)
				size+=1+WireFormat.ComputeInt32Size(this.Ret);
			if(this.AwardTimes!=0)
				size+=1+WireFormat.ComputeInt32Size(this.AwardTimes);
			// An empty SuccessList adds nothing. Otherwise the container's count for tag 26 is the
			// whole cost of the field.
			if(this.SuccessList.GetCount()!=0)
				size+=this.SuccessList.CalculateSize(26);
			return size;
		}
		public void Clear()
		{
			if(this.Ret!=0)
				this.Ret=0;
			if(this.AwardTimes!=0)
				this.AwardTimes=0;
			this.SuccessList.Clear();
		}
		public void CopyFrom(ref CSGetRankAwardRes other)
		{
			this.Ret=other.Ret;
			this.AwardTimes=other.AwardTimes;
			this.SuccessList.CopyFrom(ref other.SuccessList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Ret!=0)
			{
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if(this.AwardTimes!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.AwardTimes);
			}
			if(this.SuccessList.GetCount()!=0)
				this.SuccessList.WriteTo(output,26);
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						Ret=input.ReadInt32();
						break;
					case 16:
						AwardTimes=input.ReadInt32();
						break;
					case 26:
						// Only the length-delimited form of field 3 is matched. Field 3 arriving
						// with another wire type goes to default and is skipped.
						SuccessList.ReadFrom(input,26);
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Ret : "+this.Ret+",");
			m.WriteLine("AwardTimes : "+this.AwardTimes+",");
			m.WriteLine("SuccessList : "+this.SuccessList+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSGetRankAwardRes> Parser=new StructMessageParser<CSGetRankAwardRes>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Request keyed by a 64-bit Uid (field 1) plus RealmId and GroupId (fields 2 and 3).
	/// </summary>
	public struct CSGetAllAwardRankReq:IStructMessage<CSGetAllAwardRankReq>
	{
		public const int SizeOf=16;
		public long Uid;
		public int RealmId;
		public int GroupId;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetAllAwardRankReq";
		}
		public int CalculateSize()
		{
			var size=0;
			// Uid is sized as a 64-bit varint. For example, 1000000 lies between 2^14 and 2^21, so
			// it takes 3 bytes plus 1 tag byte, 4 in all. A negative Uid takes 10 bytes.
			if(this.Uid!=0)
				size+=1+WireFormat.ComputeInt64Size(this.Uid);
			if(this.RealmId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.RealmId);
			if(this.GroupId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.GroupId);
			return size;
		}
		public void Clear()
		{
			if(this.Uid!=0)
				this.Uid=0;
			if(this.RealmId!=0)
				this.RealmId=0;
			if(this.GroupId!=0)
				this.GroupId=0;
		}
		public void CopyFrom(ref CSGetAllAwardRankReq other)
		{
			this.Uid=other.Uid;
			this.RealmId=other.RealmId;
			this.GroupId=other.GroupId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Uid!=0)
			{
				output.WriteTag(8);
				output.WriteInt64(this.Uid);
			}
			if(this.RealmId!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.RealmId);
			}
			if(this.GroupId!=0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.GroupId);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						// Uid is read as int64 to match WriteInt64. Reading it as int32 would
						// truncate values beyond 32 bits.
						Uid=input.ReadInt64();
						break;
					case 16:
						RealmId=input.ReadInt32();
						break;
					case 24:
						GroupId=input.ReadInt32();
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Uid : "+this.Uid+",");
			m.WriteLine("RealmId : "+this.RealmId+",");
			m.WriteLine("GroupId : "+this.GroupId+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSGetAllAwardRankReq> Parser=new StructMessageParser<CSGetAllAwardRankReq>();
	}
}
namespace ProtoCSStruct
{
	/// <summary>
	/// Response with the request's Uid, RealmId and GroupId under the same field numbers, plus
	/// RankList as field 4.
	/// </summary>
	public struct CSGetAllAwardRankRes:IStructMessage<CSGetAllAwardRankRes>
	{
		public const int SizeOf=536;
		public long Uid;
		public int RealmId;
		public int GroupId;
		public RepeatedInt_128 RankList;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGetAllAwardRankRes";
		}
		public int CalculateSize()
		{
			var size=0;
			if(this.Uid!=0)
				size+=1+WireFormat.ComputeInt64Size(this.Uid);
			if(this.RealmId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.RealmId);
			if(this.GroupId!=0)
				size+=1+WireFormat.ComputeInt32Size(this.GroupId);
			// Tag 34 is field 4 with wire type 2. An empty RankList contributes no bytes.
			if(this.RankList.GetCount()!=0)
				size+=this.RankList.CalculateSize(34);
			return size;
		}
		public void Clear()
		{
			if(this.Uid!=0)
				this.Uid=0;
			if(this.RealmId!=0)
				this.RealmId=0;
			if(this.GroupId!=0)
				this.GroupId=0;
			this.RankList.Clear();
		}
		public void CopyFrom(ref CSGetAllAwardRankRes other)
		{
			this.Uid=other.Uid;
			this.RealmId=other.RealmId;
			this.GroupId=other.GroupId;
			this.RankList.CopyFrom(ref other.RankList);
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(this.Uid!=0)
			{
				output.WriteTag(8);
				output.WriteInt64(this.Uid);
			}
			if(this.RealmId!=0)
			{
				output.WriteTag(16);
				output.WriteInt32(this.RealmId);
			}
			if(this.GroupId!=0)
			{
				output.WriteTag(24);
				output.WriteInt32(this.GroupId);
			}
			// RankList is written last, after the scalars, following field-number order.
			if(this.RankList.GetCount()!=0)
				this.RankList.WriteTo(output,34);
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while((tag=input.ReadTag())!=0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						Uid=input.ReadInt64();
						break;
					case 16:
						RealmId=input.ReadInt32();
						break;
					case 24:
						GroupId=input.ReadInt32();
						break;
					case 34:
						// The container decodes the entries. As elsewhere in this struct, the read
						// does not clear RankList first.
						RankList.ReadFrom(input,34);
						break;
				}
			}
		}
		public override string ToString()
		{
			var m=new MessageFormat();
			m.WriteLine("{");
			m.Indent();
			m.WriteLine("Uid : "+this.Uid+",");
			m.WriteLine("RealmId : "+this.RealmId+",");
			m.WriteLine("GroupId : "+this.GroupId+",");
			m.WriteLine("RankList : "+this.RankList+" }");
			m.Outdent();
			return m.ToString();
		}
		public static StructMessageParser<CSGetAllAwardRankRes> Parser=new StructMessageParser<CSGetAllAwardRankRes>();
	}
}
