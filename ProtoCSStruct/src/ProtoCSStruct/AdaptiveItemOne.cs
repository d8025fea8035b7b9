/*
 * Converts a single item entry, a fixed-capacity string ID plus six int fields, to and from the
 * protobuf wire format. Each field is written only when it is non-zero or non-empty, in ascending
 * field order, and CalculateSize applies the same tests so its total matches what WriteTo emits.
 * ReadFrom assigns fields as their tags arrive and skips unknown tags. A string that fails to
 * parse is reported as an InvalidProtocolBufferException naming the field. ToString renders a
 * brace-wrapped, indented text form for logging.
 */
using System;
using ProtoCSStruct;

namespace ProtoCSStruct
{
	/// <summary>
	/// AdaptiveItemOne
	/// </summary>
	public struct AdaptiveItemOne : IStructMessage<AdaptiveItemOne>
	{
		public const int SizeOf = 96;
		public FixedStructString32 ItemID;
		public int AdapId;
		public int Grade;
		public int ValidTime;
		public int PayCount;
		public int TriggerParam;
		public int DynamicSelect;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "AdaptiveItemOne";
		}

		public int CalculateSize()
		{
			int size = 0;

			// A string field costs one tag byte, a length prefix and the payload. If
			// ItemID.CalculateSize() reports 5, ComputeLengthSize(5) is 1, so 1 + 5 + 1 = 7 is
			// added.
			if (ItemID.Length != 0)
			{
				int ItemIDSize = ItemID.CalculateSize();
				size += 1 + ItemIDSize + WireFormat.ComputeLengthSize(ItemIDSize);
			}

			if (AdapId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(AdapId);
			}

			if (Grade != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Grade);
			}

			if (ValidTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ValidTime);
			}

			if (PayCount != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(PayCount);
			}

			if (TriggerParam != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(TriggerParam);
			}

			if (DynamicSelect != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(DynamicSelect);
			}
			return size;
		}

		/// <summary>
		/// Afterwards every int is 0 and ItemID is cleared, so CalculateSize reports nothing for
		/// the fields checked here.
		/// </summary>
		public void Clear()
		{
			ItemID.Clear();
			if (AdapId != 0)
				AdapId = 0;
			if (Grade != 0)
				Grade = 0;
			if (ValidTime != 0)
				ValidTime = 0;
			if (PayCount != 0)
				PayCount = 0;
			if (TriggerParam != 0)
				TriggerParam = 0;
			if (DynamicSelect != 0)
				DynamicSelect = 0;
		}

		/// <summary>
		/// Passing other by ref avoids copying the whole struct into the call. ItemID goes through
		/// its own CopyFrom rather than a plain assignment.
		/// </summary>
		public void CopyFrom(ref AdaptiveItemOne other)
		{
			ItemID.CopyFrom(ref other.ItemID);
			AdapId = other.AdapId;
			Grade = other.Grade;
			ValidTime = other.ValidTime;
			PayCount = other.PayCount;
			TriggerParam = other.TriggerParam;
			DynamicSelect = other.DynamicSelect;
		}


		/// <summary>
		/// 序列化写数据
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (ItemID.Length != 0)
			{
				// Tag 10 is field 1, length-delimited. It must match case 10 in ReadFrom.
				output.WriteTag(10);
				ItemID.WriteTo(output);
			}
			if (AdapId != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(AdapId);
			}
			if (Grade != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(Grade);
			}
			if (ValidTime != 0)
			{
				output.WriteTag(32);
				output.WriteInt32(ValidTime);
			}
			if (PayCount != 0)
			{
				output.WriteTag(40);
				output.WriteInt32(PayCount);
			}
			if (TriggerParam != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(TriggerParam);
			}
			if (DynamicSelect != 0)
			{
				output.WriteTag(56);
				output.WriteInt32(DynamicSelect);
			}
		}


		/// <summary>
		/// 反序列化读数据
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
							// Any exception from the string read is rethrown with the field name
							// prefixed. Only the inner message text is kept.
							try
							{
								ItemID.ReadFrom(input);
							}
							catch (Exception ex)
							{
								throw new InvalidProtocolBufferException("proto message string field [AdaptiveItemOne.ItemID] parse error, " + ex.Message);
							}
							break;
						}
					case 16:
						AdapId = input.ReadInt32();
						break;
					case 24:
						Grade = input.ReadInt32();
						break;
					case 32:
						ValidTime = input.ReadInt32();
						break;
					case 40:
						PayCount = input.ReadInt32();
						break;
					case 48:
						TriggerParam = input.ReadInt32();
						break;
					case 56:
						DynamicSelect = input.ReadInt32();
						break;
					// Tags outside 10 and 16 to 56 are skipped, so input carrying extra fields
					// still parses.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat strBuild = new MessageFormat();
			strBuild.WriteLine("{");
			strBuild.Indent();
			// String fields are wrapped in quotes, while numbers are not.
			strBuild.WriteLine("ItemID : " + "\"" + this.ItemID.ToString() + "\"" + ",");
			strBuild.WriteLine("AdapId : " + this.AdapId.ToString() + ",");
			strBuild.WriteLine("Grade : " + this.Grade.ToString() + ",");
			strBuild.WriteLine("ValidTime : " + this.ValidTime.ToString() + ",");
			strBuild.WriteLine("PayCount : " + this.PayCount.ToString() + ",");
			strBuild.WriteLine("TriggerParam : " + this.TriggerParam.ToString() + ",");
			strBuild.WriteLine("DynamicSelect : " + this.DynamicSelect.ToString() + " }");
			strBuild.Outdent();
			return strBuild.ToString();
		}

		public static StructMessageParser<AdaptiveItemOne> Parser = new StructMessageParser<AdaptiveItemOne>();
	}

}
