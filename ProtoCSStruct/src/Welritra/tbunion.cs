/*
 * Maps a union document for the MongoDB C# driver. It keeps unionId, realmId, level and leaderUid
 * as plain elements, plus a data byte array that is not decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbunion")]
	public class tbunion
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("unionId")]
		public long unionId = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("level")]
		public int level = default;

		[BsonElement("leaderUid")]
		public long leaderUid = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
