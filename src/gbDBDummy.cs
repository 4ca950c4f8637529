/*
 * A group box with no fields that emits an 18-byte record, zero except byte 3 set to 16, and
 * ignores incoming data.
 */
using GLib;
using System;
using System.Windows.Forms;

namespace EEdit2
{
    public class gbDBDummy : baseGroupBox
    {
        public gbDBDummy()
        {
            this.Text = "Dummy (0x10)";
            base.postBuild();
        }

        public override Buffer updateData()
        {
            Buffer result = new Buffer();
            // With updates disabled the new Buffer is returned unfilled.
            if (this.enableUpdate)
            {
                for (int i = 0; i < 18; i++)
                {
                    result.data[i] = 0;
                }
                result.data[3] = 16;
                result.len = 18;
                result.offset = 0;
            }
            return result;
        }

        public override void updateValues(Buffer b)
        {
        }
    }
}
