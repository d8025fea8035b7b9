/*
 * Keeps up to 128 uint values inline in a fixed byte buffer, with Count giving how many leading
 * slots are used, so no heap array is needed. Add stores each value at slot Count through the
 * writable reference Get returns. CopyFrom copies values one by one. CalculateSize adds a tag and
 * a length prefix to CalculateDataSize to size one length-delimited field.
 */
using System;
using System.Text;
namespace ProtoCSStruct
{
    public unsafe partial struct RepeatedUint_128
    {
            /// <summary>
            /// Four bytes per uint times 128 slots gives 512 bytes, exactly MaxCount values.
            /// </summary>
            private const int BuffSize = sizeof(uint) * 128;
        public const int MaxCount = 128;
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

        public void Add(ref uint item)
        {
            // The check runs before Count++, so Add on a full list throws and Count stays 128. At
            // Count 127 the value goes to slot 127 and Count becomes 128.
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedUint_128 count{0}", Count));
            }
                        Get(Count++) = item;
        }
        public void Add(uint item)
        {
            if (Count >= MaxCount)
            {
				throw new ArgumentOutOfRangeException(string.Format("class RepeatedUint_128 count{0}", Count));
            }
                        Get(Count++) = item;
        }

        public void CopyFrom(ref RepeatedUint_128 other)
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
            // An empty list contributes no bytes at all, not even its tag. For a data size of 12
            // the result is ComputeLengthSize(12) + ComputeTagSize(tag) + 12.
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
            // Each value is followed by a comma, so 3 and 40 print as {3,40,} and an empty list
            // prints as {}.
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
