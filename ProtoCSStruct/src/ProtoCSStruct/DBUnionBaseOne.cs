/*
 * Stores a union record of scalars, fixed-size strings and two bounded uid lists, and encodes it
 * in protobuf wire format with proto3-style rules: a zero number, empty string or empty list is
 * left out. CalculateSize, WriteTo and ReadFrom must agree on one tag per field, and
 * CalculateSize's tag byte counts depend on those tag values, so changing a tag means updating all
 * three. ReadFrom assigns only the fields whose tags it meets, so absent fields keep whatever the
 * struct held before. System supplies the Exception caught while parsing strings.
 */
using System;

namespace ProtoCSStruct {
	public struct DBUnionBaseOne:IStructMessage<DBUnionBaseOne>{
	        /// <summary>
	        /// StructSizeof returns this constant; it does not depend on the field values, unlike
	        /// CalculateSize.
	        /// </summary>
	        public const int SizeOf = 2392;
		public long UnionId;
		public int Level;
		public FixedStructString32 Name;
		public FixedStructString32 Icon;
		public long Active;
		public int MemberCount;
		public FixedStructString256 Notices;
		public int LevelLimit;
		public int PowerLimit;
		public int NeedPermit;
		public int UnionExp;
		public long LeaderUid;
		public int LeaderRealmId;
		public FixedStructString32 LeaderName;
		public RepeatedLong_128 RoleUidList;
		public RepeatedLong_64 ReqUidList;
		public int IsUseless;
		public long CreateTime;
		public long LastDailyReset;
		public int TodayAddActive;
		public int TodayAddExp;
		public int HuntActive;
		public int StructSizeof() { return SizeOf; }

		public string GetName() {
			return "DBUnionBaseOne";
		}
		/// <summary>
		/// Sums tag bytes plus payload bytes for each non-default field; the total must equal
		/// exactly what WriteTo emits for the same values.
		/// </summary>
		public int CalculateSize(){
			int size = 0;
			if (this.UnionId!=0) {
				// The leading 1 is a one-byte tag: field numbers 1 to 15 give tags below 128,
				// which fit in one varint byte, e.g. UnionId's tag is 1 << 3 | 0 = 8.
				size += 1 + WireFormat.ComputeInt64Size(this.UnionId);
			}
			if (this.Level!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Level);
			}
			if(this.Name.Length != 0) {
				// A string costs 1 tag byte, a varint length prefix and the payload; e.g. a 5-byte
				// payload gives 1 + 1 + 5 = 7 bytes.
				int size1 = this.Name.CalculateSize();
				size += 1 + size1 + WireFormat.ComputeLengthSize(size1);;
			}
			if(this.Icon.Length != 0) {
				int size1 = this.Icon.CalculateSize();
				size += 1 + size1 + WireFormat.ComputeLengthSize(size1);;
			}
			if (this.Active!=0) {
				size += 1 + WireFormat.ComputeInt64Size(this.Active);
			}
			if (this.MemberCount!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.MemberCount);
			}
			if(this.Notices.Length != 0) {
				int size1 = this.Notices.CalculateSize();
				size += 1 + size1 + WireFormat.ComputeLengthSize(size1);;
			}
			if (this.LevelLimit!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.LevelLimit);
			}
			if (this.PowerLimit!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.PowerLimit);
			}
			if (this.NeedPermit!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.NeedPermit);
			}
			if (this.UnionExp!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.UnionExp);
			}
			if (this.LeaderUid!=0) {
				size += 1 + WireFormat.ComputeInt64Size(this.LeaderUid);
			}
			if (this.LeaderRealmId!=0) {
				size += 1 + WireFormat.ComputeInt32Size(this.LeaderRealmId);
			}
			if(this.LeaderName.Length != 0) {
				int size1 = this.LeaderName.CalculateSize();
				size += 1 + size1 + WireFormat.ComputeLengthSize(size1);;
			}
			if (this.RoleUidList.GetCount()!=0) {
				// Tag 122 is field 15 with wire type 2; no tag or length bytes are added here, so
				// the list's CalculateSize must count all of them.
				size += this.RoleUidList.CalculateSize(122);
			}
			if (this.ReqUidList.GetCount()!=0) {
				// Tag 130 (field 16, wire type 2) is the first tag of 128 or more, so it takes two
				// varint bytes.
				size += this.ReqUidList.CalculateSize(130);
			}
			if (this.IsUseless!=0) {
				// From field 17 on the tags are 136 and above, two varint bytes each, hence 2
				// instead of 1; e.g. IsUseless is 17 << 3 | 0 = 136.
				size += 2 + WireFormat.ComputeInt32Size(this.IsUseless);
			}
			if (this.CreateTime!=0) {
				size += 2 + WireFormat.ComputeInt64Size(this.CreateTime);
			}
			if (this.LastDailyReset!=0) {
				size += 2 + WireFormat.ComputeInt64Size(this.LastDailyReset);
			}
			if (this.TodayAddActive!=0) {
				size += 2 + WireFormat.ComputeInt32Size(this.TodayAddActive);
			}
			if (this.TodayAddExp!=0) {
				size += 2 + WireFormat.ComputeInt32Size(this.TodayAddExp);
			}
			if (this.HuntActive!=0) {
				size += 2 + WireFormat.ComputeInt32Size(this.HuntActive);
			}
			return size;
		}

		/// <summary>
		/// Leaves every scalar at zero and every string and list cleared; each != 0 check ends in
		/// the same state as assigning zero outright.
		/// </summary>
		public void Clear() {
			if (this.UnionId!=0) {
				this.UnionId=0;
			}
			if (this.Level!=0) {
				this.Level=0;
			}
			Name.Clear();
			Icon.Clear();
			if (this.Active!=0) {
				this.Active=0;
			}
			if (this.MemberCount!=0) {
				this.MemberCount=0;
			}
			Notices.Clear();
			if (this.LevelLimit!=0) {
				this.LevelLimit=0;
			}
			if (this.PowerLimit!=0) {
				this.PowerLimit=0;
			}
			if (this.NeedPermit!=0) {
				this.NeedPermit=0;
			}
			if (this.UnionExp!=0) {
				this.UnionExp=0;
			}
			if (this.LeaderUid!=0) {
				this.LeaderUid=0;
			}
			if (this.LeaderRealmId!=0) {
				this.LeaderRealmId=0;
			}
			LeaderName.Clear();
			RoleUidList.Clear();
			ReqUidList.Clear();
			if (this.IsUseless!=0) {
				this.IsUseless=0;
			}
			if (this.CreateTime!=0) {
				this.CreateTime=0;
			}
			if (this.LastDailyReset!=0) {
				this.LastDailyReset=0;
			}
			if (this.TodayAddActive!=0) {
				this.TodayAddActive=0;
			}
			if (this.TodayAddExp!=0) {
				this.TodayAddExp=0;
			}
			if (this.HuntActive!=0) {
				this.HuntActive=0;
			}
		}

		/// <summary>
		/// Scalars are assigned directly while strings and lists copy through their own CopyFrom;
		/// taking other by ref avoids copying the whole struct for the call.
		/// </summary>
		public void CopyFrom(ref DBUnionBaseOne other){
			this.UnionId = other.UnionId;
			this.Level = other.Level;
			this.Name.CopyFrom(ref other.Name);
			this.Icon.CopyFrom(ref other.Icon);
			this.Active = other.Active;
			this.MemberCount = other.MemberCount;
			this.Notices.CopyFrom(ref other.Notices);
			this.LevelLimit = other.LevelLimit;
			this.PowerLimit = other.PowerLimit;
			this.NeedPermit = other.NeedPermit;
			this.UnionExp = other.UnionExp;
			this.LeaderUid = other.LeaderUid;
			this.LeaderRealmId = other.LeaderRealmId;
			this.LeaderName.CopyFrom(ref other.LeaderName);
			this.RoleUidList.CopyFrom(ref other.RoleUidList);
			this.ReqUidList.CopyFrom(ref other.ReqUidList);
			this.IsUseless = other.IsUseless;
			this.CreateTime = other.CreateTime;
			this.LastDailyReset = other.LastDailyReset;
			this.TodayAddActive = other.TodayAddActive;
			this.TodayAddExp = other.TodayAddExp;
			this.HuntActive = other.HuntActive;
		}

		/// <summary>
		/// Writes fields in ascending field number with the same skip rules as CalculateSize;
		/// WriteTag emits the tag as a varint, so tags of 136 and above take the two bytes that
		/// CalculateSize counts.
		/// </summary>
		public void WriteTo(CodedOutputStream output){
			if (this.UnionId!=0) {
				output.WriteTag(8);
				output.WriteInt64(this.UnionId);
			}
			if (this.Level!=0) {
				output.WriteTag(16);
				output.WriteInt32(this.Level);
			}
			if(this.Name.Length != 0) {
				// Tag 26 is field 3, length-delimited; no length is written here, so the prefix
				// and payload that CalculateSize counts must both come from Name.WriteTo.
				output.WriteTag(26);
				this.Name.WriteTo(output);
			}
			if(this.Icon.Length != 0) {
				output.WriteTag(34);
				this.Icon.WriteTo(output);
			}
			if (this.Active!=0) {
				output.WriteTag(40);
				output.WriteInt64(this.Active);
			}
			if (this.MemberCount!=0) {
				output.WriteTag(48);
				output.WriteInt32(this.MemberCount);
			}
			if(this.Notices.Length != 0) {
				output.WriteTag(58);
				this.Notices.WriteTo(output);
			}
			if (this.LevelLimit!=0) {
				output.WriteTag(64);
				output.WriteInt32(this.LevelLimit);
			}
			if (this.PowerLimit!=0) {
				output.WriteTag(72);
				output.WriteInt32(this.PowerLimit);
			}
			if (this.NeedPermit!=0) {
				output.WriteTag(80);
				output.WriteInt32(this.NeedPermit);
			}
			if (this.UnionExp!=0) {
				output.WriteTag(88);
				output.WriteInt32(this.UnionExp);
			}
			if (this.LeaderUid!=0) {
				output.WriteTag(96);
				output.WriteInt64(this.LeaderUid);
			}
			if (this.LeaderRealmId!=0) {
				output.WriteTag(104);
				output.WriteInt32(this.LeaderRealmId);
			}
			if(this.LeaderName.Length != 0) {
				output.WriteTag(114);
				this.LeaderName.WriteTo(output);
			}
			if (this.RoleUidList.GetCount()!=0) {
				this.RoleUidList.WriteTo(output, 122);
			}
			if (this.ReqUidList.GetCount()!=0) {
				this.ReqUidList.WriteTo(output, 130);
			}
			if (this.IsUseless!=0) {
				output.WriteTag(136);
				output.WriteInt32(this.IsUseless);
			}
			if (this.CreateTime!=0) {
				output.WriteTag(144);
				output.WriteInt64(this.CreateTime);
			}
			if (this.LastDailyReset!=0) {
				output.WriteTag(152);
				output.WriteInt64(this.LastDailyReset);
			}
			if (this.TodayAddActive!=0) {
				output.WriteTag(160);
				output.WriteInt32(this.TodayAddActive);
			}
			if (this.TodayAddExp!=0) {
				output.WriteTag(168);
				output.WriteInt32(this.TodayAddExp);
			}
			if (this.HuntActive!=0) {
				output.WriteTag(176);
				output.WriteInt32(this.HuntActive);
			}
		}

		/// <summary>
		/// Runs until ReadTag returns 0 at end of input; a scalar tag that appears twice leaves the
		/// later value.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				case 8:
					{ UnionId = input.ReadInt64();
					}
					break;
				case 16:
					{ Level = input.ReadInt32();
					}
					break;
				case 26:
					{
						// Any failure while reading a fixed string is rethrown as
						// InvalidProtocolBufferException naming the field; only the inner message
						// text is kept, not the original exception.
						try { Name.ReadFrom(input); }
						catch(Exception ex) { throw new InvalidProtocolBufferException("proto message string field [DBUnionBaseOne.Name] parse error, " + ex.Message);}
					}
					break;
				case 34:
					{
						try { Icon.ReadFrom(input); }
						catch(Exception ex) { throw new InvalidProtocolBufferException("proto message string field [DBUnionBaseOne.Icon] parse error, " + ex.Message);}
					}
					break;
				case 40:
					{ Active = input.ReadInt64();
					}
					break;
				case 48:
					{ MemberCount = input.ReadInt32();
					}
					break;
				case 58:
					{
						try { Notices.ReadFrom(input); }
						catch(Exception ex) { throw new InvalidProtocolBufferException("proto message string field [DBUnionBaseOne.Notices] parse error, " + ex.Message);}
					}
					break;
				case 64:
					{ LevelLimit = input.ReadInt32();
					}
					break;
				case 72:
					{ PowerLimit = input.ReadInt32();
					}
					break;
				case 80:
					{ NeedPermit = input.ReadInt32();
					}
					break;
				case 88:
					{ UnionExp = input.ReadInt32();
					}
					break;
				case 96:
					{ LeaderUid = input.ReadInt64();
					}
					break;
				case 104:
					{ LeaderRealmId = input.ReadInt32();
					}
					break;
				case 114:
					{
						try { LeaderName.ReadFrom(input); }
						catch(Exception ex) { throw new InvalidProtocolBufferException("proto message string field [DBUnionBaseOne.LeaderName] parse error, " + ex.Message);}
					}
					break;
				case 122:
					{ RoleUidList.ReadFrom(input, 122);
					}
					break;
				case 130:
					{ ReqUidList.ReadFrom(input, 130);
					}
					break;
				case 136:
					{ IsUseless = input.ReadInt32();
					}
					break;
				case 144:
					{ CreateTime = input.ReadInt64();
					}
					break;
				case 152:
					{ LastDailyReset = input.ReadInt64();
					}
					break;
				case 160:
					{ TodayAddActive = input.ReadInt32();
					}
					break;
				case 168:
					{ TodayAddExp = input.ReadInt32();
					}
					break;
				case 176:
					{ HuntActive = input.ReadInt32();
					}
					break;
				default:
					{  input.SkipLastField();
					}
					break;
				}
			}
		}

		/// <summary>
		/// Builds a brace-wrapped text dump, one field per line; string fields are quoted, and the
		/// closing brace goes on the last field's line before Outdent.
		/// </summary>
		public override string ToString() {
			MessageFormat tf = new MessageFormat();                        
			tf.WriteLine("{");
			tf.Indent();
			tf.WriteLine("UnionId : "+this.UnionId.ToString()+",");
			tf.WriteLine("Level : "+this.Level.ToString()+",");
			tf.WriteLine("Name : \""+this.Name.ToString()+"\",");
			tf.WriteLine("Icon : \""+this.Icon.ToString()+"\",");
			tf.WriteLine("Active : "+this.Active.ToString()+",");
			tf.WriteLine("MemberCount : "+this.MemberCount.ToString()+",");
			tf.WriteLine("Notices : \""+this.Notices.ToString()+"\",");
			tf.WriteLine("LevelLimit : "+this.LevelLimit.ToString()+",");
			tf.WriteLine("PowerLimit : "+this.PowerLimit.ToString()+",");
			tf.WriteLine("NeedPermit : "+this.NeedPermit.ToString()+",");
			tf.WriteLine("UnionExp : "+this.UnionExp.ToString()+",");
			tf.WriteLine("LeaderUid : "+this.LeaderUid.ToString()+",");
			tf.WriteLine("LeaderRealmId : "+this.LeaderRealmId.ToString()+",");
			tf.WriteLine("LeaderName : \""+this.LeaderName.ToString()+"\",");
			tf.WriteLine("RoleUidList : "+this.RoleUidList.ToString()+",");
			tf.WriteLine("ReqUidList : "+this.ReqUidList.ToString()+",");
			tf.WriteLine("IsUseless : "+this.IsUseless.ToString()+",");
			tf.WriteLine("CreateTime : "+this.CreateTime.ToString()+",");
			tf.WriteLine("LastDailyReset : "+this.LastDailyReset.ToString()+",");
			tf.WriteLine("TodayAddActive : "+this.TodayAddActive.ToString()+",");
			tf.WriteLine("TodayAddExp : "+this.TodayAddExp.ToString()+",");
			tf.WriteLine("HuntActive : "+this.HuntActive.ToString()+" }");

			tf.Outdent();
			return tf.ToString();
		}

		public static StructMessageParser<DBUnionBaseOne> Parser = new StructMessageParser<DBUnionBaseOne>();
	}
}
