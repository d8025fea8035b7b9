// Stand-in for the ThinkingData analytics server SDK's client class (ThinkingData.Analytics), which no
// package registry here serves. Only what BillLogWriter and TALogHelper call. Like the SDK, each call
// builds one event (#type, #time, #account_id, #distinct_id, #event_name, #event_id, #uuid,
// properties) and hands it to the IConsumer it was given; the consumer decides where it goes.
// The SDK's IConsumer stands in the project's own tree (ProtoCSStruct/src/ThinkingData/Analytics), so this file
// is compiled into Welritra.csproj (ItemGroup "framework") rather than into OutsideSdk.
using System;
using System.Collections.Generic;

namespace ThinkingData.Analytics
{
    public class ThinkingdataAnalytics
    {
        readonly IConsumer m_consumer;
        readonly bool m_enableUuid;

        public ThinkingdataAnalytics(IConsumer consumer, bool enableUuid)
        {
            m_consumer = consumer;
            m_enableUuid = enableUuid;
        }

        public void Track(string accountId, string distinctId, string eventName, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "track", eventName, null, properties);
        }

        public void TrackUpdate(string accountId, string distinctId, string eventName, string eventId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "track_update", eventName, eventId, properties);
        }

        public void TrackOverwrite(string accountId, string distinctId, string eventName, string eventId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "track_overwrite", eventName, eventId, properties);
        }

        public void UserSet(string accountId, string distinctId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "user_set", null, null, properties);
        }

        public void UserSetOnce(string accountId, string distinctId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "user_setOnce", null, null, properties);
        }

        public void UserAdd(string accountId, string distinctId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "user_add", null, null, properties);
        }

        public void UserAppend(string accountId, string distinctId, Dictionary<string, object> properties)
        {
            Add(accountId, distinctId, "user_append", null, null, properties);
        }

        public void UserUnSet(string accountId, string distinctId, List<string> propertyKeys)
        {
            Dictionary<string, object> properties = new Dictionary<string, object>();
            foreach (string key in propertyKeys)
                properties[key] = 0;
            Add(accountId, distinctId, "user_unset", null, null, properties);
        }

        public void UserDelete(string accountId, string distinctId)
        {
            Add(accountId, distinctId, "user_del", null, null, new Dictionary<string, object>());
        }

        void Add(string accountId, string distinctId, string type, string eventName, string eventId, Dictionary<string, object> properties)
        {
            if (string.IsNullOrEmpty(accountId) && string.IsNullOrEmpty(distinctId))
                throw new ArgumentException("account id or distinct id must be provided");

            Dictionary<string, object> evt = new Dictionary<string, object>();
            evt["#type"] = type;
            evt["#time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (!string.IsNullOrEmpty(accountId))
                evt["#account_id"] = accountId;
            if (!string.IsNullOrEmpty(distinctId))
                evt["#distinct_id"] = distinctId;
            if (eventName != null)
                evt["#event_name"] = eventName;
            if (eventId != null)
                evt["#event_id"] = eventId;
            if (m_enableUuid)
                evt["#uuid"] = Guid.NewGuid().ToString();
            evt["properties"] = new Dictionary<string, object>(properties);
            m_consumer.Send(evt);
        }
    }
}
