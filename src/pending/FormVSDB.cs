// TEMPORARY compile placeholder; replaced by the real FormVSDB parts (issue 6).
namespace EEdit2
{
    internal class FormVSDB : System.Windows.Forms.Form
    {
        public FormVSDB(ref dataBlock db, bool extended, object o = null) { }
    }
}
