/*
 * Maps an exchange code document for the MongoDB C# driver. It has no discriminator attribute, so
 * the driver uses the class name.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	public class tbexchange_code
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("exchangeCodeId")]
		public int exchangeCodeId = default;

		[BsonElement("exchangeCode")]
		public string exchangeCode = default;

		[BsonElement("maxExchangeNum")]
		public int maxExchangeNum = default;

		[BsonElement("exchangeNum")]
		public int exchangeNum = default;

		[BsonElement("mainline")]
		public int mainline = default;

		/// <summary>
		/// beginTime and endTime are long here, while tbrank's beginTime is int, and this class
		/// sets no unit for them.
		/// </summary>
		[BsonElement("beginTime")]
		public long beginTime = default;

		[BsonElement("endTime")]
		public long endTime = default;

		[BsonElement("content")]
		public byte[] content = default;
	}
}
