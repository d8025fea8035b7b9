/*
 * Maps a MongoDB user document identified by a uid and a realm, separate from its ObjectId key. It
 * holds profile fields, level and VIP progression, chip and diamond balances, login, creation,
 * online and freeze times, a push id, language, power, union id and two byte-array blobs. Stored
 * keys come from BsonElement and differ in casing from the C# field names.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using MongoDB.Bson;
using Welritra;

namespace Welritra
{
    [BsonDiscriminatorAttribute("tbuser")]
    public class tbuser
    {

        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;

        [BsonElement("uid")]
        public long Uid;

        [BsonElement("realm")]
        public int Realm;

        [BsonElement("nick")]
        public string Nick;

        [BsonElement("gender")]
        public int Gender;

        [BsonElement("icon")]
        public string Icon;

        [BsonElement("exp")]
        public int Exp;

        [BsonElement("level")]
        public int Level;

        [BsonElement("vipLevel")]
        public int VipLevel;

        [BsonElement("vipExp")]
        public int VipExp;

        /// <summary>
        /// Chip and Diamond are long, while the experience fields below are int.
        /// </summary>
        [BsonElement("chip")]
        public long Chip;

        [BsonElement("diamond")]
        public long Diamond;

        [BsonElement("lastLoginTime")]
        public long LastLoginTime;

        [BsonElement("createTime")]
        public long CreateTime;

        [BsonElement("onlineTime")]
        public long OnlineTime;

        [BsonElement("freezeTime")]
        public long FreezeTime;

        [BsonElement("firebasePushId")]
        public string FirebasePushId;

        /// <summary>
        /// Stored as a raw BSON binary value; nothing in this class reads its contents.
        /// </summary>
        [BsonElement("gameData")]
        public byte[] GameData;

        [BsonElement("heroExpPool")]
        public int HeroExpPool;

        [BsonElement("lang")]
        public string Lang;

        [BsonElement("power")]
        public long Power;

        [BsonElement("roleCreateComplete")]
        public int RoleCreateComplete;

        /// <summary>
        /// A second opaque binary blob, kept apart from GameData under its own key.
        /// </summary>
        [BsonElement("unimportanceData")]
        public byte[] UnimportanceData;

        /// <summary>
        /// Stored as a long, the same width as Uid.
        /// </summary>
        [BsonElement("unionId")]
        public long UnionId;



    }
}
