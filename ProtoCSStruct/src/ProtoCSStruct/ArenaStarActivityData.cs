/*
 * Keeps an activity record as a fixed-layout struct and converts it to and from the protobuf wire
 * format. CalculateSize and WriteTo both walk the five fields in field-number order and skip any
 * field that is zero, empty, or a nested message of size zero. This keeps the byte count and the
 * bytes written in agreement. ReadFrom loops over tags until ReadTag returns 0 and assigns only
 * the fields it meets, so a reused instance keeps old values for absent fields unless Clear runs
 * first. The nested Base and the repeated CurGetGridRewardIds do each step through their own
 * matching methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {
  #region Messages
  public struct ArenaStarActivityData : IStructMessage<ArenaStarActivityData> {
    #region Fields
		/// <summary>
		/// StructSizeof returns this constant unchanged; nothing in this struct computes it from
		/// the fields.
		/// </summary>
		public const int SizeOf = 312; // NOLINT
		/// <summary>Value of the "Base" field.</summary>
		public ProtoCSStruct.ActivityNewBaseData Base;
      // NOLINT

      /// <summary>Value of the "CurGetArenaStarRewardTimes" field.</summary>
		public int CurGetArenaStarRewardTimes;
      // NOLINT

      /// <summary>Value of the "CurArenaStarVictoryTimes" field.</summary>
		public int CurArenaStarVictoryTimes;
      // NOLINT

      /// <summary>Value of the "CurGetGridRewardIds" field.</summary>
		public RepeatedInt_64 CurGetGridRewardIds;
      // NOLINT

      /// <summary>Value of the "CurStage" field.</summary>
		public int CurStage;
      // NOLINT

	public int StructSizeof() {
        return ArenaStarActivityData.SizeOf;
    }

    public string GetName() {
        return "ArenaStarActivityData";
    }

    #endregion
    #region Methods
	
	// 计算消息大小
	public int CalculateSize() {
      int size = 0;
		// The 1 is the single tag byte 10 (field 1, wire type 2). For example, a Base that encodes
		// to 20 bytes needs a one-byte length prefix, so it adds 1 + 20 + 1 = 22.
		if (this.Base.CalculateSize() != 0) {
			int tmpsize = this.Base.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}
		if (this.CurGetArenaStarRewardTimes != 0) {
			// Varint field: a value of 300 takes two bytes, so this term adds 1 + 2 = 3, and a
			// zero value adds nothing.
			size += 1 + pb::WireFormat.ComputeInt32Size(this.CurGetArenaStarRewardTimes);
		}
		if (this.CurArenaStarVictoryTimes != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.CurArenaStarVictoryTimes);
		}
		if (this.CurGetGridRewardIds.GetCount() != 0) {
              	// No tag byte is added here. The tag 34 (field 4, wire type 2) is passed to the
              	// repeated field's own CalculateSize, the same tag WriteTo passes to its WriteTo.
              	size += this.CurGetGridRewardIds.CalculateSize(pb::WireFormat.MakeTag(4, pb::WireFormat.WireType.LengthDelimited));
            }
		if (this.CurStage != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.CurStage);
		}

      return size;
    }

	/// <summary>
    /// clear消息
    /// </summary>
    public void Clear()
    {
		// The zero checks only skip a store, so the result matches assigning 0 outright. Nested
		// and repeated members reset through their own Clear.
		this.Base.Clear();
		if (this.CurGetArenaStarRewardTimes != 0) {
		    this.CurGetArenaStarRewardTimes = 0;
        }
		if (this.CurArenaStarVictoryTimes != 0) {
		    this.CurArenaStarVictoryTimes = 0;
        }
		this.CurGetGridRewardIds.Clear();
		if (this.CurStage != 0) {
		    this.CurStage = 0;
        }


    }

	/// <summary>
    /// 拷贝消息成员
    /// </summary>
    /// <param name="other">要拷贝的对象</param>
    public void CopyFrom(ref ArenaStarActivityData other)
    {
        // Nested and repeated members copy through their own CopyFrom, taking the source by ref so
        // the argument struct is not copied. Scalars are plain assignments.
        Base.CopyFrom(ref other.Base);
		this.CurGetArenaStarRewardTimes = other.CurGetArenaStarRewardTimes;
		this.CurArenaStarVictoryTimes = other.CurArenaStarVictoryTimes;
        this.CurGetGridRewardIds.CopyFrom(ref other.CurGetGridRewardIds);
		this.CurStage = other.CurStage;
	}

	/// <summary>
    /// 序列化消息
    /// </summary>
    /// <param name="output">要写入消息的流。</param>
    public void WriteTo(pb::CodedOutputStream output)	{
		if (this.Base.CalculateSize() != 0) {
			// The length prefix comes from the same CalculateSize used in the test. Base.WriteTo
			// must emit exactly that many bytes, or the reader's limit check for tag 10 fails.
			output.WriteTag(10);
			int subSize = this.Base.CalculateSize();
			output.WriteLength(subSize);
			this.Base.WriteTo(output);
		}
		if (this.CurGetArenaStarRewardTimes != 0) {
			output.WriteTag(16);
			output.WriteInt32(this.CurGetArenaStarRewardTimes);
		}
		if (this.CurArenaStarVictoryTimes != 0) {
			output.WriteTag(24);
			output.WriteInt32(this.CurArenaStarVictoryTimes);
		}
		if (this.CurGetGridRewardIds.GetCount() != 0) {
              	this.CurGetGridRewardIds.WriteTo(output, pb::WireFormat.MakeTag(4, pb::WireFormat.WireType.LengthDelimited));
            }
		if (this.CurStage != 0) {
			output.WriteTag(40);
			output.WriteInt32(this.CurStage);
		}
	}

	/// <summary>
    /// 反序列化消息
    /// </summary>
    /// <param name="input">要从其解析消息的流。</param>
    public void ReadFrom(pb::CodedInputStream input) {
		uint tag;
		// A tag is field number shifted left three bits, OR the wire type. Any tag not listed
		// reaches default and is skipped, and the cases match regardless of the order in which
		// fields arrive.
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default: {
					input.SkipLastField();
					break;
				}
				case 10: {
          			int length = input.ReadLength();
                      // The limit confines Base.ReadFrom to its length prefix, so the nested tag
                      // loop stops at the sub-message end instead of consuming the outer fields.
                      int oldLimit = input.PushLimit(length);

					this.Base.ReadFrom(input);

            		///check inputStream finish limit
                  	input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                  if (!input.ReachedLimit) {
                        throw pb::InvalidProtocolBufferException.TruncatedMessage();
                    }
                            // Stop limiting ourselves.
                    input.PopLimit(oldLimit);
					break;
				}
				case 16: {
					this.CurGetArenaStarRewardTimes = input.ReadInt32();
					break;
				}
				case 24: {
					this.CurArenaStarVictoryTimes = input.ReadInt32();
					break;
				}
				case 34: {
					this.CurGetGridRewardIds.ReadFrom(input, pb::WireFormat.MakeTag(4, pb::WireFormat.WireType.LengthDelimited));
					break;
				}
				case 40: {
					this.CurStage = input.ReadInt32();
					break;
				}
			}
		}
	}

	// 将消息转换为string
	public override string ToString()	{
		pb::MessageFormat messageFormat = new pb::MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		
		 // Nested messages print with no trailing comma, and the last scalar line carries the
		 // closing brace of the outer object.
		 messageFormat.WriteLine("Base : " + this.Base.ToString());
		 
		 
		 messageFormat.WriteLine("CurGetArenaStarRewardTimes : " + this.CurGetArenaStarRewardTimes.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("CurArenaStarVictoryTimes : " + this.CurArenaStarVictoryTimes.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("CurGetGridRewardIds : " + this.CurGetGridRewardIds.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("CurStage : " + this.CurStage.ToString() + " }");

		messageFormat.Outdent();
      return messageFormat.ToString();
	}
    #endregion
	
	public static StructMessageParser<ArenaStarActivityData> Parser = new StructMessageParser<ArenaStarActivityData>();
  }
  #endregion
}
#endregion Designer generated code
