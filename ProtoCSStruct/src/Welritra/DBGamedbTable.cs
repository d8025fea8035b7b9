/*
 * Maps two MongoDB collections: a uid record paired with a sub-index, and a row linking an account
 * (type plus id) to a realm and uid. The link row also carries nick, icon, level and icon frame
 * alongside that account, so player lists can be shown without loading the full user document.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using MongoDB.Bson;
using Welritra;

namespace Welritra
{
    [BsonDiscriminatorAttribute("tbuid")]
    public class tbuid
    {
        /// <summary>
        /// The document's ObjectId primary key, stored as "_id".
        /// </summary>
        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;

        [BsonElement("subIndex")]
        public int subIndex;

        [BsonElement("uid")]
        public long uid;
    }


    /// <summary>
    /// One row per account and realm pair, keyed by its own ObjectId rather than by the account
    /// fields.
    /// </summary>
    [BsonDiscriminatorAttribute("tbacc_realmuid_link")]
    public class tbacc_realmuid_link
    {

        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;

        [BsonElement("accountType")]
        public int accountType;

        [BsonElement("accountId")]
        public string accountId;

        [BsonElement("realmId")]
        public int realmId;

        [BsonElement("uid")]
        public long uid;

        [BsonElement("nick")]
        public string nick;

        [BsonElement("icon")]
        public string icon;

        [BsonElement("level")]
        public int level;

        [BsonElement("iconFrameId")]
        public int iconFrameId;
    }
}
