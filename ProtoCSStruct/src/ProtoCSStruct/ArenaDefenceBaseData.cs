/*
 * Holds a flat record of thirteen scalar and string fields in a fixed-layout struct and converts
 * it to and from the protobuf wire format. CalculateSize, WriteTo and ReadFrom use the same field
 * numbers 1 to 13. Each field is a one-byte tag followed by a varint, or for the two string fields
 * a length-delimited value. Only fields with a non-default value are sized and written, so
 * CalculateSize must test exactly the same conditions as WriteTo or the two disagree. ToString
 * gives an indented text dump, and Parser is the shared parser instance for this type.
 */
using System;
using pbc = global::Google.Protobuf.Collections;
namespace ProtoCSStruct
{
	public struct ArenaDefenceBaseData : IStructMessage<ArenaDefenceBaseData>
	{
		/// <summary>
		/// Constant reported by StructSizeof; it is fixed per type and not derived from the field
		/// values at run time.
		/// </summary>
		public const int SizeOf = 216;
		
		public ArenaType ArenaType;
		public long Uid;
		public FixedStructString32 Icon;
		public long CurrRank;
		public long FightPower;
		public int Level;
		public FixedStructString32 Name;
		public int WinCount;
		public long LastAdjustDefenceTime;
		public int Integral;
		public long LastEnterTime;
		public int IconFrameId;
		public int RealmId;
		public int StructSizeof() {
			return SizeOf;
		}
		
		public string GetName() { return "ArenaDefenceBaseData"; }
		/// <summary>
		/// Sums the encoded length of every non-default field: one byte for the tag, since every
		/// tag here is below 128, plus the varint length of the value. For example Uid = 300 needs
		/// two varint bytes and adds 3, Level = 5 adds 2, and a fully default struct returns 0.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
		    if (ArenaType != ArenaType.None) {
				size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
			}
		    if (Uid != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
		    // String fields are length-delimited: a tag byte, a varint length prefix, then the
		    // bytes. A 10-byte Icon gives 1 + 10 + 1 = 12; from 128 bytes on, the prefix grows to
		    // two bytes.
		    if (Icon.Length != 0) {
				var Iconsize = Icon.CalculateSize();
				size += 1 + Iconsize + WireFormat.ComputeLengthSize(Iconsize);
			}
		    if (CurrRank != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(CurrRank);
			}
		    if (FightPower != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(FightPower);
			}
		    if (Level != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(Level);
			}
		    if (Name.Length != 0) {
				var Namesize = Name.CalculateSize();
				size += 1 + Namesize + WireFormat.ComputeLengthSize(Namesize);
			}
		    if (WinCount != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(WinCount);
			}
		    if (LastAdjustDefenceTime != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(LastAdjustDefenceTime);
			}
		    if (Integral != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(Integral);
			}
		    if (LastEnterTime != default(long)) {
				size += 1 + WireFormat.ComputeInt64Size(LastEnterTime);
			}
		    if (IconFrameId != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
			}
		    if (RealmId != default(int)) {
				size += 1 + WireFormat.ComputeInt32Size(RealmId);
			}
			return size;
		}
		/// <summary>
		/// Resets every scalar field to its default and clears both strings through their own
		/// Clear, so afterwards none of the scalar fields is sized or written.
		/// </summary>
		public void Clear() {
		    if (ArenaType != ArenaType.None) {
				ArenaType = ArenaType.None;
			}
		    if (Uid != default(long)) {
				Uid = default(long);
			}
			Icon.Clear();
		    if (CurrRank != default(long)) {
				CurrRank = default(long);
			}
		    if (FightPower != default(long)) {
				FightPower = default(long);
			}
		    if (Level != default(int)) {
				Level = default(int);
			}
			Name.Clear();
		    if (WinCount != default(int)) {
				WinCount = default(int);
			}
		    if (LastAdjustDefenceTime != default(long)) {
				LastAdjustDefenceTime = default(long);
			}
		    if (Integral != default(int)) {
				Integral = default(int);
			}
		    if (LastEnterTime != default(long)) {
				LastEnterTime = default(long);
			}
		    if (IconFrameId != default(int)) {
				IconFrameId = default(int);
			}
		    if (RealmId != default(int)) {
				RealmId = default(int);
			}
		}
		/// <summary>
		/// Copies field by field, with the strings going through their own CopyFrom; other is taken
		/// by ref so the caller's struct is not copied as an argument.
		/// </summary>
		public void CopyFrom(ref ArenaDefenceBaseData other) {
			ArenaType = other.ArenaType;
			Uid = other.Uid;
			Icon.CopyFrom(ref other.Icon);
			CurrRank = other.CurrRank;
			FightPower = other.FightPower;
			Level = other.Level;
			Name.CopyFrom(ref other.Name);
			WinCount = other.WinCount;
			LastAdjustDefenceTime = other.LastAdjustDefenceTime;
			Integral = other.Integral;
			LastEnterTime = other.LastEnterTime;
			IconFrameId = other.IconFrameId;
			RealmId = other.RealmId;
		}
		/// <summary>
		/// Writes fields in ascending field number. Each tag is the field number shifted left three
		/// bits, OR'd with the wire type: 8 is field 1 varint, 26 is field 3 length-delimited, 104
		/// is field 13 varint. Default values are skipped, matching CalculateSize.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
		    if (ArenaType != ArenaType.None) {
				output.WriteTag(8);
				output.WriteEnum((int) ArenaType);
			}
		    if (Uid != default(long)) {
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
		    // No WriteLength call comes before the string here, so the length prefix counted in
		    // CalculateSize has to be emitted by Icon.WriteTo for the two to agree.
		    if (Icon.Length != 0) {
				output.WriteTag(26);
				Icon.WriteTo(output);
			}
		    if (CurrRank != default(long)) {
				output.WriteTag(32);
				output.WriteInt64(CurrRank);
			}
		    if (FightPower != default(long)) {
				output.WriteTag(40);
				output.WriteInt64(FightPower);
			}
		    if (Level != default(int)) {
				output.WriteTag(48);
				output.WriteInt32(Level);
			}
		    if (Name.Length != 0) {
				output.WriteTag(58);
				Name.WriteTo(output);
			}
		    if (WinCount != default(int)) {
				output.WriteTag(64);
				output.WriteInt32(WinCount);
			}
		    if (LastAdjustDefenceTime != default(long)) {
				output.WriteTag(72);
				output.WriteInt64(LastAdjustDefenceTime);
			}
		    if (Integral != default(int)) {
				output.WriteTag(80);
				output.WriteInt32(Integral);
			}
		    if (LastEnterTime != default(long)) {
				output.WriteTag(88);
				output.WriteInt64(LastEnterTime);
			}
		    if (IconFrameId != default(int)) {
				output.WriteTag(96);
				output.WriteInt32(IconFrameId);
			}
		    if (RealmId != default(int)) {
				output.WriteTag(104);
				output.WriteInt32(RealmId);
			}
		}
		
		/// <summary>
		/// Reads tags until ReadTag returns 0, at end of input or at a limit pushed by an enclosing
		/// message. Fields are not cleared first, so a field absent from the input keeps its
		/// earlier value, and a field that appears twice ends with the last value read.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0) {
			switch(tag) {
	            // Unknown field numbers, and known numbers arriving with a different wire type
	            // (which yields a different tag), are skipped rather than rejected.
	            default: {
	            	input.SkipLastField();
	            	break;
	            }
	            case 8: {
	            	ArenaType = (ArenaType)input.ReadEnum();
	            	break;
	            }
	            case 16: {
	            	Uid = input.ReadInt64();
	            	break;
	            }
	            case 26: {
	            	// Any failure while reading the string is rethrown as
	            	// InvalidProtocolBufferException naming this field, keeping only the inner
	            	// exception's message text.
	            	try{
	            	Icon.ReadFrom(input);
	            	}catch(System.Exception e){
	            		throw new InvalidProtocolBufferException("proto message string field [ArenaDefenceBaseData.Icon] parse error, " + e.Message);
	            	}
	            	
	            	break;
	            }
	            case 32: {
	            	CurrRank = input.ReadInt64();
	            	break;
	            }
	            case 40: {
	            	FightPower = input.ReadInt64();
	            	break;
	            }
	            case 48: {
	            	Level = input.ReadInt32();
	            	break;
	            }
	            case 58: {
	            	try{
	            	Name.ReadFrom(input);
	            	}catch(System.Exception e){
	            		throw new InvalidProtocolBufferException("proto message string field [ArenaDefenceBaseData.Name] parse error, " + e.Message);
	            	}
	            	
	            	break;
	            }
	            case 64: {
	            	WinCount = input.ReadInt32();
	            	break;
	            }
	            case 72: {
	            	LastAdjustDefenceTime = input.ReadInt64();
	            	break;
	            }
	            case 80: {
	            	Integral = input.ReadInt32();
	            	break;
	            }
	            case 88: {
	            	LastEnterTime = input.ReadInt64();
	            	break;
	            }
	            case 96: {
	            	IconFrameId = input.ReadInt32();
	            	break;
	            }
	            case 104: {
	            	RealmId = input.ReadInt32();
	            	break;
	            }
				}
			}
		}
		
		/// <summary>
		/// Builds an indented, brace-wrapped dump; the enum shows both its name and its numeric
		/// value, and strings are quoted.
		/// </summary>
		public override string ToString() {
		    MessageFormat format = new MessageFormat();
		    format.WriteLine("{");
		    format.Indent();
			format.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
			format.WriteLine("Uid : " + Uid + ",");
			format.WriteLine("Icon : \"" + Icon + "\",");
			format.WriteLine("CurrRank : " + CurrRank + ",");
			format.WriteLine("FightPower : " + FightPower + ",");
			format.WriteLine("Level : " + Level + ",");
			format.WriteLine("Name : \"" + Name + "\",");
			format.WriteLine("WinCount : " + WinCount + ",");
			format.WriteLine("LastAdjustDefenceTime : " + LastAdjustDefenceTime + ",");
			format.WriteLine("Integral : " + Integral + ",");
			format.WriteLine("LastEnterTime : " + LastEnterTime + ",");
			format.WriteLine("IconFrameId : " + IconFrameId + ",");
			format.WriteLine("RealmId : " + RealmId + " }");
			format.Outdent();
			return format.ToString();
		}
		
		public static StructMessageParser<ArenaDefenceBaseData> Parser = new StructMessageParser<ArenaDefenceBaseData>();
	}
}
