/*
 * Builds a character trie from a list of word entries and uses it to find those words in text or
 * mask them with '*'. AddDirtyString inserts each entry under a root node keyed by its first
 * character in m_nodeMap. A "{n}" marker inside an entry lets up to n other text characters sit
 * before the next literal character. CheckDirtyString reports whether any entry whose level has
 * the requested type bit matches, through RcursiveCheckDirty. DealDirtyString walks the same trie
 * through GetDirtyMatchEndPos and overwrites the matched characters. Word-type entries match only
 * where the characters on either side of the match are not ASCII letters.
 */
using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// One entry: the text, which may contain {n} skip markers; a level bit mask tested by
    /// CheckType; and an int that is cast to DirtyMatchType.
    /// </summary>
    public class DirtyStringObj
    {
        public string str_val { get; }
        public int level { get; }
        public int matchType { get; }

        public DirtyStringObj(string str, int shieldLevel, int match)
        {
            str_val = str;
            level = shieldLevel;
            matchType = match;
        }
    }

    public class DirtyString
    {
        public DirtyString(List<DirtyStringObj> objs)
        {
            m_nodeMap = new Dictionary<char, DFAHashNode>();
            for (int index = 0; index < objs.Count; ++index)
            {
                AddDirtyString(objs[index]);
            }
            TraceLog.Debug("Welritra.DirtyString new dirtyCount:{0}", objs.Count);
        }

        /// <summary>
        /// Clears the trie before inserting, so the new list replaces the old entries rather than
        /// adding to them.
        /// </summary>
        public void InitDirtyString(List<DirtyStringObj> objs)
        {
            m_nodeMap.Clear();
            for (int index = 0; index < objs.Count; ++index)
            {
                AddDirtyString(objs[index]);
            }
            TraceLog.Debug("Welritra.DirtyString.InitDirtyString dirtyCount:{0}", objs.Count);
        }

        private void AddDirtyString(DirtyStringObj stringObj)
        {
            string str = stringObj.str_val;
            int len = str.Length;
            // Empty entries are ignored.
            if (len == 0)
            {
                return;
            }
            // str[0] is always taken as a literal root character, because brace markers are only
            // recognised from index 1 on.
            char startChar = str[0];
            DFAHashNode sNode;
            if (m_nodeMap.ContainsKey(startChar))
            {
                sNode = m_nodeMap[startChar];
            }
            else
            {
                sNode = new DFAHashNode(startChar);
                m_nodeMap.Add(startChar, sNode);
            }
            if (len == 1)
            {
                sNode.isEnd = true;
                // A different nonzero level already on this node only logs an error. The later
                // entry's level and match type still overwrite it. An identical level is accepted
                // silently.
                if (sNode.level != 0 && sNode.level != stringObj.level)
                {
                    TraceLog.Error("DirtyString.AddDirtyString have two level string:{0}", str);
                }
                sNode.level = stringObj.level;
                sNode.matchType = (DirtyMatchType)stringObj.matchType;
            }
            int skipStart = -1;
            int skipNum = 0;
            DFAHashNode node = sNode;
            // Example "ab{2}c": 'b' becomes a child of 'a' with skipCount 0. The '{' at index 2
            // sets skipStart, the '2' is passed over, and the '}' sets skipNum to 2. 'c' then
            // becomes a child of 'b' with skipCount 2.
            for (int i = 1; i < len; i++)
            {
                if (str[i] == LeftBrace)
                {
                    skipStart = i;
                    continue;
                }
                if (skipStart > -1 && str[i] == RightBrace)
                {
                    // Counts the characters between the braces. Only lengths 1 and 2 are parsed;
                    // any other length leaves skipNum at its current value, which is 0 right after
                    // a literal character.
                    int skipLen = i - skipStart - 1;
                    if (skipLen == 1)
                    {
                        // One digit, e.g. "{3}" gives 3.
                        skipNum = str[skipStart + 1] - '0';
                    }
                    else if (skipLen == 2)
                    {
                        // Two digits, e.g. "{12}" gives 1 * 10 + 2 = 12.
                        skipNum = (str[skipStart + 1] - ZeroChar) * 10 + str[skipStart + 2] - ZeroChar;
                        TraceLog.Debug("DirtyString.AddDirtyString skip num too low string:{0} num:{1}", str, skipNum);
                    }
                    // A value outside 0..100 abandons the rest of the entry. Nodes already created
                    // for its earlier characters stay in the trie without an end mark.
                    if (skipNum < 0 || skipNum > 100)
                    {
                        TraceLog.Error("DirtyString.AddDirtyString error skip num string:{0} num:{1}", str, skipNum);
                        return;
                    }
                    skipStart = -1;
                    continue;
                }
                // Characters inside an open brace are not trie characters. If no '}' follows,
                // every remaining character is passed over.
                if (skipStart > -1)
                {
                    continue;
                }
                int childIdx = 0;
                for (; childIdx < node.childNodeList.Count; childIdx++)
                {
                    // A child is reused only when both its character and its skipCount agree. So
                    // "abc" and "ab{1}c" get separate 'c' nodes under 'b'.
                    if (node.childNodeList[childIdx].charVal == str[i] && node.childNodeList[childIdx].skipCount == skipNum)
                    {
                        break;
                    }
                }
                if (childIdx == node.childNodeList.Count)
                {
                    DFAHashNode newNode = new DFAHashNode(str[i], node);
                    newNode.skipCount = skipNum;
                    node.childNodeList.Add(newNode);
                }
                // A skip count applies only to the single literal character that follows the
                // marker.
                skipNum = 0;
                node = node.childNodeList[childIdx];
                // The end mark is set only when the entry's last character is a literal. An entry
                // that ends inside or at a brace marker adds nodes but never marks an end.
                if (i == (str.Length - 1))
                {
                    node.isEnd = true;
                    if (node.level != 0 && node.level != stringObj.level)
                    {
                        TraceLog.Error("DirtyString.AddDirtyString have two level string:{0}", str);
                    }
                    node.level = stringObj.level;
                    node.matchType = (DirtyMatchType)stringObj.matchType;
                }
            }
        }

        /// <summary>
        /// Only ASCII letters count, so digits, punctuation, spaces, '*' and non-Latin characters
        /// all act as word boundaries.
        /// </summary>
        static bool CheckIsAlphabet(char c)
        {
            return (c >= 'a') && (c <= 'z') ||
                   (c >= 'A') && c <= 'Z';
        }

        /// <summary>
        /// level is a bit mask. For type 2 and level 5 (binary 101), 1 &lt;&lt; 2 = 4 and 4 &amp; 5
        /// = 4, so it passes; type 1 gives 2 &amp; 5 = 0, so it fails. Level 0 never passes.
        /// </summary>
        static bool CheckType(DirtyShieldType type, int level)
        {
            return ((1 << (int)type) & (level)) > 0;
        }

        /// <summary>
        /// sIndex is the index of the match's first character and eIdex that of its last. Char
        /// matches anywhere. Word matches only at string edges or between non-letters, e.g. "cat"
        /// passes in "a cat!" but not in "concat". Any other match type is rejected.
        /// </summary>
        static bool CheckMatchType(DirtyMatchType matchType, string str, int sIndex, int eIdex)
        {
            switch (matchType)
            {
                case DirtyMatchType.Char:
                    return true;
                case DirtyMatchType.Word:
                    if (sIndex < 0 || sIndex - 1 >= str.Length)
                    {
                        return false;
                    }
                    if (eIdex >= str.Length || eIdex < 0)
                    {
                        return false;
                    }
                    if ((sIndex == 0 || !CheckIsAlphabet(str[sIndex - 1])) &&
                        (eIdex == str.Length - 1 || !CheckIsAlphabet(str[eIdex + 1])))
                    {
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same test over the array that DealDirtyString edits in place. Characters already
        /// replaced by '*' therefore count as non-letters here.
        /// </summary>
        static bool CheckMatchType(DirtyMatchType matchType, ref char[] str, int sIndex, int eIdex)
        {
            switch (matchType)
            {
                case DirtyMatchType.Char:
                    return true;
                case DirtyMatchType.Word:
                    if (sIndex < 0 || sIndex - 1 >= str.Length)
                    {
                        return false;
                    }
                    if (eIdex < 0 || eIdex >= str.Length)
                    {
                        return false;
                    }
                    if ((sIndex == 0 || !CheckIsAlphabet(str[sIndex - 1])) &&
                        (eIdex == str.Length - 1 || !CheckIsAlphabet(str[eIdex + 1])))
                    {
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Depth-first search below sNode for a complete entry. It returns true at the first end
        /// node whose level has the type bit and whose match type accepts the span from matchBegin
        /// (the root's index) to the found character.
        /// </summary>
        bool RcursiveCheckDirty(string str, int matchBegin, int sIndex, DFAHashNode sNode, DirtyShieldType type)
        {
            // Nothing is left to match, e.g. when the root character was the last one in the text.
            if (str.Length <= sIndex)
            {
                return false;
            }
            for (int i = 0; i < sNode.childNodeList.Count; i++)
            {
                DFAHashNode childNode = sNode.childNodeList[i];
                int index = -1;
                int skipNum = 0;
                // Looks for the child's character from sIndex on, allowing at most skipCount other
                // characters first. With skipCount 2 it examines sIndex, sIndex+1 and sIndex+2 and
                // then stops; with 0 the character must be at sIndex. Only the first occurrence
                // inside that window is tried.
                for (int j = sIndex; j < str.Length; j++)
                {
                    if (childNode.charVal == str[j])
                    {
                        index = j;
                        break;
                    }
                    skipNum++;
                    if (skipNum > childNode.skipCount)
                    {
                        break;
                    }
                }

                if (index != -1)
                {
                    // check current node is valid or not
                    if (childNode.isEnd && CheckType(type, childNode.level) && CheckMatchType(childNode.matchType, str, matchBegin, index))
                    {
                        return true;
                    }
                    // have child node && is check valid
                    if (childNode.childNodeList.Count > 0)
                    {
                        // Continues right after the matched character, so the skipped characters
                        // belong to no node.
                        bool res = RcursiveCheckDirty(str, matchBegin, index + 1, childNode, type);
                        if (res)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Like RcursiveCheckDirty, but returns the index of a match's last character and the end
        /// node in lastNode, or -1 and null.
        /// </summary>
        int GetDirtyMatchEndPos(ref char[] chars, int matchBegin, int sIndex, DFAHashNode sNode, DirtyShieldType type, out DFAHashNode lastNode)
        {
            int endIndex = -1;
            lastNode = null;
            if (chars.Length <= sIndex)
            {
                return endIndex;
            }
            for (int i = 0; i < sNode.childNodeList.Count; i++)
            {
                DFAHashNode childNode = sNode.childNodeList[i];
                int index = -1;
                int skipNum = 0;
                for (int j = sIndex; j < chars.Length; j++)
                {
                    if (childNode.charVal == chars[j])
                    {
                        index = j;
                        break;
                    }
                    skipNum++;
                    if (skipNum > childNode.skipCount)
                    {
                        break;
                    }
                }
                // A deeper match found through the recursion below replaces one ending at this
                // child, so the longest match along this branch wins.
                if (index != -1)
                {
                    // check current node is valid or not
                    if (childNode.isEnd && CheckType(type, childNode.level) && CheckMatchType(childNode.matchType, ref chars, matchBegin, index))
                    {
                        lastNode = childNode;
                        endIndex = index;
                    }
                    // have child node && is check valid
                    if (childNode.childNodeList.Count > 0)
                    {
                        DFAHashNode theLastNode;
                        int res = GetDirtyMatchEndPos(ref chars, matchBegin, index + 1, childNode, type, out theLastNode);
                        if (res != -1)
                        {
                            lastNode = theLastNode;
                            endIndex = res;
                        }
                    }
                    // Returns as soon as one child yields a match, so later siblings are not tried
                    // even if they could reach further.
                    if (null != lastNode && endIndex != -1)
                    {
                        return endIndex;
                    }
                }
            }
            return endIndex;
        }

        public bool CheckDirtyString(string str, DirtyShieldType type)
        {
            int len = str.Length;
            for (int i = 0; i < len; ++i)
            {
                if (m_nodeMap.TryGetValue(str[i], out DFAHashNode sNode))
                {
                    // A one-character entry at the root matches here without the Word boundary
                    // test.
                    if (sNode.isEnd && CheckType(type, sNode.level))
                    {
                        return true;
                    }
                    if (sNode.childNodeList.Count > 0)
                    {
                        if (RcursiveCheckDirty(str, i, i + 1, sNode, type))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取最长的匹配串
        /// 并且替换
        /// </summary>
        /// <param name="str"></param>
        /// <param name="type"></param>
        /// <param name="outStr"></param>
        /// <returns></returns>
        public bool DealDirtyString(string str, DirtyShieldType type, out string outStr)
        {
            // Sets outStr to the input up front, so the caller gets the same string back when
            // nothing matches.
            bool ret = false;
            // Replacements go into this array as the scan advances. Later start positions
            // therefore see the '*' characters, which only match entries that contain '*'.
            char[] chars = str.ToCharArray();
            // lastNode and endIndex persist across start positions. The test before masking acts
            // only on an end index at or after the current position.
            DFAHashNode lastNode = null;
            outStr = str;
            int endIndex = -1;
            for (int i = 0; i < chars.Length; ++i)
            {
                char c = chars[i];
                if (m_nodeMap.TryGetValue(c, out DFAHashNode sNode)) // find first node
                {
                    // A one-character root match is recorded first. A longer match found below the
                    // root then overwrites it.
                    if (sNode.isEnd && CheckType(type, sNode.level))
                    {
                        lastNode = sNode;
                        endIndex = i;
                    }
                    if (sNode.childNodeList.Count > 0)
                    {
                        DFAHashNode theLastNode;
                        // Starts the search one character after the root, with matchBegin at the
                        // root's index for the Word boundary test.
                        int endPos = GetDirtyMatchEndPos(ref chars, i, i + 1, sNode, type, out theLastNode);
                        if (endPos > i && endPos < chars.Length && theLastNode != null)
                        {
                            lastNode = theLastNode;
                            endIndex = endPos;
                        }
                    }
                    if (endIndex >= i && endIndex < chars.Length && lastNode != null)
                    {
                        ret = true;
                        DFAHashNode node = lastNode;
                        // Walks from the last matched character back to i and masks a character
                        // only when it equals the current node's character, then steps to the
                        // parent. For entry "ab{1}c" and text "abxc", 'c', 'b' and 'a' become '*'
                        // and 'x' is kept, giving "**x*".
                        for (int j = endIndex; j >= i; j--)
                        {
                            if (chars[j] == node.charVal)
                            {
                                chars[j] = RepChar;
                                if (node.fatherNode == null)
                                {
                                    break;
                                }
                                node = node.fatherNode;
                            }
                        }
                    }
                }
            }
            if (ret)
            {
                // A new string is built only when something was replaced.
                outStr = new string(chars);
            }
            return ret;
        }

        /// <summary>
        /// Root nodes keyed by an entry's first character. There is one root per distinct first
        /// character.
        /// </summary>
        private Dictionary<char, DFAHashNode> m_nodeMap;
        private const char LeftBrace = '{';
        private const char RightBrace = '}';
        private const char ZeroChar = '0';
        private const char RepChar = '*';
    }
}
