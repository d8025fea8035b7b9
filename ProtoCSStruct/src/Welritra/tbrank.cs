/*
 * Maps a ranking document for the MongoDB C# driver: rankId, realmId, groupId and an int
 * beginTime, with a rankData byte array that is not decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbrank")]
	public class tbrank
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("rankId")]
		public int rankId = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("groupId")]
		public int groupId = default;

		[BsonElement("beginTime")]
		public int beginTime = default;

		[BsonElement("rankData")]
		public byte[] rankData = default;
	}
}
