using System.Windows.Forms;

namespace EEdit2
{
    internal partial class FormVSDB : Form
    {
        #region Delegates

        /// <summary>
        /// A customized delegate for updating the form's controls
        /// </summary>
        public delegate void updateControls();

        #endregion
    }
}
