/*
 * Masks dirty words in text. InitFromFile loads a word list into a dictionary, and
 * ReplaceDirtyText overwrites each case-insensitive match with '*'. Until InitFromFile has loaded
 * words, nothing is masked.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ProtoCSStruct;

namespace Welritra.Service
{
    /// <summary> 脏词服务 </summary>
    public class DirtyService : Singleton<DirtyService>
    {
        /// <summary> 初始化脏词 </summary>
        public void InitFromFile(string filename)
        {
            // A missing file logs an error and leaves the previously loaded words untouched.
            if(!File.Exists(filename))
            {
                TraceLog.Error("DirtyService.InitFromFile file {0} not exists", filename);
                return;
            }

            m_dirtyDict.Clear();
            var content = File.ReadAllLines(filename);

            foreach(var t in content)
            {
                // Blank, whitespace-only and one-character lines are skipped, and words are stored
                // lower-cased with duplicates kept once.
                if(!string.IsNullOrEmpty(t) && !string.IsNullOrWhiteSpace(t) && t.Length >= 2)
                {
                    var key = t.ToLower();
                    if(!m_dirtyDict.ContainsKey(key))
                    {
                        m_dirtyDict.Add(key, 1);
                    }
                }
            }            
        }

        /// <summary>
        /// Returns false with the original string when nothing matches. Each word is searched for
        /// in a lower-cased copy and masked in a char copy of the original, so "aBcab" with the
        /// word "ab" gives "**c**".
        /// </summary>
        public bool ReplaceDirtyText(string content, out string outcontent)
        {
            outcontent = content;
            string lower = content.ToLower();
            char[]? chars = null;
            foreach(string dirty in m_dirtyDict.Keys)
            {
                int index = lower.IndexOf(dirty);
                while(index >= 0)
                {
                    if(chars == null)
                    {
                        chars = content.ToArray<char>();
                    }
                    for(int i = 0; i < dirty.Length; ++i)
                    {
                        chars![index + i] = '*';
                    }
                    // The search resumes after the masked match, so overlapping hits of the same
                    // word are not found separately.
                    index = lower.IndexOf(dirty, index + dirty.Length);
                }
            }

            if(chars == null)
            {
                return false;
            }

            var builder = new StringBuilder(chars.Length);
            builder.Append(chars);
            outcontent = builder.ToString();
            return true;
        }

        private Dictionary<string, int> m_dirtyDict = new Dictionary<string, int>();
    }

    // AcNode is a class for Aho-Corasick Algorithm
    public class AcNode
    {
        public AcNode(char data)
        {
            m_data = data;
        }

        /// <summary>
        /// Recursively empties every descendant's children before dropping this node's own.
        /// </summary>
        public void Clear()
        {
            foreach(var child in m_children)
            {
                child.Value.Clear();
            }
            m_children.Clear();
        }

        public char m_data = '\0';
        public Dictionary<char, AcNode> m_children = new Dictionary<char, AcNode>();
        public int m_length = -1;
        public bool m_isEndChar = false;
        public AcNode? m_fail = null;
    }
}
