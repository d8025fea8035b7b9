/*
 * Maps a mainland recording document for the MongoDB C# driver.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("tbmainland_recording")]
	public class tbmainland_recording
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		/// <summary>
		/// The field is spelled mainLandId but the stored element is mainlandId, so raw filters
		/// must use the element spelling.
		/// </summary>
		[BsonElement("mainlandId")]
		public int mainLandId = default;

		[BsonElement("saveIndex")]
		public int saveIndex = default;

		[BsonElement("recording")]
		public byte[] recording = default;
	}
}
