using System;

namespace EEdit2
{
    /// <summary>
    /// Identifies a control within its editor; lookups compare id only. enableAlways keeps a
    /// button enabled outside edit mode.
    /// </summary>
    public class Tag : ICloneable
    {
        public int id;
        public bool enableAlways;

        public Tag(int id, bool enableAlways = false)
        {
            this.id = id;
            this.enableAlways = enableAlways;
        }

        public object Clone()
        {
            return new Tag(id, enableAlways);
        }
    }
}
