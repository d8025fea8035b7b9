/*
 * Helpers that walk a LinkedList from First to the end and remove or find the nodes whose value
 * satisfies a predicate, calling it once per visited node.
 */
using System;
using System.Collections.Generic;

namespace Welritra  
{
    static public class GenericUtils
    {
        static public bool RemoveAll<T>(LinkedList<T> list, Predicate<T> predicate)
        {
            bool removed = false;

            for (var node = list.First; node != null; )
            {
                // Next is read before any removal because Remove detaches the node, after which
                // its Next is null and the walk would stop early.
                var next = node.Next;
                if (predicate(node.Value))
                {
                    list.Remove(node);
                    removed = true;
                }

                node = next;
            }
            // True when at least one node was removed; an empty list or no match gives false.
            return removed;
        }

        static public bool RemoveFirst<T>(LinkedList<T> list, Predicate<T> predicate)
        {
            // Stops at the first match, so later matching values stay in the list, and node.Next
            // is never read after the Remove.
            for (var node = list.First; node != null; node = node.Next)
            {
                if (predicate(node.Value))
                {
                    list.Remove(node);
                    return true;
                }
            }
            return false;
        }

        static public LinkedListNode<T> FindFirst<T>(LinkedList<T> list, Predicate<T> predicate)
        {
            for (var node = list.First; node != null; node = node.Next)
            {
                if (predicate(node.Value))
                {
                    // Returns the node itself, so a caller can remove it or insert next to it
                    // without another scan; null when nothing matches or the list is empty.
                    return node;
                }
            }
            return null;
        }
    }
}
