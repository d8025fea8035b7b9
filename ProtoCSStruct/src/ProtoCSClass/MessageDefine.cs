/*
 * Generic serializable int tuples, an Id/Value pair and a Type/Id/Value triple, used across
 * messages.
 */
using BinarySerialize;

namespace ProtoCSClass {
	public class IDValue32 {
		[BinSerializeMember(1)] public int		Id;
		[BinSerializeMember(2)] public int		Value;
	}

	public class TypeIDValue32 {
		[BinSerializeMember(1)] public int		Type;
		[BinSerializeMember(2)] public int		Id;
		[BinSerializeMember(3)] public int		Value;
	}
}
