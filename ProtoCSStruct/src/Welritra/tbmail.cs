/*
 * Maps a mail document for the MongoDB C# driver: a uid and one data byte array that is not
 * decoded here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbmail")]
	public class tbmail
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("uid")]
		public long uid = default;

		[BsonElement("data")]
		public byte[] data = default;
	}
}
