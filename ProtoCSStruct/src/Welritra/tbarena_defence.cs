/*
 * Maps an arena defence document for the MongoDB C# driver: a uid tagged with arenaType and
 * realmId, and a data byte array that is not decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminatorAttribute("tbarena_defence")]
	public class tbarena_defence
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("uid")]
		public long uid = default;

		[BsonElement("arenaType")]
		public int arenaType = default;

		[BsonElement("realmId")]
		public int realmId = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
