/*
 * Names three possible answers: Yes, No and Cancel.
 */
using System.Windows.Forms;

namespace AlviNo.A1Client.Forms.Schema
{
    public enum MessageYesNoCancel
    {
        /// <summary>
        /// With no explicit values, Yes is 0, No 1 and Cancel 2.
        /// </summary>
        Yes, No, Cancel
    }
}
