/*
 * Maps a mail_box document to a class for the MongoDB C# driver. Each property is bound to the
 * BSON element named in its attribute, and the string members are kept as stored text without
 * being parsed here.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("mail_box")]
	public class mail_box
	{
		/// <summary>
		/// This field carries BsonId, so it is written as the document's _id, and the Id property
		/// is written as an ordinary element.
		/// </summary>
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("Id")]
		 public int Id { set; get; }
		[BsonElement("dater")]
		 public string dater { set; get; }
		[BsonElement("name")]
		 public string name { set; get; }
		[BsonElement("title")]
		 public string title { set; get; }
		[BsonElement("content")]
		 public string content { set; get; }
		[BsonElement("timeLimit")]
		 public int timeLimit { set; get; }
		[BsonElement("status")]
		 public int status { set; get; }
		[BsonElement("realmlist")]
		 public string realmlist { set; get; }
		[BsonElement("itemstr")]
		 public string itemstr { set; get; }
		[BsonElement("curstr")]
		 public string curstr { set; get; }
		[BsonElement("herolist")]
		 public string herolist { set; get; }
	}
}
