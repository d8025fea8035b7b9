/*
 * Maps an arena battle video document for the MongoDB C# driver. It ties a battleId and realmId to
 * the attacking and defending uids, with a binary data payload.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tb_arena_video")]
	public class tb_arena_video
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("battleId")]
		public long battleId = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("attackUid")]
		public long attackUid = default;

		[BsonElement("defenceUid")]
		public long defenceUid = default;

		[BsonElement("effectiveTimes")]
		public int effectiveTimes = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
