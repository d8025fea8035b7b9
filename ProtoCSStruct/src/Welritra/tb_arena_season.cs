/*
 * Maps an arena season document for the MongoDB C# driver: two int tags and a data byte array that
 * is not decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	public class tb_arena_season
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("arenaType")]
		public int arenaType = default;

		[BsonElement("arenaRealmId")]
		public int arenaRealmId = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
