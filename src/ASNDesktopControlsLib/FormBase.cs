/*
 * A base form that holds the selected property kind and the launch mode, and exposes the literal
 * "DisplayMember", the property name that list items in this program use for their text.
 */
using GeneralLib;
using System.Windows.Forms;

namespace ASNDesktopControlsLib
{
    public class FormBase : Form
    {
        public DesktopControls.SearcherProperties SelLdapProp { get; set; }
        public Mode LaunchedMode { get; set; }
        public string ListMember { get { return "DisplayMember"; } }
    }
}
