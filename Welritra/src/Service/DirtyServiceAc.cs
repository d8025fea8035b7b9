/*
 * Finds and masks listed words in text with an Aho-Corasick automaton. InitFromFile reads one word
 * per line, lowercases each and inserts it into a character trie. BuildFailurePointer then links
 * every node to the node for its longest proper suffix that is also in the trie. Match walks the
 * text once, following those links on a mismatch and collecting every word that ends at each
 * position. ReplaceDirtyText and CheckDirty lowercase their input before calling it, so matching
 * ignores case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;

namespace Welritra.Service
{
    /// <summary>
    /// Aho-Corasick automaton多模匹配
    /// </summary>
    public class DirtyServiceAc : Singleton<DirtyServiceAc>
    {
        /// <summary>
        /// Root of the trie. It stays null until InitFromFile finds the word file, and Match
        /// reports no match while it is null.
        /// </summary>
        AcNode m_root;

        public void InitFromFile(string filename)
        {
            if(!File.Exists(filename))
            {
                TraceLog.Error("DirtyServiceAc.InitFromFile file {0} not exists", filename);
                return;
            }

            // On a reload the same root object is kept and cleared, then refilled; blank and
            // whitespace-only lines are skipped.
            if (m_root == null)
                m_root = new AcNode('/');
            m_root.Clear();

            // 将脏词全部加入AC自动机. 
            string[] dirtyTexts = File.ReadAllLines(filename);
            foreach(string text in dirtyTexts)
            {
                if (string.IsNullOrEmpty(text) || string.IsNullOrWhiteSpace(text))
                    continue;
                string temp = text.ToLower();
                Insert(temp);
            }
            
            //构建失败指针
            BuildFailurePointer();
        }

        /// <summary>
        /// Walks or extends one node per character. The last node is marked as a word end and
        /// stores the word length, which Match uses to compute where a hit starts. A word already
        /// present is only logged.
        /// </summary>
        void Insert(string text)
        {
            AcNode p = m_root;

            // 逐步处理每个字符
            for (int i = 0; i < text.Length; i++)
            {
                // 获取当前字符
                char ch = text[i];

                // 检查当前节点的子节点是否存在当前字符
                if (!p.m_children.ContainsKey(ch))
                {
                    // 如果不存在，创建一个新的子节点 添加到当前节点的子节点列表
                    AcNode newNode = new AcNode(ch);
                    p.m_children.Add(ch, newNode);
                }

                // 更新当前节点的指针
                p = p.m_children[ch];
            }

            // 如果此节点的isEndChar为True，则存在
            if (p.m_isEndChar)
            {
                TraceLog.Trace("DirtyServiceAc.Insert {0} is exist", text);
                return;
            }

            // 将添加的单词标记为结尾字符, 更新节点的长度
            p.m_isEndChar = true;
            p.m_length = text.Length;
        }

        /// <summary>
        /// Breadth-first order finishes every shallower node before its children, so the parent's
        /// failure link used below is already final.
        /// </summary>
        void BuildFailurePointer()
        {
            Queue<AcNode> queue = new Queue<AcNode>();
            // 设置根节点的失败指针为空
            m_root.m_fail = null;

            // 将根节点加入队列
            queue.Enqueue(m_root);

            // 处理队列中的节点
            while (queue.Count > 0)
            {
                // 出队当前节点
                AcNode p = queue.Dequeue();

                // 遍历当前节点的子节点
                foreach (KeyValuePair<char, AcNode> val in p.m_children)
                {
                    // 如果当前节点是根节点，设置子节点的失败指针为根节点
                    if (p == m_root)
                    {
                        val.Value.m_fail = m_root;
                    }
                    else
                    {
                        // Follows failure links up from the parent until a node has a child for
                        // this character. Example with "he" and "she": node "sh" fails to "h",
                        // which has child 'e', so "she" fails to "he". A node with no such suffix
                        // fails to the root.
                        AcNode parent = p.m_fail;
                        // 如果当前节点不是根节点，查找失败指针
                        while (parent != null)
                        {
                            // 如果失败节点包含基于当前字符的子节点
                            if (parent.m_children.ContainsKey(val.Value.m_data))
                            {
                                // 设置该子节点的失败指针为基于当前字符的子节点
                                val.Value.m_fail = parent.m_children[val.Value.m_data];
                                break;
                            }

                            parent = parent.m_fail;
                        }

                        // 如果没有找到失败指针，设置为根节点  防止无匹配情况成环 
                        if (parent == null)
                        {
                            val.Value.m_fail = m_root;
                        }
                    }

                    // 将子节点加入队列
                    queue.Enqueue(val.Value);
                }
            }
        }

        /// <summary>
        /// Returns true if any word was found, and result holds (start, length) pairs. With
        /// bOnlyCheck it stops at the first hit, so result then has one entry.
        /// </summary>
        bool Match(string text, ref List<KeyValuePair<int, int>> result, bool bOnlyCheck = false)
        {
            result.Clear();
            if (m_root == null)
                return false;
            AcNode root = m_root;
            int index = 0;
            while(index < text.Length)
            {
                // On a mismatch, drops back along failure links until a node has a child for this
                // character or the root is reached; the root with no such child leaves the state
                // at the root.
                while (!root.m_children.ContainsKey(text[index]) && root != m_root)
                {
                    root = root.m_fail;
                }
                if (root.m_children.ContainsKey(text[index]))
                {
                    root = root.m_children[text[index]];
                }
                else
                {
                    root = m_root;
                }
                
                AcNode tmp = root;
                // Following failure links from the current state reports every word ending here,
                // including shorter overlapping ones. Example: with "he" and "she", text "she" at
                // index 2 reports (0, 3) from "she" and (1, 2) from "he".
                while(tmp != m_root && tmp != null)
                {
                    if(tmp.m_isEndChar)
                    {
                        int pos = index - tmp.m_length + 1;
                        result.Add(new KeyValuePair<int, int>(pos, tmp.m_length));
                        if (bOnlyCheck)
                            return true;
                    }
                    if(tmp.m_fail == null)
                    {
                        TraceLog.Error("DirtyServiceAc Match  is null data {0}", tmp.m_data);
                    }
                    tmp = tmp.m_fail;
                }
                ++index;
            }
            if (result.Count > 0)
                return true;
            return false;
        }
        /// <summary>
        /// 将脏词替换为*
        /// </summary>
        public bool ReplaceDirtyText(string content, out string outcontent)
        {
            outcontent = content;
            // Matching runs on a lowercased copy, but the characters of the original content are
            // masked by position.
            string tmp = content.ToLower(); // 不区分大小写 
            char[] tmpChars = null;

            List<KeyValuePair<int, int>> result = new List<KeyValuePair<int, int>>();
            if (Match(tmp, ref result) && result.Count > 0)
            {
                tmpChars = content.ToArray();

                foreach(KeyValuePair<int, int> one in result)
                {
                    // All overlapping hits are masked; in the "she" example both ranges fall
                    // within positions 0 to 2, giving "***". When nothing matches, outcontent
                    // stays equal to content and false is returned.
                    for (int i = one.Key; i < one.Key + one.Value; ++i)
                        tmpChars[i] = '*';
                }
            }
            else
                return false;
            StringBuilder sb = new StringBuilder(tmpChars.Length);  //提前分配好内存， 可以提高效率
            sb.Append(tmpChars);
            outcontent = sb.ToString();
            return true;
        }
        /// <summary>
        /// 检查脏词 true 为无脏词
        /// </summary>
        public bool CheckDirty(string content)
        {
            string tmp = content.ToLower(); // 不区分大小写 

            List<KeyValuePair<int, int>> result = new List<KeyValuePair<int, int>>();
            // Only the first hit is needed, so bOnlyCheck stops the scan early; the result is true
            // when no word is found.
            if (Match(tmp, ref result, true))
                return false;
            return true;
        }
    }
}
