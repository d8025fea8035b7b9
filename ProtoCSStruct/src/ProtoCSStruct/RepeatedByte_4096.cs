/*
 * Keeps up to 4096 bytes inline in a fixed buffer, with Count giving how many leading slots hold
 * values, so the list sits inside its owning struct without a heap array. Add writes into slot
 * Count through the writable reference Get returns. CopyFrom and the two clears work only through
 * Count. CalculateSize adds a tag and a length prefix to CalculateDataSize to size one
 * length-delimited field.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedByte_4096
    {
            /// <summary>
            /// Each slot takes one byte, so the buffer holds exactly MaxCount values.
            /// </summary>
            private const int BuffSize = sizeof(byte) * 4096;
        public const int MaxCount = 4096;
        public int Count;

        // databuff
        public fixed byte Buffer[BuffSize];

        public int GetCount()
        {
            return Count;
        }
        public int GetMaxCount()
        {
            return MaxCount;
        }

        public void Add(ref byte item)
        {
            // The check runs before Count++, so a full list throws and Count stays at 4096. At
            // Count 4095 the byte lands in slot 4095 and Count becomes 4096.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedByte_4096 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(byte item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedByte_4096 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedByte_4096 other)
        {
            Count = other.Count;
            for (int i = 0; i < Count; ++i)
            {
                this[i] = other[i];
            }
        }

        public void RemoveAll()
        {
            Count = 0;
        }

        public void Clear()
        {
            if(Count == 0)
            {
                return;
            }
            Count = 0;
        }

        public int CalculateSize(uint tag)
        {
            // An empty list adds no bytes, not even a tag. With a data size of 10 the result is
            // ComputeLengthSize(10) + ComputeTagSize(tag) + 10.
            if(Count == 0)
            {
                return 0;
            }
            int dataSize = CalculateDataSize();
            return WireFormat.ComputeLengthSize(dataSize) + WireFormat.ComputeTagSize(tag)  + dataSize;
        }

		#region debug
		public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Every value is followed by a comma, so bytes 5 and 7 print as {5,7,} and an empty
            // list prints as {}.
            sb.Append("{");
            for (int i = 0; i < Count; ++i)
            {
                sb.Append(Get(i).ToString());
                sb.Append(',');
            }
            sb.Append('}');
            return sb.ToString();
        }
        #endregion
    }
}
