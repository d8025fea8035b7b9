/*
 * Maps a friend document for the MongoDB C# driver: one uid and three byte arrays, self, list and
 * op, none of which is decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbfriend")]
	public class tbfriend
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("uid")]
		public long uid = default;

		[BsonElement("self")]
		public byte[] self = default;

		[BsonElement("list")]
		public byte[] list = default;

		[BsonElement("op")]
		public byte[] op = default;
	}
}
