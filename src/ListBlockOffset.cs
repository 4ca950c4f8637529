/*
 * Keeps an ordered list of (tag, offset) pairs, so a caller can look up the first offset for a tag
 * and then step through the later ones. Both lookups share lastOffset, so each walk over one tag
 * must begin with findBlockOffset and then call nextBlockOffset until it returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EEdit2 {
    public class blockOffset {
        private int _tag;
        private int _offset;
        public int tag {
            get { return (_tag); }
            set { _tag = value; }
        }
        public int offset {
            get { return (_offset); }
            set { _offset = value; }
        }
        public blockOffset(int tag = 0, int offset = 0) {
            _tag = tag;
            _offset = offset;
        }
    }
    public class ListBlockOffset {
        public List<blockOffset> lst = new List<blockOffset>();
        int lastOffset = 0;
        public ListBlockOffset() {
        
        }
        public void Add(int tag, int offset) {
            lst.Add(new blockOffset(tag, offset));
        }
        public void Clear() {
            lst.Clear();
            lastOffset = 0;
        }
        /// <summary>
        /// Returns the first stored offset with this tag, or 0 when none matches. It sets
        /// lastOffset to that result so the next nextBlockOffset call searches after it.
        /// </summary>
        public int findBlockOffset(int tag) {
            int offset = 0;
            foreach (blockOffset bo in lst) {
                if (bo.tag == tag) {
                    offset = bo.offset;
                    break;
                }
            }
            lastOffset = offset;
            return (offset);
        }
        /// <summary>
        /// Entries at or before lastOffset are skipped, which works only because entries are added
        /// in rising offset order. For example, with offsets 4, 10 and 20 for one tag and
        /// lastOffset at 10, it returns 20. A 0 result resets lastOffset.
        /// </summary>
        public int nextBlockOffset(int tag) {
            // use findBlockOffset() to get 1st offset
            // save returned offset
            // use nextBlockOffset(type) to get additional
            // if offset == 0 we are done return 0;
            int offset = 0;
            foreach (blockOffset bo in lst) {
                if (lastOffset >= bo.offset) continue;
                if (bo.tag == tag) {
                    offset = bo.offset;
                    break;
                }
            }
            lastOffset = offset;
            return (offset);
        }
        public int Count() {
            return (lst.Count());
        }
    }
}
