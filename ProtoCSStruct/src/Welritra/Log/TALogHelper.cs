/*
 * Collects one ThinkingData analytics event or user-property update and sends it through the SDK
 * instance held by BillLogWriter. A caller constructs it with a TALOG_TYPE and IDs, fills values
 * with Add or property names with AddKey, then calls PutLog, which picks the SDK call by type.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using ThinkingData.Analytics;

namespace Welritra.Log
{
	public class TALogHelper
	{
		public string _account_id;
		public string _distinct_id;
		public string _event_name;
		public string _event_id;
		public TALOG_TYPE _type;
		public Dictionary<string, object> _properties = new Dictionary<string, object>();
		public List<string> _propertiesKey = new List<string>();

		/// <summary>
		/// A null or empty distinct_id leaves _distinct_id null. event_id is read only by the
		/// TRACE_UPDATE and TRACE_OVERWRITE types.
		/// </summary>
		public TALogHelper(TALOG_TYPE type, string account_id, string distinct_id, string event_name, string event_id = null)
		{
			_type = type;
			_account_id = account_id;
			if (!string.IsNullOrEmpty(distinct_id))
			{
				_distinct_id = distinct_id;
			}
			_event_name = event_name;
			_event_id = event_id;
		}

		/// <summary>
		/// A null value is logged as an error and dropped. A repeated key makes Dictionary.Add
		/// throw ArgumentException.
		/// </summary>
		public void Add(string key, Object obj)
		{
			if (null == obj)
			{
				TraceLog.Error("TALogHelper.Add key {0} val is null", key);
				return;
			}
			else
			{
				_properties.Add(key, obj);
			}
		}

		/// <summary>
		/// Names collected here are read only by the USER_UNSET case.
		/// </summary>
		public void AddKey(string key)
		{
			_propertiesKey.Add(key);
		}

		/// <summary>
		/// PutLog does not clear the collected properties, so calling it twice sends them twice.
		/// USER_DEL sends no properties, and an unmatched type sends nothing.
		/// </summary>
		public void PutLog()
		{
			ThinkingdataAnalytics ta = BillLogWriter.Instance.GetTASDK();

			switch (_type)
			{
				case TALOG_TYPE.TRACE:
					ta.Track(_account_id, _distinct_id, _event_name, _properties);
					break;
				case TALOG_TYPE.TRACE_UPDATE:
					ta.TrackUpdate(_account_id, _distinct_id, _event_name, _event_id, _properties);
					break;
				case TALOG_TYPE.TRACE_OVERWRITE:
					ta.TrackOverwrite(_account_id, _distinct_id, _event_name, _event_id, _properties);
					break;
				case TALOG_TYPE.USER_SET:
					ta.UserSet(_account_id, _distinct_id, _properties);
					break;
				case TALOG_TYPE.USER_UNSET:
					ta.UserUnSet(_account_id, _distinct_id, _propertiesKey);
					break;
				case TALOG_TYPE.USER_SETONCE:
					ta.UserSetOnce(_account_id, _distinct_id, _properties);
					break;
				case TALOG_TYPE.USER_ADD:
					ta.UserAdd(_account_id, _distinct_id, _properties);
					break;
				case TALOG_TYPE.USER_APPEND:
					ta.UserAppend(_account_id, _distinct_id, _properties);
					break;
				case TALOG_TYPE.USER_DEL:
					ta.UserDelete(_account_id, _distinct_id);
					break;
				default:
					break;
			}
		}
	}
}
