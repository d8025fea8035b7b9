/*
 * Serializable pair of an artifact description id and its level, held by each HeroInfo.
 */
using BinarySerialize;

namespace ProtoCSClass {
    //神器Start
    public class BattleArtifact
    {
        [BinSerializeMember(1)] public int ArtifactDescId;
        [BinSerializeMember(2)] public int ArtifactLevel;
}
    //神器end
}
