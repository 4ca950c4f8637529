/*
 * Holds a 32-byte copy of a slice of a larger byte array.
 */
using System;

namespace EEdit2
{
    internal class dataBlock
    {
        public byte[] data = new byte[32];

        /// <summary>
        /// Copies len bytes starting at offset; len above 32 or a slice past the end of b throws.
        /// </summary>
        public dataBlock(byte[] b, int offset, int len = 32)
        {
            for (int i = 0; i < len; i++)
            {
                this.data[i] = b[i + offset];
            }
        }

        public bool update(byte[] b, int offset, int len = 32)
        {
            int i = 0;
            while (i < len)
            {
                try
                {
                    this.data[i] = b[i + offset];
                }
                catch (Exception)
                {
                    // On the first out-of-range index it stops, and bytes copied before it stay
                    // overwritten.
                    return false;
                }
                i++;
            }
            return true;
        }
    }
}
