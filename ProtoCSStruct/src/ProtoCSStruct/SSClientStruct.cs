/*
 * Defines value-type message structs that encode and decode the protocol buffers wire format
 * through CodedOutputStream and CodedInputStream, each implementing IStructMessage in the same
 * way. CalculateSize adds up the tag, length and value bytes of every field that differs from its
 * default. WriteTo emits those same fields, under the same conditions and in field-number order,
 * so the two must change together. ReadFrom loops over incoming tags, assigns the matching field
 * and skips unknown ones. Nested messages, fixed strings and repeated containers delegate all five
 * operations to their own methods, while ToString renders through MessageFormat and a static
 * Parser is held per type.
 */
using System;
using ProtoCSStruct;
namespace ProtoCSStruct
{
	/// <summary>
	/// Response carrying a notice type enum as field 1 and a nested CSSysNotice message as field 2.
	/// </summary>
	public struct CSQuerySysUpNoticeRes : IStructMessage<CSQuerySysUpNoticeRes>
	{
	    /// <summary>
	    /// Fixed value returned by StructSizeof. It is unrelated to the variable encoded length
	    /// that CalculateSize reports.
	    /// </summary>
	    public const int SizeOf = 8800;
		public NoticeType Noticetype;
		public CSSysNotice Uppotice;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        /// <summary>
        /// Returns the literal type name, so renaming the struct does not change it.
        /// </summary>
        public string GetName()
        {
            return "CSQuerySysUpNoticeRes";
        }

        /// <summary>
        /// Each present field costs one tag byte, since field numbers 1 and 2 fit in a single-byte
        /// tag, plus its payload. NoticeType.Popup is treated as the default and contributes
        /// nothing.
        /// </summary>
        public int CalculateSize()
        {
          var size = 0;
		  
		    if (Noticetype != NoticeType.Popup) {
			    // The enum is sized as a varint of its int value. A value of 3, for example, takes
			    // 1 byte, so the field adds 2.
			    size += 1 + WireFormat.ComputeEnumSize((int)Noticetype);
            }

		    // A nested message whose own size is 0 is left out entirely, so an all-default notice
		    // produces no bytes. Example: a subSize of 200 needs a 2-byte length varint, so the
		    // field adds 1 + 200 + 2 = 203.
		    if (Uppotice.CalculateSize() != 0) {
                int subSize = Uppotice.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            return size;
        }
        
		/// <summary>
		/// Resets Noticetype to Popup, the same value that CalculateSize and WriteTo skip, and
		/// clears the nested notice in place.
		/// </summary>
		public void Clear() 
		{		
		    if (Noticetype != NoticeType.Popup) {
                Noticetype = NoticeType.Popup;
            }

            Uppotice.Clear();
			
		}
		
		/// <summary>
		/// The enum is copied by value, and the nested struct is copied through its own CopyFrom,
		/// field by field.
		/// </summary>
		public void CopyFrom(ref CSQuerySysUpNoticeRes other) 
		{
            Noticetype = other.Noticetype;
            Uppotice.CopyFrom(ref other.Uppotice);
		}

        /// <summary>
        /// Must write exactly the bytes CalculateSize counted, under identical conditions, or a
        /// buffer sized from CalculateSize will not match the output.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Noticetype != NoticeType.Popup) {
			    // Tag 8 is (field 1 << 3) | wire type 0 (varint).
			    output.WriteTag(8);
                output.WriteEnum((int)Noticetype);
            }

		    if (Uppotice.CalculateSize() != 0) {
			    // Tag 18 is (field 2 << 3) | wire type 2 (length-delimited). The length prefix
			    // must come before the payload, which is why the nested size is computed before
			    // the nested WriteTo runs.
			    output.WriteTag(18);
                int subSize = Uppotice.CalculateSize();
                output.WriteLength(subSize);
                Uppotice.WriteTo(output);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 and assigns only the fields it meets. Fields absent
        /// from the input keep whatever the struct held before, so a reused struct should be
        /// cleared first. A field number that appears twice leaves the later value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						// The integer is cast straight to the enum, so a number with no declared
						// member is kept as-is.
						Noticetype = (NoticeType)input.ReadEnum();
						break;
					}
					case 18: {
						// Reads the length prefix, then PushLimit caps reading at that many bytes
						// so the nested ReadFrom loop ends at the sub-message boundary. If the
						// nested read stops short of the limit, a truncated-message exception is
						// thrown. PopLimit runs last so the checks apply to the nested limit and
						// the outer limit is restored only afterward.
						int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Uppotice.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
						break;
					}
                default:
                {
                    // Tags not listed above are skipped, so input that carries field numbers this
                    // struct does not define can still be read.
                    input.SkipLastField();
                    break;
                }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			// Prints the enum name followed by its number in parentheses, so a member named X with
			// value 2 prints as "X(2)".
			mf.WriteLine("Noticetype : " + Noticetype.ToString() + "(" + ((int)Noticetype).ToString() + "),");
			mf.WriteLine("Uppotice : " + Uppotice.ToString());

            mf.Outdent();
            return mf.ToString();
        }

        /// <summary>
        /// One parser instance shared by all users of this struct type.
        /// </summary>
        public static StructMessageParser<CSQuerySysUpNoticeRes> Parser = new StructMessageParser<CSQuerySysUpNoticeRes>();


	}

	/// <summary>
	/// Message with a fixed-capacity string as field 1 and an int as field 2.
	/// </summary>
	public struct CSSurveyInfo : IStructMessage<CSSurveyInfo>
	{
	    public const int SizeOf = 528;
		public FixedStructString256 SurveyUrl;
		public int PassMainlandId;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSSurveyInfo";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // The string counts only when its Length is nonzero. The parent adds the tag byte and
		    // the length prefix to the payload size, so a 40-byte payload gives 1 + 1 + 40 = 42.
		    if (SurveyUrl.Length != 0) {
                int subSize = SurveyUrl.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

		    if (PassMainlandId != 0) {
			    // An int32 is sized as a varint. Values 0 through 127 take 1 byte, and negative
			    // values are sign-extended to 10 bytes, so -1 makes the field 1 + 10 = 11 bytes.
			    size += 1 + WireFormat.ComputeInt32Size(PassMainlandId);
            }

            return size;
        }
        
		public void Clear() 
		{		
            // The string is cleared through its own Clear, and the int is reset to 0, its omitted
            // default.
            SurveyUrl.Clear();
		  
		    if (PassMainlandId != 0) {
                PassMainlandId = 0;
            }
			
		}
		
		public void CopyFrom(ref CSSurveyInfo other) 
		{
            SurveyUrl.CopyFrom(ref other.SurveyUrl);
            PassMainlandId = other.PassMainlandId;
		}

        public void WriteTo(CodedOutputStream output)
        {
		    if (SurveyUrl.Length != 0) {
			    // Tag 10 is field 1 with wire type 2. Only the tag is written here, and
			    // SurveyUrl.WriteTo writes the rest of the field.
			    output.WriteTag(10);
                SurveyUrl.WriteTo(output);
            }
		  
		    if (PassMainlandId != 0) {
			    // Tag 16 is field 2 with wire type 0.
			    output.WriteTag(16);
                output.WriteInt32(PassMainlandId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 10: {
                        // Any exception from the string read is rethrown as
                        // InvalidProtocolBufferException naming CSSurveyInfo.SurveyUrl. Only the
                        // original message text is carried over, not the exception object.
                        try {
						    SurveyUrl.ReadFrom(input);                            
                        }
                        catch(Exception e) {                        
						    throw new InvalidProtocolBufferException("proto message string field [CSSurveyInfo.SurveyUrl] parse error, " + e.Message);
                        }
						break;
					}
					case 16: {
						PassMainlandId = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("SurveyUrl : \"" + SurveyUrl.ToString() + "\",");
			mf.WriteLine("PassMainlandId : " + PassMainlandId.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSSurveyInfo> Parser = new StructMessageParser<CSSurveyInfo>();


	}

	/// <summary>
	/// Request with no fields: it always encodes to zero bytes.
	/// </summary>
	public struct CSQuerySurveyReq : IStructMessage<CSQuerySurveyReq>
	{
	    public const int SizeOf = 8;

		public int StructSizeof()
		{
		    // Returns the literal 8, which equals SizeOf, so the two values must be kept in step
		    // by hand.
		    return 8;
		}

        public string GetName()
        {
            return "CSQuerySurveyReq";
        }

        public int CalculateSize()
        {
          // With no fields, the size is always 0 and the message body is empty on the wire.
          var size = 0;
		  

            return size;
        }
        
		public void Clear() 
		{		
			
		}
		
		public void CopyFrom(ref CSQuerySurveyReq other) 
		{
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Every tag falls to the default branch, so this loop only consumes and discards
            // input.
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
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
            MessageFormat mf = new MessageFormat();
            // Renders as "{ }" on one line, with no Indent or Outdent because there is nothing to
            // list.
            mf.WriteLine("{ }");

            return mf.ToString();
        }

        public static StructMessageParser<CSQuerySurveyReq> Parser = new StructMessageParser<CSQuerySurveyReq>();


	}

	/// <summary>
	/// Response holding a repeated CSSurveyInfo container under field 1.
	/// </summary>
	public struct CSQuerySurveyRes : IStructMessage<CSQuerySurveyRes>
	{
	    public const int SizeOf = 2120;
		public RepeatedCSSurveyInfo_4 SurveyInfo;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSQuerySurveyRes";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // An empty container adds nothing. Otherwise tag 10 (field 1, length-delimited) is
		    // handed to the container, and its result is the field's whole contribution.
		    if (SurveyInfo.GetCount() != 0) {
                size += SurveyInfo.CalculateSize(10);
            }

            return size;
        }
        
		public void Clear() 
		{		
            SurveyInfo.Clear();
			
		}
		
		public void CopyFrom(ref CSQuerySurveyRes other) 
		{
            SurveyInfo.CopyFrom(ref other.SurveyInfo);
		}

        public void WriteTo(CodedOutputStream output)
        {
		    if (SurveyInfo.GetCount() != 0) {
                // Uses the same tag value as the sizing call, so written bytes match the computed
                // size.
                SurveyInfo.WriteTo(output, 10);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 10: {
                        // Every tag-10 entry is routed to the container, along with the tag value
                        // itself.
                        SurveyInfo.ReadFrom(input, 10);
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("SurveyInfo : " + SurveyInfo.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSQuerySurveyRes> Parser = new StructMessageParser<CSQuerySurveyRes>();


	}

	/// <summary>
	/// Request with one int field, the new frame id, as field 1.
	/// </summary>
	public struct CSChangeIconFrameReq : IStructMessage<CSChangeIconFrameReq>
	{
	    public const int SizeOf = 8;
		public int NewIconFrameId;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSChangeIconFrameReq";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    if (NewIconFrameId != 0) {
			    // Example: 300 encodes as a 2-byte varint, so the field takes 3 bytes, while 0 is
			    // omitted and leaves the message empty.
			    size += 1 + WireFormat.ComputeInt32Size(NewIconFrameId);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (NewIconFrameId != 0) {
                NewIconFrameId = 0;
            }
			
		}
		
		public void CopyFrom(ref CSChangeIconFrameReq other) 
		{
            NewIconFrameId = other.NewIconFrameId;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (NewIconFrameId != 0) {
			    // Tag 8 is field 1 varint, which matches the case read in ReadFrom.
			    output.WriteTag(8);
                output.WriteInt32(NewIconFrameId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						NewIconFrameId = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("NewIconFrameId : " + NewIconFrameId.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSChangeIconFrameReq> Parser = new StructMessageParser<CSChangeIconFrameReq>();


	}

	/// <summary>
	/// Response with an error code enum as field 1 and an int as field 2.
	/// </summary>
	public struct CSChangeIconFrameRes : IStructMessage<CSChangeIconFrameRes>
	{
	    public const int SizeOf = 8;
		public CSErrCode Ret;
		public int NewIconFrameId;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSChangeIconFrameRes";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // CSErrCode.None is the default and is not sized or written. A response with None and
		    // a frame id of 0 therefore encodes to zero bytes.
		    if (Ret != CSErrCode.None) {
			    size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }

		    if (NewIconFrameId != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(NewIconFrameId);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    // Resets Ret to None, the same default that WriteTo omits.
		    if (Ret != CSErrCode.None) {
                Ret = CSErrCode.None;
            }

		    if (NewIconFrameId != 0) {
                NewIconFrameId = 0;
            }
			
		}
		
		public void CopyFrom(ref CSChangeIconFrameRes other) 
		{
            Ret = other.Ret;
            NewIconFrameId = other.NewIconFrameId;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Ret != CSErrCode.None) {
			    output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }

		    if (NewIconFrameId != 0) {
			    output.WriteTag(16);
                output.WriteInt32(NewIconFrameId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						// Error codes not declared in CSErrCode survive the cast as raw numbers.
						Ret = (CSErrCode)input.ReadEnum();
						break;
					}
					case 16: {
						NewIconFrameId = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
			mf.WriteLine("NewIconFrameId : " + NewIconFrameId.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSChangeIconFrameRes> Parser = new StructMessageParser<CSChangeIconFrameRes>();


	}

	/// <summary>
	/// Request with two int fields, Id as field 1 and RewardIndex as field 2.
	/// </summary>
	public struct CSActivityGetRewardReq : IStructMessage<CSActivityGetRewardReq>
	{
	    public const int SizeOf = 8;
		public int Id;
		public int RewardIndex;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSActivityGetRewardReq";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // Example: with Id 5 and RewardIndex 0, only Id counts, giving 1 tag byte + 1 value
		    // byte = 2.
		    if (Id != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(Id);
            }

		    if (RewardIndex != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(RewardIndex);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (Id != 0) {
                Id = 0;
            }

		    if (RewardIndex != 0) {
                RewardIndex = 0;
            }
			
		}
		
		public void CopyFrom(ref CSActivityGetRewardReq other) 
		{
            Id = other.Id;
            RewardIndex = other.RewardIndex;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Id != 0) {
			    output.WriteTag(8);
                output.WriteInt32(Id);
            }

		    if (RewardIndex != 0) {
			    output.WriteTag(16);
                output.WriteInt32(RewardIndex);
            }
        }

        /// <summary>
        /// Assigns only tags 8 and 16, and any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 16: {
						RewardIndex = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("Id : " + Id.ToString() + ",");
			mf.WriteLine("RewardIndex : " + RewardIndex.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityGetRewardReq> Parser = new StructMessageParser<CSActivityGetRewardReq>();


	}

	/// <summary>
	/// Response with three int fields numbered 1 to 3. Here Ret is a plain int, so 0 rather than an
	/// enum member is the omitted default.
	/// </summary>
	public struct CSActivityGetRewardRes : IStructMessage<CSActivityGetRewardRes>
	{
	    public const int SizeOf = 16;
		public int Ret;
		public int Id;
		public int RewardIndex;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSActivityGetRewardRes";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // Each of the three fields is independent: a zero value is omitted, and a nonzero
		    // value costs 1 tag byte plus its varint length.
		    if (Ret != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

		    if (Id != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(Id);
            }

		    if (RewardIndex != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(RewardIndex);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (Ret != 0) {
                Ret = 0;
            }

		    if (Id != 0) {
                Id = 0;
            }

		    if (RewardIndex != 0) {
                RewardIndex = 0;
            }
			
		}
		
		public void CopyFrom(ref CSActivityGetRewardRes other) 
		{
            Ret = other.Ret;
            Id = other.Id;
            RewardIndex = other.RewardIndex;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Ret != 0) {
			    output.WriteTag(8);
                output.WriteInt32(Ret);
            }

		    if (Id != 0) {
			    output.WriteTag(16);
                output.WriteInt32(Id);
            }

		    if (RewardIndex != 0) {
			    // Tag 24 is (field 3 << 3) | 0, a varint.
			    output.WriteTag(24);
                output.WriteInt32(RewardIndex);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						Id = input.ReadInt32();
						break;
					}
					case 24: {
						RewardIndex = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("Id : " + Id.ToString() + ",");
			mf.WriteLine("RewardIndex : " + RewardIndex.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityGetRewardRes> Parser = new StructMessageParser<CSActivityGetRewardRes>();


	}

	/// <summary>
	/// Same field numbers and types as CSActivityGetRewardReq, so both produce identical bytes for
	/// equal values.
	/// </summary>
	public struct CSActivityFinishRewardByClient : IStructMessage<CSActivityFinishRewardByClient>
	{
	    public const int SizeOf = 8;
		public int Id;
		public int RewardIndex;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSActivityFinishRewardByClient";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    if (Id != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(Id);
            }

		    if (RewardIndex != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(RewardIndex);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (Id != 0) {
                Id = 0;
            }

		    if (RewardIndex != 0) {
                RewardIndex = 0;
            }
			
		}
		
		public void CopyFrom(ref CSActivityFinishRewardByClient other) 
		{
            Id = other.Id;
            RewardIndex = other.RewardIndex;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Id != 0) {
			    output.WriteTag(8);
                output.WriteInt32(Id);
            }

		    if (RewardIndex != 0) {
			    output.WriteTag(16);
                output.WriteInt32(RewardIndex);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						Id = input.ReadInt32();
						break;
					}
					case 16: {
						RewardIndex = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("Id : " + Id.ToString() + ",");
			mf.WriteLine("RewardIndex : " + RewardIndex.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityFinishRewardByClient> Parser = new StructMessageParser<CSActivityFinishRewardByClient>();


	}

	/// <summary>
	/// Notification with six int fields numbered 1 to 6, whose tags are the field number shifted
	/// left by 3: 8, 16, 24, 32, 40, 48.
	/// </summary>
	public struct CSActivityDrawResultNotify : IStructMessage<CSActivityDrawResultNotify>
	{
	    public const int SizeOf = 24;
		public int ActivityId;
		public int ActivityRewardIndex;
		public int DrawId;
		public int DrawResultItemIndex;
		public int LinkNextActRewardDouble;
		public int GetDoubleRewardThisTime;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSActivityDrawResultNotify";
        }

        /// <summary>
        /// All fields zero gives 0 bytes. Each field is at most 1 tag byte plus a 10-byte varint
        /// for a negative value, so the total never exceeds 66.
        /// </summary>
        public int CalculateSize()
        {
          var size = 0;
		  
		    if (ActivityId != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(ActivityId);
            }

		    if (ActivityRewardIndex != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(ActivityRewardIndex);
            }

		    if (DrawId != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(DrawId);
            }

		    if (DrawResultItemIndex != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(DrawResultItemIndex);
            }

		    if (LinkNextActRewardDouble != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(LinkNextActRewardDouble);
            }

		    if (GetDoubleRewardThisTime != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(GetDoubleRewardThisTime);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    // Each field is reset to 0, the value that CalculateSize and WriteTo skip.
		    if (ActivityId != 0) {
                ActivityId = 0;
            }

		    if (ActivityRewardIndex != 0) {
                ActivityRewardIndex = 0;
            }

		    if (DrawId != 0) {
                DrawId = 0;
            }

		    if (DrawResultItemIndex != 0) {
                DrawResultItemIndex = 0;
            }

		    if (LinkNextActRewardDouble != 0) {
                LinkNextActRewardDouble = 0;
            }

		    if (GetDoubleRewardThisTime != 0) {
                GetDoubleRewardThisTime = 0;
            }
			
		}
		
		public void CopyFrom(ref CSActivityDrawResultNotify other) 
		{
            ActivityId = other.ActivityId;
            ActivityRewardIndex = other.ActivityRewardIndex;
            DrawId = other.DrawId;
            DrawResultItemIndex = other.DrawResultItemIndex;
            LinkNextActRewardDouble = other.LinkNextActRewardDouble;
            GetDoubleRewardThisTime = other.GetDoubleRewardThisTime;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (ActivityId != 0) {
			    output.WriteTag(8);
                output.WriteInt32(ActivityId);
            }

		    if (ActivityRewardIndex != 0) {
			    output.WriteTag(16);
                output.WriteInt32(ActivityRewardIndex);
            }

		    if (DrawId != 0) {
			    output.WriteTag(24);
                output.WriteInt32(DrawId);
            }

		    if (DrawResultItemIndex != 0) {
			    // Tag 32 is field 4, 40 is field 5 and 48 is field 6, all with wire type 0.
			    output.WriteTag(32);
                output.WriteInt32(DrawResultItemIndex);
            }

		    if (LinkNextActRewardDouble != 0) {
			    output.WriteTag(40);
                output.WriteInt32(LinkNextActRewardDouble);
            }

		    if (GetDoubleRewardThisTime != 0) {
			    output.WriteTag(48);
                output.WriteInt32(GetDoubleRewardThisTime);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // A tag matching none of the six cases is skipped without changing any field.
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						ActivityId = input.ReadInt32();
						break;
					}
					case 16: {
						ActivityRewardIndex = input.ReadInt32();
						break;
					}
					case 24: {
						DrawId = input.ReadInt32();
						break;
					}
					case 32: {
						DrawResultItemIndex = input.ReadInt32();
						break;
					}
					case 40: {
						LinkNextActRewardDouble = input.ReadInt32();
						break;
					}
					case 48: {
						GetDoubleRewardThisTime = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("ActivityId : " + ActivityId.ToString() + ",");
			mf.WriteLine("ActivityRewardIndex : " + ActivityRewardIndex.ToString() + ",");
			mf.WriteLine("DrawId : " + DrawId.ToString() + ",");
			mf.WriteLine("DrawResultItemIndex : " + DrawResultItemIndex.ToString() + ",");
			mf.WriteLine("LinkNextActRewardDouble : " + LinkNextActRewardDouble.ToString() + ",");
			mf.WriteLine("GetDoubleRewardThisTime : " + GetDoubleRewardThisTime.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityDrawResultNotify> Parser = new StructMessageParser<CSActivityDrawResultNotify>();


	}

	/// <summary>
	/// Notification carrying only an int as field 1.
	/// </summary>
	public struct CSActivityDeleteNotify : IStructMessage<CSActivityDeleteNotify>
	{
	    public const int SizeOf = 8;
		public int ActivityId;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSActivityDeleteNotify";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // A zero ActivityId yields an empty message.
		    if (ActivityId != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(ActivityId);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (ActivityId != 0) {
                ActivityId = 0;
            }
			
		}
		
		public void CopyFrom(ref CSActivityDeleteNotify other) 
		{
            ActivityId = other.ActivityId;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (ActivityId != 0) {
			    output.WriteTag(8);
                output.WriteInt32(ActivityId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						ActivityId = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("ActivityId : " + ActivityId.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityDeleteNotify> Parser = new StructMessageParser<CSActivityDeleteNotify>();


	}

	/// <summary>
	/// Notification wrapping one nested DBActivityOne message as field 1.
	/// </summary>
	public struct CSActivityChgNotify : IStructMessage<CSActivityChgNotify>
	{
	    public const int SizeOf = 96;
		public DBActivityOne ChgActivity;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSActivityChgNotify";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // An all-default nested message has size 0 and is omitted. Otherwise the field adds a
		    // tag byte, a length varint and the payload.
		    if (ChgActivity.CalculateSize() != 0) {
                int subSize = ChgActivity.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            return size;
        }
        
		public void Clear() 
		{		
            ChgActivity.Clear();
			
		}
		
		public void CopyFrom(ref CSActivityChgNotify other) 
		{
            ChgActivity.CopyFrom(ref other.ChgActivity);
		}

        public void WriteTo(CodedOutputStream output)
        {
		    if (ChgActivity.CalculateSize() != 0) {
			    // Tag 10 is field 1 with wire type 2. The length is written before the nested
			    // payload so the reader can bound it.
			    output.WriteTag(10);
                int subSize = ChgActivity.CalculateSize();
                output.WriteLength(subSize);
                ChgActivity.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 10: {
						// Same bounded nested read as in CSQuerySysUpNoticeRes: push the limit,
						// read, verify the limit was reached, then pop.
						int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        ChgActivity.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("ChgActivity : " + ChgActivity.ToString());

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityChgNotify> Parser = new StructMessageParser<CSActivityChgNotify>();


	}

	/// <summary>
	/// Request with no fields, always encoding to zero bytes and skipping anything it reads.
	/// </summary>
	public struct CSActivityFocusFacebookReq : IStructMessage<CSActivityFocusFacebookReq>
	{
	    public const int SizeOf = 8;

		public int StructSizeof()
		{
		    return 8;
		}

        public string GetName()
        {
            return "CSActivityFocusFacebookReq";
        }

        public int CalculateSize()
        {
          var size = 0;
		  

            return size;
        }
        
		public void Clear() 
		{		
			
		}
		
		public void CopyFrom(ref CSActivityFocusFacebookReq other) 
		{
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{ }");

            return mf.ToString();
        }

        public static StructMessageParser<CSActivityFocusFacebookReq> Parser = new StructMessageParser<CSActivityFocusFacebookReq>();


	}

	/// <summary>
	/// Response with an int as field 1 and a long as field 2.
	/// </summary>
	public struct CSActivityFocusFacebookRes : IStructMessage<CSActivityFocusFacebookRes>
	{
	    public const int SizeOf = 16;
		public int Ret;
		public long FocusFacebookTime;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSActivityFocusFacebookRes";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    if (Ret != 0) {
			    size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

		    if (FocusFacebookTime != 0L) {
			    // The long is sized as an int64 varint of up to 10 bytes. For example, 1000 takes
			    // 2 bytes, so the field adds 3.
			    size += 1 + WireFormat.ComputeInt64Size(FocusFacebookTime);
            }

            return size;
        }
        
		public void Clear() 
		{		
		  
		    if (Ret != 0) {
                Ret = 0;
            }

		    if (FocusFacebookTime != 0L) {
                FocusFacebookTime = 0L;
            }
			
		}
		
		public void CopyFrom(ref CSActivityFocusFacebookRes other) 
		{
            Ret = other.Ret;
            FocusFacebookTime = other.FocusFacebookTime;
		}

        public void WriteTo(CodedOutputStream output)
        {
		  
		    if (Ret != 0) {
			    output.WriteTag(8);
                output.WriteInt32(Ret);
            }

		    if (FocusFacebookTime != 0L) {
			    output.WriteTag(16);
                // Tag 16 is field 2 varint, and ReadFrom pairs it with ReadInt64 so values beyond
                // int range are kept.
                output.WriteInt64(FocusFacebookTime);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						FocusFacebookTime = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("FocusFacebookTime : " + FocusFacebookTime.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSActivityFocusFacebookRes> Parser = new StructMessageParser<CSActivityFocusFacebookRes>();


	}

	/// <summary>
	/// Request with a fixed-capacity string as field 1 and a repeated fixed-string container as
	/// field 2.
	/// </summary>
	public struct CSCommonDynamicReq : IStructMessage<CSCommonDynamicReq>
	{
	    public const int SizeOf = 2256;
		public FixedStructString32 Cmd;
		public RepeatedFixedStructString64_16 Params;

		public int StructSizeof()
		{
		    return SizeOf;
		}

        public string GetName()
        {
            return "CSCommonDynamicReq";
        }

        public int CalculateSize()
        {
          var size = 0;
		  
		    // The command string counts only when nonempty. The parent adds the tag byte and the
		    // length prefix to the string's payload size.
		    if (Cmd.Length != 0) {
                int subSize = Cmd.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

		    if (Params.GetCount() != 0) {
                // Tag 18 is (field 2 << 3) | 2, and it is handed to the container for sizing all
                // entries.
                size += Params.CalculateSize(18);
            }

            return size;
        }
        
		public void Clear() 
		{		
            Cmd.Clear();
            Params.Clear();
			
		}
		
		public void CopyFrom(ref CSCommonDynamicReq other) 
		{
            Cmd.CopyFrom(ref other.Cmd);
            Params.CopyFrom(ref other.Params);
		}

        public void WriteTo(CodedOutputStream output)
        {
		    if (Cmd.Length != 0) {
			    output.WriteTag(10);
                Cmd.WriteTo(output);
            }

		    if (Params.GetCount() != 0) {
                // The same tag 18 is passed for writing, keeping the output in line with the size
                // computed above.
                Params.WriteTo(output, 18);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
					case 10: {
                        try {
						    // A failed string read is rethrown with the field name
						    // CSCommonDynamicReq.Cmd and the inner message text.
						    Cmd.ReadFrom(input);                            
                        }
                        catch(Exception e) {                        
						    throw new InvalidProtocolBufferException("proto message string field [CSCommonDynamicReq.Cmd] parse error, " + e.Message);
                        }
						break;
					}
					case 18: {
                        try {
                            // Each tag-18 entry is passed to the container with its tag. Any
                            // failure is rethrown naming CSCommonDynamicReq.Params, so the error
                            // tells which field broke.
                            Params.ReadFrom(input, 18);                            
                        }
                        catch(Exception e) {                        
						    throw new InvalidProtocolBufferException("proto message string field [CSCommonDynamicReq.Params] parse error, " + e.Message);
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

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();

			// The command is wrapped in double quotes, and Params uses its container's own
			// ToString.
			mf.WriteLine("Cmd : \"" + Cmd.ToString() + "\",");
			mf.WriteLine("Params : " + Params.ToString() + " }");

            mf.Outdent();
            return mf.ToString();
        }

        public static StructMessageParser<CSCommonDynamicReq> Parser = new StructMessageParser<CSCommonDynamicReq>();


	}
}
