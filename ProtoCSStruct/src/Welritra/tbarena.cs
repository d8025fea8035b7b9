/*
 * Maps an arena ranking document for the MongoDB C# driver. It has the same fields as tbrank plus
 * arenaGroupId, and rankData is kept as bytes that are not parsed here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbarena")]
	public class tbarena
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("rankId")]
		public int rankId = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("arenaGroupId")]
		public int arenaGroupId = default;

		[BsonElement("groupId")]
		public int groupId = default;

		[BsonElement("beginTime")]
		public int beginTime = default;

		[BsonElement("rankData")]
		public byte[] rankData = default;
	}
}
