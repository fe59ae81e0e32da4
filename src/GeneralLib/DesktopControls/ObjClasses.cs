/*
 * Wraps an object type as a list item whose text is the enum name.
 */
using System.Collections.Generic;

namespace GeneralLib.DesktopControls
{
    public class ObjClasses
    {
        public ObjClasses(ObjectType value)
        {
            Value = value;
        }
        public ObjectType Value { get; private set; }
        public string DisplayMember { get { return Value.ToString(); } }
        /// <summary>
        /// Creates a new list on each read with User, Group and Computer, in that order, and leaves
        /// out Any.
        /// </summary>
        public static List<ObjClasses> Items { get { return new List<ObjClasses> { new ObjClasses(ObjectType.User), new ObjClasses(ObjectType.Group), new ObjClasses(ObjectType.Computer) }; } }
    }
}
