/*
 * One node of a character trie: it holds one character, whether an entry ends here (with its level
 * bit mask and match type), how many text characters may be skipped before it, its children and
 * its parent.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    public class DFAHashNode
    {
        public char charVal;
        public bool isEnd;
        public int level;
        public int skipCount;
        public DirtyMatchType matchType;
        public List<DFAHashNode> childNodeList;
        /// <summary>
        /// Stays null for root nodes, which is where DirtyString.DealDirtyString stops when it
        /// walks a match back toward the root.
        /// </summary>
        public DFAHashNode fatherNode;


        public DFAHashNode(char c_val, DFAHashNode father = null)
        {
            charVal = c_val;
            isEnd = false;
            level = 0;
            skipCount = 0;
            matchType = DirtyMatchType.Char;
            childNodeList = new List<DFAHashNode>();
            if (father != null)
            {
                fatherNode = father;
            }
        }
    }
}
