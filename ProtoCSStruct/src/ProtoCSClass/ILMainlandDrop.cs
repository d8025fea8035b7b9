/*
 * Drop result: a count, a list of common TypeIDValue32 drops, and one boss drop with its worth
 * level.
 */
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass {
    public class ILMainlandDrop {
		[BinSerializeMember(1)] public int		Count;					// 掉落个数
		[BinSerializeMember(2)] public List<TypeIDValue32>		CommDrop = new List<TypeIDValue32>(); // 普通掉落
		[BinSerializeMember(3)] public int		BossWorthLevel;			// Boss难度 
		[BinSerializeMember(4)] public TypeIDValue32		BossDrop = new TypeIDValue32(); // Boss掉落
	}
}
