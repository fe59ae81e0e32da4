/*
 * A list item that holds a display text and the attribute value behind it.
 */
namespace GeneralLib.DesktopControls
{
    public class ObjectProp
    {
        public ObjectProp(string displayMember, string attrValue)
        {
            DisplayMember = displayMember;
            AttrValue = attrValue;
        }
        public string DisplayMember { get; private set; }
        public string AttrValue { get; private set; }
    }
}
