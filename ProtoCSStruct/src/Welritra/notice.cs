/*
 * Maps a notice document to a class for the MongoDB C# driver. Each property is bound to the BSON
 * element named in its attribute, so renaming a property keeps stored data readable, while
 * changing an attribute string does not. The class only holds values, and nothing in it relates
 * startTime to endTime or the openserver fields to each other.
 */
using System;

using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Welritra
{
	[BsonDiscriminator("notice")]
	public class notice
	{
		[BsonElement("id")]
		 public int id { set; get; }
		[BsonElement("state")]
		 public int state { set; get; }
		/// <summary>
		/// By default the driver stores DateTime as a BSON UTC datetime, so startTime, endTime and
		/// updatetime are read back with UTC kind.
		/// </summary>
		[BsonElement("startTime")]
		 public DateTime startTime { set; get; }
		[BsonElement("endTime")]
		 public DateTime endTime { set; get; }
		[BsonElement("herolist")]
		 public string herolist { set; get; }
		[BsonElement("title")]
		 public string title { set; get; }
		[BsonElement("content")]
		 public string content { set; get; }
		[BsonElement("icon")]
		 public string icon { set; get; }
		[BsonElement("pic")]
		 public string pic { set; get; }
		[BsonElement("jump")]
		 public int jump { set; get; }
		[BsonElement("popUp")]
		 public Byte popUp { set; get; }
		[BsonElement("sort")]
		 public int sort { set; get; }
		[BsonElement("link")]
		 public string link { set; get; }
		[BsonElement("realmlist")]
		 public string realmlist { set; get; }
		[BsonElement("triggertype")]
		 public int triggertype { set; get; }
		[BsonElement("openserverstartday")]
		 public int openserverstartday { set; get; }
		[BsonElement("openserverstarttime")]
		 public string openserverstarttime { set; get; }
		[BsonElement("openserverendday")]
		 public int openserverendday { set; get; }
		[BsonElement("openserverendtime")]
		 public string openserverendtime { set; get; }
		[BsonElement("dungeonid")]
		 public int dungeonid { set; get; }
		[BsonElement("updatetime")]
		 public DateTime updatetime { set; get; }
		[BsonElement("Intervaldays")]
		 public int Intervaldays { set; get; }
		[BsonElement("isshowtimetext")]
		 public Byte isshowtimetext { set; get; }
		[BsonElement("aotupop")]
		 public Byte aotupop { set; get; }
		[BsonElement("giftbagcustoms")]
		 public int giftbagcustoms { set; get; }
		/// <summary>
		/// Raw bytes are stored as BSON binary, and their layout is not defined in this class.
		/// </summary>
		[BsonElement("data")]
		 public byte[] data { set; get; }
	}
}
