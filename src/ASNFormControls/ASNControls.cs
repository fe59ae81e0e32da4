/*
 * Combo box and button subclasses that add nothing to the standard controls.
 */
using System.Windows.Forms;

namespace ADSearcher.ASNFormControls
{
    public class ASNCmbBox : ComboBox
    {
    }

    public class ASNButton : Button
    {
    }
}
