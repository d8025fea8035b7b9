/*
 * Maps a union role document for the MongoDB C# driver. It links a uid to a unionId and realmId,
 * with a data byte array that is not decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbunionrole")]
	public class tbunionrole
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("uid")]
		public long uid = default;

		[BsonElement("unionId")]
		public long unionId = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
