/*
 * Declares the searcher property kinds: a directory attribute or a class property.
 */
namespace ASNDesktopControlsLib
{
    public static class DesktopControls
    {
        public enum SearcherProperties { Attribute, Property }
    }
}
