/*
 * Maps a battle replay document for the MongoDB C# driver. It pairs battleId, mainlandId and a
 * long battleVersion with replay bytes stored as BSON binary.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbbattle_replay")]
	public class tbbattle_replay
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("battleId")]
		public long battleId = default;

		[BsonElement("mainlandId")]
		public int mainlandId = default;

		[BsonElement("battleVersion")]
		public long battleVersion = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
