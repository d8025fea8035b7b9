/*
 * Maps an account login document for the MongoDB C# driver, under the discriminator value account.
 */
using System;

using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("account")]
	public class tbaccount
	{
		[BsonId(), BsonElement("_id")]
		public ObjectId _id;

		[BsonElement("account")]
		 public string account { set; get; }
		[BsonElement("name")]
		 public string name { set; get; }
		[BsonElement("password")]
		 public string password { set; get; }
		[BsonElement("jurisdiction")]
		 public string jurisdiction { set; get; }
		[BsonElement("valid")]
		 public Byte valid { set; get; }
		/// <summary>
		/// This is stored as a BSON UTC datetime, so a local time written here is read back
		/// converted to UTC.
		/// </summary>
		[BsonElement("lastLoginTime")]
		 public DateTime lastLoginTime { set; get; }
	}
}
