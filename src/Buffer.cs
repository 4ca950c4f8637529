using System;

namespace EEdit2
{
    /// <summary>
    /// Bytes handed between the editors and their block: data and a per-byte mask of the bits a
    /// producer owns, with the offset and length of the range it covers.
    /// </summary>
    public class Buffer
    {
        public byte[] data = new byte[256];
        public byte[] mask = new byte[256];
        public int offset = 0;
        public int len = 0;

        public Buffer()
        {
            for (int i = 0; i < mask.Length; i++)
                mask[i] = 0xFF;
        }

        /// <summary>
        /// Copies count bytes into dest, only the bits set in this buffer's mask; dest.mask is left
        /// as it is.
        /// </summary>
        public void CopyTo(Buffer dest, int srcIndex, int destIndex, int count)
        {
            for (int k = 0; k < count; k++)
            {
                byte m = mask[srcIndex + k];
                dest.data[destIndex + k] = (byte)((dest.data[destIndex + k] & ~m) | (data[srcIndex + k] & m));
            }
        }
    }
}
