// TEMPORARY compile placeholder; replaced by the real dialogs (issue 7).
namespace EEdit2
{
    class Settings : System.Windows.Forms.Form { }
    class FormSPA : System.Windows.Forms.Form
    {
        public FormSPA(byte spa) { }
    }
}
