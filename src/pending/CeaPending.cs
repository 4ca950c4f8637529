// TEMPORARY compile placeholder; replaced by the real classes (issue 5).
namespace EEdit2
{
    class gbCeaShortVideo : baseCeaGroupBox
    {
        public int nativeCount() { return 0; }
    }
    class FormVCDB : System.Windows.Forms.Form
    {
        public FormVCDB(ref dataBlock db) { }
    }
    class FormColorimetryDBX : System.Windows.Forms.Form
    {
        public FormColorimetryDBX(ref dataBlock db) { }
    }
}
