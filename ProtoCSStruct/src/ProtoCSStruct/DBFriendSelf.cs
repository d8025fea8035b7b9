/*
 * Maps one fixed-size, sequentially laid out value type onto a protobuf-style message and moves it
 * to and from the wire. CalculateSize and WriteTo walk the fields in the same order and skip a
 * field under the same condition (zero, false, empty, or a count of zero), so the size they report
 * matches the bytes WriteTo emits. ReadFrom dispatches on each incoming tag, fills the matching
 * field and skips unknown ones. Clear, CopyFrom and ToString work on the same field list, and the
 * static Parser exposes a shared parser for the type.
 */
using System;
using System.Runtime.InteropServices;
using Welritra;

namespace ProtoCSStruct {
	/// <summary>
	/// Sequential layout keeps fields in declaration order with natural alignment, and Size forces
	/// the struct to be at least SizeOf bytes, so its footprint stays fixed whatever the field
	/// contents.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = SizeOf, CharSet = CharSet.Ansi)]
	public struct DBFriendSelf : IStructMessage<DBFriendSelf> {
		/// <summary>
		/// The offset comments end at RealmId, which covers bytes 1760 to 1763, so the fields
		/// themselves need 1764 bytes. The Size attribute pads the struct out to this constant, and
		/// StructSizeof returns it.
		/// </summary>
		public const int SizeOf = 2072;//FieldSize:2072

		/// <summary>
		/// The idx in these trailing comments is the declaration position, not the wire field
		/// number. Field identity on the wire comes from the tags in WriteTo and ReadFrom: for
		/// example, AchievData is idx 8 but tag 82, which is field 10.
		/// </summary>
		public long Uid;//idx:0 offset:0(0x0) size:8 typeid:4
		public FixedStructString32 Icon;//idx:1 offset:8(0x8) size:32 typeid:9
		public FixedStructString32 Nick;//idx:2 offset:40(0x28) size:32 typeid:9
		public int Level;//idx:3 offset:72(0x48) size:4 typeid:0
		/// <summary>
		/// The offset comments place Level at 72 to 75 and this long at 80, so bytes 76 to 79 are
		/// alignment padding that puts the 8-byte value on an 8-byte boundary.
		/// </summary>
		public long LastLoginTime;//idx:4 offset:80(0x50) size:8 typeid:4
		public int VipLevel;//idx:5 offset:88(0x58) size:4 typeid:0
		public int VipExp;//idx:6 offset:92(0x5C) size:4 typeid:0
		public int HideMyInfo;//idx:7 offset:96(0x60) size:4 typeid:0
		/// <summary>
		/// This is a nested message stored inline, 8 bytes at offset 100. The next field, Chip,
		/// starts at 112, which leaves padding before it.
		/// </summary>
		public DBAchievData AchievData;//idx:8 offset:100(0x64) size:8 typeid:19
		public long Chip;//idx:9 offset:112(0x70) size:8 typeid:5
		public long Diamond;//idx:10 offset:120(0x78) size:8 typeid:5
		public int Exp;//idx:11 offset:128(0x80) size:4 typeid:1
		public int Gender;//idx:12 offset:132(0x84) size:4 typeid:0
		public FixedStructString32 PersonalizedSignature;//idx:13 offset:136(0x88) size:32 typeid:9
		public int LostPushTimes;//idx:14 offset:168(0xA8) size:4 typeid:1
		public long VipCardExpireTime;//idx:15 offset:176(0xB0) size:8 typeid:5
		public int AutoAccept;//idx:16 offset:184(0xB8) size:4 typeid:0
		public int RefuseAll;//idx:17 offset:188(0xBC) size:4 typeid:0
		public long LastLogoutTime;//idx:18 offset:192(0xC0) size:8 typeid:4
		public int TodaySelfSendGift;//idx:19 offset:200(0xC8) size:4 typeid:1
		public int TodaySelfRecvGift;//idx:20 offset:204(0xCC) size:4 typeid:1
		public int LastResetGiftDataTime;//idx:21 offset:208(0xD0) size:4 typeid:0
		public int MaxPassMainlandId;//idx:22 offset:212(0xD4) size:4 typeid:0
		/// <summary>
		/// This repeated container sits inline and, per its offset comment, takes 1032 bytes of the
		/// layout. Its own CalculateSize, WriteTo and ReadFrom receive the field tag, so it handles
		/// its tags itself.
		/// </summary>
		public RepeatedLong_128 BlackList;//idx:23 offset:216(0xD8) size:1032 typeid:34
		public RepeatedLong_32 TodaySendGiftUid;//idx:24 offset:1248(0x4E0) size:264 typeid:34
		public FixedStructString32 RealmName;//idx:25 offset:1512(0x5E8) size:32 typeid:11
		public long MainlineFightPower;//idx:26 offset:1544(0x608) size:8 typeid:4
		public RepeatedDBFriendHeroOne_8 MainlineHeros;//idx:27 offset:1552(0x610) size:200 typeid:34
		/// <summary>
		/// The two bools take one byte each at 1752 and 1753. IconFrameId then starts at 1756, so
		/// two padding bytes keep it 4-byte aligned.
		/// </summary>
		public bool IsOnline;//idx:28 offset:1752(0x6D8) size:1 typeid:6
		public bool IsOpenArena;//idx:29 offset:1753(0x6D9) size:1 typeid:6
		public int IconFrameId;//idx:30 offset:1756(0x6DC) size:4 typeid:0
		public int RealmId;//idx:31 offset:1760(0x6E0) size:4 typeid:0

		//idx:8 offset:100 size:8(0x8) type:19(Message) Custom
		//idx:23 offset:216 size:1032(0x408) type:34(RepeatedMessage) Custom
		//idx:24 offset:1248 size:264(0x108) type:34(RepeatedMessage) Custom
		//idx:26 offset:1544 size:8(0x8) type:4(Int64) Custom
		//idx:27 offset:1552 size:200(0xC8) type:34(RepeatedMessage) Custom

		public int StructSizeof() { return SizeOf; }

		/// <summary>
		/// Returns a fixed type-name string, independent of field values.
		/// </summary>
		public string GetName() { return "DBFriendSelf"; }

		#region Generated Code

		/// <summary>
		/// Sums the encoded byte count of every non-default field. Each entry is the tag size plus
		/// the value size, and length-delimited fields also add the varint size of their length.
		/// WriteTo uses the same per-field conditions, so changing one method means changing the
		/// other.
		/// </summary>
		public int CalculateSize() {
			int __size = 0;
			// Zero scalars are omitted entirely, so an all-zero struct reports a size of 0 and
			// WriteTo emits nothing.
			if (Uid != 0L) {
				__size += 1 + WireFormat.ComputeInt64Size(Uid);
			}
			if (Icon.Length != 0) {
				// This computes tag byte plus length prefix plus body. A string whose
				// CalculateSize is 20 costs 1 + 20 + 1 = 22, because a length under 128 fits in a
				// one-byte varint.
				int __sizeIcon = Icon.CalculateSize(); __size += 1 + __sizeIcon + WireFormat.ComputeLengthSize(__sizeIcon);
			}
			if (Nick.Length != 0) {
				int __sizeNick = Nick.CalculateSize(); __size += 1 + __sizeNick + WireFormat.ComputeLengthSize(__sizeNick);
			}
			if (Level != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(Level);
			}
			if (LastLoginTime != 0L) {
				__size += 1 + WireFormat.ComputeInt64Size(LastLoginTime);
			}
			if (VipLevel != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(VipLevel);
			}
			if (VipExp != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(VipExp);
			}
			if (HideMyInfo != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(HideMyInfo);
			}
			// The nested message is written only when its encoded size is nonzero, so an
			// AchievData holding only defaults is omitted just like a zero scalar.
			if (AchievData.CalculateSize() != 0) {
				int __sizeAchievData = AchievData.CalculateSize(); __size += 1 + __sizeAchievData + WireFormat.ComputeLengthSize(__sizeAchievData);
			}
			if (Chip != 0L) {
				__size += 1 + WireFormat.ComputeInt64Size(Chip);
			}
			if (Diamond != 0L) {
				__size += 1 + WireFormat.ComputeInt64Size(Diamond);
			}
			if (Exp != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(Exp);
			}
			if (Gender != 0) {
				__size += 1 + WireFormat.ComputeInt32Size(Gender);
			}
			if (PersonalizedSignature.Length != 0) {
				// From here the tags use field numbers 16 and above. Field 16 with wire type 2
				// gives tag 130, which needs a two-byte varint, so the tag cost rises from 1 to 2.
				int __sizePersonalizedSignature = PersonalizedSignature.CalculateSize(); __size += 2 + __sizePersonalizedSignature + WireFormat.ComputeLengthSize(__sizePersonalizedSignature);
			}
			if (LostPushTimes != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(LostPushTimes);
			}
			if (VipCardExpireTime != 0L) {
				__size += 2 + WireFormat.ComputeInt64Size(VipCardExpireTime);
			}
			if (AutoAccept != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(AutoAccept);
			}
			if (RefuseAll != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(RefuseAll);
			}
			if (LastLogoutTime != 0L) {
				__size += 2 + WireFormat.ComputeInt64Size(LastLogoutTime);
			}
			if (TodaySelfSendGift != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(TodaySelfSendGift);
			}
			if (TodaySelfRecvGift != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(TodaySelfRecvGift);
			}
			if (LastResetGiftDataTime != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(LastResetGiftDataTime);
			}
			if (MaxPassMainlandId != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(MaxPassMainlandId);
			}
			// Repeated containers add their own tag bytes inside CalculateSize, so no tag cost is
			// added here.
			if (BlackList.GetCount() != 0) {
				__size += BlackList.CalculateSize(210);
			}
			if (TodaySendGiftUid.GetCount() != 0) {
				__size += TodaySendGiftUid.CalculateSize(218);
			}
			if (RealmName.Length != 0) {
				int __sizeRealmName = RealmName.CalculateSize(); __size += 2 + __sizeRealmName + WireFormat.ComputeLengthSize(__sizeRealmName);
			}
			if (MainlineFightPower != 0L) {
				__size += 2 + WireFormat.ComputeInt64Size(MainlineFightPower);
			}
			if (MainlineHeros.GetCount() != 0) {
				__size += MainlineHeros.CalculateSize(242);
			}
			// A true bool costs 2 tag bytes plus 1 value byte, for 3 in total.
			if (IsOnline) {
				__size += 2 + WireFormat.ComputeBoolSize(IsOnline);
			}
			if (IsOpenArena) {
				__size += 2 + WireFormat.ComputeBoolSize(IsOpenArena);
			}
			if (IconFrameId != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(IconFrameId);
			}
			if (RealmId != 0) {
				__size += 2 + WireFormat.ComputeInt32Size(RealmId);
			}
			return __size;
		}

		/// <summary>
		/// Resets every field to its default: numbers to 0, bools to false, and strings, the nested
		/// message and the repeated containers through their own Clear. Afterwards CalculateSize
		/// returns 0.
		/// </summary>
		public void Clear() {
			if (Uid != 0L) {
				Uid = 0L;
			}
			// Inline string and container types are reset through their own Clear rather than by
			// assignment.
			Icon.Clear();
			Nick.Clear();
			if (Level != 0) {
				Level = 0;
			}
			if (LastLoginTime != 0L) {
				LastLoginTime = 0L;
			}
			if (VipLevel != 0) {
				VipLevel = 0;
			}
			if (VipExp != 0) {
				VipExp = 0;
			}
			if (HideMyInfo != 0) {
				HideMyInfo = 0;
			}
			AchievData.Clear();
			if (Chip != 0L) {
				Chip = 0L;
			}
			if (Diamond != 0L) {
				Diamond = 0L;
			}
			if (Exp != 0) {
				Exp = 0;
			}
			if (Gender != 0) {
				Gender = 0;
			}
			PersonalizedSignature.Clear();
			if (LostPushTimes != 0) {
				LostPushTimes = 0;
			}
			if (VipCardExpireTime != 0L) {
				VipCardExpireTime = 0L;
			}
			if (AutoAccept != 0) {
				AutoAccept = 0;
			}
			if (RefuseAll != 0) {
				RefuseAll = 0;
			}
			if (LastLogoutTime != 0L) {
				LastLogoutTime = 0L;
			}
			if (TodaySelfSendGift != 0) {
				TodaySelfSendGift = 0;
			}
			if (TodaySelfRecvGift != 0) {
				TodaySelfRecvGift = 0;
			}
			if (LastResetGiftDataTime != 0) {
				LastResetGiftDataTime = 0;
			}
			if (MaxPassMainlandId != 0) {
				MaxPassMainlandId = 0;
			}
			BlackList.Clear();
			TodaySendGiftUid.Clear();
			RealmName.Clear();
			if (MainlineFightPower != 0L) {
				MainlineFightPower = 0L;
			}
			MainlineHeros.Clear();
			if (IsOnline) {
				IsOnline = false;
			}
			if (IsOpenArena) {
				IsOpenArena = false;
			}
			if (IconFrameId != 0) {
				IconFrameId = 0;
			}
			if (RealmId != 0) {
				RealmId = 0;
			}
		}

		/// <summary>
		/// Copies every field from other. Scalars are assigned directly, and the strings, nested
		/// message and repeated containers use their own CopyFrom by reference.
		/// </summary>
		public void CopyFrom(ref DBFriendSelf other) {
			this.Uid = other.Uid;
			this.Icon.CopyFrom(ref other.Icon);
			this.Nick.CopyFrom(ref other.Nick);
			this.Level = other.Level;
			this.LastLoginTime = other.LastLoginTime;
			this.VipLevel = other.VipLevel;
			this.VipExp = other.VipExp;
			this.HideMyInfo = other.HideMyInfo;
			AchievData.CopyFrom(ref other.AchievData);
			this.Chip = other.Chip;
			this.Diamond = other.Diamond;
			this.Exp = other.Exp;
			this.Gender = other.Gender;
			this.PersonalizedSignature.CopyFrom(ref other.PersonalizedSignature);
			this.LostPushTimes = other.LostPushTimes;
			this.VipCardExpireTime = other.VipCardExpireTime;
			this.AutoAccept = other.AutoAccept;
			this.RefuseAll = other.RefuseAll;
			this.LastLogoutTime = other.LastLogoutTime;
			this.TodaySelfSendGift = other.TodaySelfSendGift;
			this.TodaySelfRecvGift = other.TodaySelfRecvGift;
			this.LastResetGiftDataTime = other.LastResetGiftDataTime;
			this.MaxPassMainlandId = other.MaxPassMainlandId;
			BlackList.CopyFrom(ref other.BlackList);
			TodaySendGiftUid.CopyFrom(ref other.TodaySendGiftUid);
			this.RealmName.CopyFrom(ref other.RealmName);
			this.MainlineFightPower = other.MainlineFightPower;
			MainlineHeros.CopyFrom(ref other.MainlineHeros);
			this.IsOnline = other.IsOnline;
			this.IsOpenArena = other.IsOpenArena;
			this.IconFrameId = other.IconFrameId;
			this.RealmId = other.RealmId;
		}

		/// <summary>
		/// Emits fields in ascending tag order, each as a tag followed by its value, skipping any
		/// field at its default. The skip conditions mirror CalculateSize, so the bytes written
		/// equal the size it reports.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Uid != 0L) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}
			if (Icon.Length != 0) {
				output.WriteTag(18);
				Icon.WriteTo(output);
			}
			if (Nick.Length != 0) {
				output.WriteTag(26);
				Nick.WriteTo(output);
			}
			if (Level != 0) {
				output.WriteTag(32);
				output.WriteInt32(Level);
			}
			if (LastLoginTime != 0L) {
				output.WriteTag(40);
				output.WriteInt64(LastLoginTime);
			}
			if (VipLevel != 0) {
				output.WriteTag(48);
				output.WriteInt32(VipLevel);
			}
			if (VipExp != 0) {
				output.WriteTag(56);
				output.WriteInt32(VipExp);
			}
			if (HideMyInfo != 0) {
				output.WriteTag(64);
				output.WriteInt32(HideMyInfo);
			}
			if (AchievData.CalculateSize() != 0) {
				// A nested message is framed as tag, then body length, then body. The length
				// written here must equal what AchievData.WriteTo produces, or a reader will
				// misalign.
				output.WriteTag(82);
				   int __size = AchievData.CalculateSize();
				   output.WriteLength(__size);
				   AchievData.WriteTo(output);
			}
			if (Chip != 0L) {
				output.WriteTag(88);
				output.WriteInt64(Chip);
			}
			if (Diamond != 0L) {
				output.WriteTag(96);
				output.WriteInt64(Diamond);
			}
			if (Exp != 0) {
				output.WriteTag(104);
				output.WriteInt32(Exp);
			}
			if (Gender != 0) {
				// Tag 120 is field 15 with wire type 0. Field 14 is absent from this message, so
				// the tag jumps from 104 to 120.
				output.WriteTag(120);
				output.WriteInt32(Gender);
			}
			if (PersonalizedSignature.Length != 0) {
				// Tag 130 encodes field 16 with wire type 2, since 16 shifted left by 3 is 128,
				// plus 2.
				output.WriteTag(130);
				PersonalizedSignature.WriteTo(output);
			}
			if (LostPushTimes != 0) {
				output.WriteTag(136);
				output.WriteInt32(LostPushTimes);
			}
			if (VipCardExpireTime != 0L) {
				output.WriteTag(144);
				output.WriteInt64(VipCardExpireTime);
			}
			if (AutoAccept != 0) {
				output.WriteTag(152);
				output.WriteInt32(AutoAccept);
			}
			if (RefuseAll != 0) {
				output.WriteTag(160);
				output.WriteInt32(RefuseAll);
			}
			if (LastLogoutTime != 0L) {
				output.WriteTag(168);
				output.WriteInt64(LastLogoutTime);
			}
			if (TodaySelfSendGift != 0) {
				output.WriteTag(176);
				output.WriteInt32(TodaySelfSendGift);
			}
			if (TodaySelfRecvGift != 0) {
				output.WriteTag(184);
				output.WriteInt32(TodaySelfRecvGift);
			}
			if (LastResetGiftDataTime != 0) {
				output.WriteTag(192);
				output.WriteInt32(LastResetGiftDataTime);
			}
			if (MaxPassMainlandId != 0) {
				output.WriteTag(200);
				output.WriteInt32(MaxPassMainlandId);
			}
			if (BlackList.GetCount() != 0) {
				// The container writes its tags itself and receives 210, which is field 26 with
				// wire type 2.
				BlackList.WriteTo(output, 210);
			}
			if (TodaySendGiftUid.GetCount() != 0) {
				TodaySendGiftUid.WriteTo(output, 218);
			}
			if (RealmName.Length != 0) {
				output.WriteTag(226);
				RealmName.WriteTo(output);
			}
			if (MainlineFightPower != 0L) {
				output.WriteTag(232);
				output.WriteInt64(MainlineFightPower);
			}
			if (MainlineHeros.GetCount() != 0) {
				MainlineHeros.WriteTo(output, 242);
			}
			if (IsOnline) {
				output.WriteTag(248);
				output.WriteBool(IsOnline);
			}
			if (IsOpenArena) {
				// Tag 256 is field 32 with wire type 0.
				output.WriteTag(256);
				output.WriteBool(IsOpenArena);
			}
			if (IconFrameId != 0) {
				output.WriteTag(264);
				output.WriteInt32(IconFrameId);
			}
			if (RealmId != 0) {
				output.WriteTag(272);
				output.WriteInt32(RealmId);
			}
		}

		/// <summary>
		/// Fills fields from the stream tag by tag until ReadTag returns 0. This method does not
		/// clear the struct first, so any field whose tag is absent keeps its previous value; call
		/// Clear before reusing an instance.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// A tag of 0 signals the end of input or of the current pushed limit, which ends the
			// loop.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 8: {
						Uid = input.ReadInt64();
						break;
					}
					case 18: {
						// Any failure while reading the string is rethrown as
						// InvalidProtocolBufferException, with the field name added to the
						// message.
						try {
							Icon.ReadFrom(input);
						} catch (Exception __e) { throw new InvalidProtocolBufferException("proto message string field [DBFriendSelf.Icon] parse error, " + __e.Message); }
						break;
					}
					case 26: {
						try {
							Nick.ReadFrom(input);
						} catch (Exception __e) { throw new InvalidProtocolBufferException("proto message string field [DBFriendSelf.Nick] parse error, " + __e.Message); }
						break;
					}
					case 32: {
						Level = input.ReadInt32();
						break;
					}
					case 40: {
						LastLoginTime = input.ReadInt64();
						break;
					}
					case 48: {
						VipLevel = input.ReadInt32();
						break;
					}
					case 56: {
						VipExp = input.ReadInt32();
						break;
					}
					case 64: {
						HideMyInfo = input.ReadInt32();
						break;
					}
					case 82: {
						// The body length becomes a temporary read limit, so the nested ReadFrom
						// stops at the end of its own bytes. The previous limit is restored
						// afterwards so the outer loop can continue.
						int __size = input.ReadLength();
						int __oldLimit = input.PushLimit(__size);
						AchievData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If the nested reader stopped before consuming all of its declared bytes,
						// the message is reported as truncated.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(__oldLimit);
						break;
					}
					case 88: {
						Chip = input.ReadInt64();
						break;
					}
					case 96: {
						Diamond = input.ReadInt64();
						break;
					}
					case 104: {
						Exp = input.ReadInt32();
						break;
					}
					case 120: {
						Gender = input.ReadInt32();
						break;
					}
					case 130: {
						try {
							PersonalizedSignature.ReadFrom(input);
						} catch (Exception __e) { throw new InvalidProtocolBufferException("proto message string field [DBFriendSelf.PersonalizedSignature] parse error, " + __e.Message); }
						break;
					}
					case 136: {
						LostPushTimes = input.ReadInt32();
						break;
					}
					case 144: {
						VipCardExpireTime = input.ReadInt64();
						break;
					}
					case 152: {
						AutoAccept = input.ReadInt32();
						break;
					}
					case 160: {
						RefuseAll = input.ReadInt32();
						break;
					}
					case 168: {
						LastLogoutTime = input.ReadInt64();
						break;
					}
					case 176: {
						TodaySelfSendGift = input.ReadInt32();
						break;
					}
					case 184: {
						TodaySelfRecvGift = input.ReadInt32();
						break;
					}
					case 192: {
						LastResetGiftDataTime = input.ReadInt32();
						break;
					}
					case 200: {
						MaxPassMainlandId = input.ReadInt32();
						break;
					}
					case 210: {
						// The tag is passed so the container can recognise its own repeated
						// entries.
						BlackList.ReadFrom(input, 210);
						break;
					}
					case 218: {
						TodaySendGiftUid.ReadFrom(input, 218);
						break;
					}
					case 226: {
						try {
							RealmName.ReadFrom(input);
						} catch (Exception __e) { throw new InvalidProtocolBufferException("proto message string field [DBFriendSelf.RealmName] parse error, " + __e.Message); }
						break;
					}
					case 232: {
						MainlineFightPower = input.ReadInt64();
						break;
					}
					case 242: {
						MainlineHeros.ReadFrom(input, 242);
						break;
					}
					case 248: {
						IsOnline = input.ReadBool();
						break;
					}
					case 256: {
						IsOpenArena = input.ReadBool();
						break;
					}
					case 264: {
						IconFrameId = input.ReadInt32();
						break;
					}
					case 272: {
						RealmId = input.ReadInt32();
						break;
					}
					// Tags not listed above are skipped rather than rejected, so fields this
					// struct does not know about are discarded.
					default: {
						input.SkipLastField();
						break;
					}
				}
			}
			
		}

		#endregion

		/// <summary>
		/// Builds a multi-line, indented, brace-wrapped text dump of every field, including default
		/// ones. String fields are quoted, and nested and repeated values use their own ToString.
		/// </summary>
		public override String ToString() {
			MessageFormat __fmt = new MessageFormat();
			__fmt.WriteLine("{");
			__fmt.Indent();
			__fmt.WriteLine("Uid : " + Uid.ToString() + ",");
			__fmt.WriteLine("Icon : \"" + Icon.ToString() + "\",");
			__fmt.WriteLine("Nick : \"" + Nick.ToString() + "\",");
			__fmt.WriteLine("Level : " + Level.ToString() + ",");
			__fmt.WriteLine("LastLoginTime : " + LastLoginTime.ToString() + ",");
			__fmt.WriteLine("VipLevel : " + VipLevel.ToString() + ",");
			__fmt.WriteLine("VipExp : " + VipExp.ToString() + ",");
			__fmt.WriteLine("HideMyInfo : " + HideMyInfo.ToString() + ",");
			// The nested message is rendered by its own ToString.
			__fmt.WriteLine("AchievData : " + AchievData.ToString());
			__fmt.WriteLine("Chip : " + Chip.ToString() + ",");
			__fmt.WriteLine("Diamond : " + Diamond.ToString() + ",");
			__fmt.WriteLine("Exp : " + Exp.ToString() + ",");
			__fmt.WriteLine("Gender : " + Gender.ToString() + ",");
			__fmt.WriteLine("PersonalizedSignature : \"" + PersonalizedSignature.ToString() + "\",");
			__fmt.WriteLine("LostPushTimes : " + LostPushTimes.ToString() + ",");
			__fmt.WriteLine("VipCardExpireTime : " + VipCardExpireTime.ToString() + ",");
			__fmt.WriteLine("AutoAccept : " + AutoAccept.ToString() + ",");
			__fmt.WriteLine("RefuseAll : " + RefuseAll.ToString() + ",");
			__fmt.WriteLine("LastLogoutTime : " + LastLogoutTime.ToString() + ",");
			__fmt.WriteLine("TodaySelfSendGift : " + TodaySelfSendGift.ToString() + ",");
			__fmt.WriteLine("TodaySelfRecvGift : " + TodaySelfRecvGift.ToString() + ",");
			__fmt.WriteLine("LastResetGiftDataTime : " + LastResetGiftDataTime.ToString() + ",");
			__fmt.WriteLine("MaxPassMainlandId : " + MaxPassMainlandId.ToString() + ",");
			__fmt.WriteLine("BlackList : " + BlackList.ToString() + ",");
			__fmt.WriteLine("TodaySendGiftUid : " + TodaySendGiftUid.ToString() + ",");
			__fmt.WriteLine("RealmName : \"" + RealmName.ToString() + "\",");
			__fmt.WriteLine("MainlineFightPower : " + MainlineFightPower.ToString() + ",");
			__fmt.WriteLine("MainlineHeros : " + MainlineHeros.ToString() + ",");
			__fmt.WriteLine("IsOnline : " + IsOnline.ToString() + ",");
			__fmt.WriteLine("IsOpenArena : " + IsOpenArena.ToString() + ",");
			__fmt.WriteLine("IconFrameId : " + IconFrameId.ToString() + ",");
			// The last field line also carries the closing brace before the indent is undone.
			__fmt.WriteLine("RealmId : " + RealmId.ToString() + " }");
			__fmt.Outdent();
			return __fmt.ToString();
		}

		/// <summary>
		/// A shared static parser instance for this struct type.
		/// </summary>
		public static StructMessageParser<DBFriendSelf> Parser = new StructMessageParser<DBFriendSelf>();

	} // end DBFriendSelf struct
} // end namespace ProtoCSStruct
