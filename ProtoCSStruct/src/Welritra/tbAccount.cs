/*
 * Maps a MongoDB account document: login identity (account type, id, token), creation time, IP and
 * device, profile nick, gender and icon, money and recharge totals, last realm logged into and a
 * grade value. BsonElement gives the stored camelCase keys, which differ in casing from several C#
 * field names.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using MongoDB.Bson;
using Welritra;

namespace Welritra
{
    [BsonDiscriminatorAttribute("tbaccount")]
    public class tbAccount
    {

        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;

        [BsonElement("accountType")]
        public int AccountType;

        [BsonElement("accountId")]
        public string AccountID;

        [BsonElement("accountToken")]
        public string AccountToken;

        [BsonElement("createTime")]
        public long CreateTime;

        /// <summary>
        /// Stored as a long, not as a dotted string, so readers must convert it.
        /// </summary>
        [BsonElement("createIpAddr")]
        public long CreateIpAddr;

        [BsonElement("createDeviceId")]
        public string CreateDeviceID;

        [BsonElement("nick")]
        public string Nick;

        [BsonElement("gender")]
        public int Gender;

        [BsonElement("icon")]
        public string Icon;

        [BsonElement("money")]
        public long money;

        [BsonElement("recharge")]
        public long recharge;

        /// <summary>
        /// Records a realm id as a number.
        /// </summary>
        [BsonElement("lastLoginRealm")]
        public int LastLoginRealm;

        [BsonElement("grade")]
        public int Grade;
    }
}
