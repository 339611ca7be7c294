/*
 * Design-time rules for a control: it can be moved and widened from its left or right edge, but
 * its height cannot be resized in the designer.
 */
using System.Windows.Forms;

using System.Windows.Forms.Design;

namespace AlviNo.A1Client.Forms.Controls
{
    internal class CheckControlDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                SelectionRules lresult = SelectionRules.Moveable |
                                         SelectionRules.Visible |
                                         SelectionRules.LeftSizeable | SelectionRules.RightSizeable;
                return lresult;
            }
        }
    }
}
