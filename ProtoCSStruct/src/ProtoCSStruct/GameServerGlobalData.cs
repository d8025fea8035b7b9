/*
 * Keeps one int64, one int32 and one nested message in a fixed-layout struct and encodes them in
 * the protobuf wire format. CalculateSize and WriteTo both omit zero scalars and a nested message
 * whose size is zero, so they count and write the same fields. ReadFrom only overwrites the fields
 * whose tags appear and skips unknown tags. Call Clear before reusing an instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {
  #region Messages
  public struct GameServerGlobalData : IStructMessage<GameServerGlobalData> {
    #region Fields
		public const int SizeOf = 328; // NOLINT
		/// <summary>Value of the "DailyTime" field.</summary>
		public long DailyTime;
      // NOLINT

      /// <summary>Value of the "ShareFBGetPhoneCardNum" field.</summary>
		public int ShareFBGetPhoneCardNum;
      // NOLINT

      /// <summary>Value of the "MainlandActivityHeroInfo" field.</summary>
		public ProtoCSStruct.DBMainlandActivityHeroInfo MainlandActivityHeroInfo;
      // NOLINT

	public int StructSizeof() {
        return GameServerGlobalData.SizeOf;
    }

    public string GetName() {
        return "GameServerGlobalData";
    }

    #endregion
    #region Methods
	
	// 计算消息大小
	public int CalculateSize() {
      int size = 0;
		if (this.DailyTime != 0L) {
			// Tag 8 is field 1 with varint wire type, one byte. For example, DailyTime = 1000
			// needs a two-byte varint, so this adds 3.
			size += 1 + pb::WireFormat.ComputeInt64Size(this.DailyTime);
		}
		if (this.ShareFBGetPhoneCardNum != 0) {
			size += 1 + pb::WireFormat.ComputeInt32Size(this.ShareFBGetPhoneCardNum);
		}
		// The nested size is computed again for the length term and again in WriteTo, so it must
		// give the same result on every call between sizing and writing.
		if (this.MainlandActivityHeroInfo.CalculateSize() != 0) {
			int tmpsize = this.MainlandActivityHeroInfo.CalculateSize();
          	
			size += 1 + tmpsize + pb::WireFormat.ComputeLengthSize(tmpsize);
		}

      return size;
    }

	/// <summary>
    /// clear消息
    /// </summary>
    public void Clear()
    {
		// The checks only avoid a redundant store; every scalar ends at zero and the nested
		// message is reset through its own Clear.
		if (this.DailyTime != 0L) {
		    this.DailyTime = 0L;
        }
		if (this.ShareFBGetPhoneCardNum != 0) {
		    this.ShareFBGetPhoneCardNum = 0;
        }
		this.MainlandActivityHeroInfo.Clear();


    }

	/// <summary>
    /// 拷贝消息成员
    /// </summary>
    /// <param name="other">要拷贝的对象</param>
    public void CopyFrom(ref GameServerGlobalData other)
    {
		this.DailyTime = other.DailyTime;
		this.ShareFBGetPhoneCardNum = other.ShareFBGetPhoneCardNum;
        // The nested message copies through its own CopyFrom by ref, while the two scalars are
        // assigned directly.
        MainlandActivityHeroInfo.CopyFrom(ref other.MainlandActivityHeroInfo);
	}

	/// <summary>
    /// 序列化消息
    /// </summary>
    /// <param name="output">要写入消息的流。</param>
    public void WriteTo(pb::CodedOutputStream output)	{
		if (this.DailyTime != 0L) {
			output.WriteTag(8);
			output.WriteInt64(this.DailyTime);
		}
		if (this.ShareFBGetPhoneCardNum != 0) {
			output.WriteTag(16);
			output.WriteInt32(this.ShareFBGetPhoneCardNum);
		}
		if (this.MainlandActivityHeroInfo.CalculateSize() != 0) {
			output.WriteTag(26);
			// Tag 26 is field 3 with wire type 2. The length written here must equal the bytes
			// MainlandActivityHeroInfo.WriteTo produces.
			int tmp = this.MainlandActivityHeroInfo.CalculateSize();
			output.WriteLength(tmp);
			this.MainlandActivityHeroInfo.WriteTo(output);
		}
	}

	/// <summary>
    /// 反序列化消息
    /// </summary>
    /// <param name="input">要从其解析消息的流。</param>
    public void ReadFrom(pb::CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
			switch(tag) {
				default: {
					input.SkipLastField();
					break;
				}
				// Cases match full tags, so field 1 arriving with a wire type other than varint
				// does not match and is skipped by default.
				case 8: {
					this.DailyTime = input.ReadInt64();
					break;
				}
				case 16: {
					this.ShareFBGetPhoneCardNum = input.ReadInt32();
					break;
				}
				case 26: {
          			int length = input.ReadLength();
                      // Reading is bounded by the length prefix, so the nested loop ends at its
                      // own boundary instead of eating following outer fields.
                      int oldLimit = input.PushLimit(length);

					this.MainlandActivityHeroInfo.ReadFrom(input);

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
			}
		}
	}

	// 将消息转换为string
	public override string ToString()	{
		// Opens with a brace line and indents the field lines; the nested message's text comes
		// from its own ToString.
		pb::MessageFormat messageFormat = new pb::MessageFormat();
		messageFormat.WriteLine("{");
		messageFormat.Indent();
		
		 messageFormat.WriteLine("DailyTime : " + this.DailyTime.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("ShareFBGetPhoneCardNum : " + this.ShareFBGetPhoneCardNum.ToString() + ",");
		 
		 
		 messageFormat.WriteLine("MainlandActivityHeroInfo : " + this.MainlandActivityHeroInfo.ToString());

		messageFormat.Outdent();
      return messageFormat.ToString();
	}
    #endregion
	
	public static StructMessageParser<GameServerGlobalData> Parser = new StructMessageParser<GameServerGlobalData>();
  }
  #endregion
}
#endregion Designer generated code
