/*
 * Loads a text file of identifiers, one per line, into a case-insensitive set. It answers lookups
 * for exact IDs and for IPv4 addresses against wildcard patterns. FileIntIDList reads the same
 * file through the base class, then converts each stored string into a 64-bit number in a second
 * set. ReadFromFile must run before lookups can see the file's entries, and AddID adds entries
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Welritra.IO
{
    public class FileStringIDList
    {
        protected string m_filename;
        /// <summary>
        /// Used as a set keyed by the lowercased ID; the stored value is always 1.
        /// </summary>
        protected Dictionary<string, int> m_stringIDDict = new Dictionary<string, int>();
        public FileStringIDList(string filename)
        {
            m_filename = filename;
        }

        public virtual void ReadFromFile()
        {
            // A missing file returns without clearing, so previously loaded IDs stay in place.
            if (!File.Exists(m_filename))
            {
                TraceLog.Error("FileStringIDList.InitFromFile file {0} not exists", m_filename);
                return;
            }

            m_stringIDDict.Clear();

            string[] allLines = File.ReadAllLines(m_filename);
            foreach (string id in allLines)
            {
                if (!String.IsNullOrEmpty(id) && !String.IsNullOrWhiteSpace(id))
                {
                    // A non-blank line shorter than two characters stops reading. IDs from earlier
                    // lines are kept and later lines are ignored.
                    if(id.Length < 2)
                    {
                        //空thread标记，认为全部有效
                        return;
                    }

                    AddID(id);
                }
            }
        }

        public void AddID(string id)
        {
            string lowerid = id.ToLower();
            if (!m_stringIDDict.ContainsKey(lowerid))
            {
                m_stringIDDict.Add(lowerid, 1);
            }
        }

        public bool IDInList(string id)
        {
            if (m_stringIDDict.ContainsKey(id.ToLower()))
            {
                return true;
            }
            return false;
        }

        public bool IPInList(string ip)
        {
            string[] s1 = ip.Split('.');
            if (s1.Length != 4)
                return false;

            foreach (string restrictip in m_stringIDDict.Keys)
            {
                if (!String.IsNullOrEmpty(restrictip))
                {
                    string[] s2 = restrictip.Split('.');

                    if (s2.Length == 4)
                    {
                        //只要有一位不符号，则退出
                        bool bContinue = false;
                        for (int i = 0; i < 4; ++i)
                        {
                            if (s2[i] == s1[i] || s2[i] == "*")
                            {
                                continue;
                            }
                            else
                            {
                                bContinue = true;
                                break;
                            }
                        }

                        if (bContinue)
                            continue;
                        else
                            return true;
                    }
                }
            }

            return false;
        }

        public virtual int GetIdCount()
        {
            return m_stringIDDict.Count;
        }

        /// <summary>
        /// Returns the live dictionary, so any change the caller makes alters this list.
        /// </summary>
        public Dictionary<string, int> GetAllId()
        {
            return m_stringIDDict;
        }
    }

    public class FileIntIDList : FileStringIDList
    {
        protected Dictionary<Int64, int> m_IntIDDict = new Dictionary<Int64, int>();
        public FileIntIDList(string filename)
            : base(filename)
        {
        }

        public override void ReadFromFile()
        {
            // Cleared before the base reload, and then rebuilt from whatever string IDs the base
            // holds afterwards.
            m_IntIDDict.Clear();

            base.ReadFromFile();

            foreach (KeyValuePair<string, int> keyValue in m_stringIDDict)
            {
                Int64 iValue = 0;
                // A line that is not a number fails TryParse and is added as 0. Lines "01" and "1"
                // both become 1, so GetIdCount can be smaller than the number of lines read.
                Int64.TryParse(keyValue.Key, out iValue);
                AddID(iValue);
            }
        }

        public void AddID(Int64 id)
        {
            if (!m_IntIDDict.ContainsKey(id))
            {
                m_IntIDDict.Add(id, 1);
            }
        }

        public bool IDInList(Int64 id)
        {
            if (m_IntIDDict.ContainsKey(id))
            {
                return true;
            }
            return false;
        }

        public override int GetIdCount()
        {
            return m_IntIDDict.Count;
        }
    }

}
