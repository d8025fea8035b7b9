/*
 * Maps two MongoDB payment collections. tbpay holds one order's state, product, player uid,
 * diamond and money amounts, third-party order data, refund time and currency. tbpay_http holds an
 * HTTP request (method, url, content) tied to an order id and uid. The C# field names use
 * different casing, and sometimes different words, from the stored keys given by BsonElement, so
 * queries must use the stored names.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;
using MongoDB.Bson;
using Welritra;

namespace Welritra
{
    [BsonDiscriminatorAttribute("tbpay")]
    public class tbpay
    {

        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;


        /// <summary>
        /// The stored key is "payType" while the field is PayType; every field below differs from
        /// its key in the same way.
        /// </summary>
        [BsonElement("payType")]
        public long PayType;


        /// <summary>
        /// Holds the order id under the stored key "orderId", separate from the third-party id in
        /// OrderId3rd.
        /// </summary>
        [BsonElement("orderId")]
        public string OrderID;


        [BsonElement("status")]
        public int Status;


        [BsonElement("productId")]
        public string ProductID;


        [BsonElement("uid")]
        public long Uid;


        [BsonElement("diamond")]
        public long Diamond;


        [BsonElement("money")]
        public long Money;


        [BsonElement("orderId3rd")]
        public string OrderId3rd;


        /// <summary>
        /// Stored as "purchaseTime", not under the field's own name.
        /// </summary>
        [BsonElement("purchaseTime")]
        public long PayTime3rd;


        /// <summary>
        /// Kept as its own value next to Diamond rather than folded into it.
        /// </summary>
        [BsonElement("diamondGift")]
        public long DiamondGift;


        [BsonElement("isTestPay")]
        public int IsTestPay;


        [BsonElement("refundTime")]
        public long RefundTime;


        [BsonElement("currency")]
        public string Currency;


        [BsonElement("amount")]
        public long Amount;

    }
    /// <summary>
    /// Each document pairs an order id and uid with one HTTP request's method, url and body text.
    /// </summary>
    [BsonDiscriminatorAttribute("tbpay_http")]
    public class tbpay_http
    {

        [BsonId]
        [BsonElement("_id")]
        public ObjectId _id;


        [BsonElement("orderId")]
        public string OrderId;


        [BsonElement("uid")]
        public long Uid;


        [BsonElement("isTestPay")]
        public int IsTestPay;


        [BsonElement("method")]
        public int Method;


        [BsonElement("url")]
        public string Url;


        [BsonElement("content")]
        public string Content;

    }
}
