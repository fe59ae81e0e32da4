/*
 * Holds a fixed schema of seven LDAP attributes in a fixed order and serves either the whole
 * schema or the entries for one object class.
 */
using GeneralLib;
using static GeneralLib.ObjectType;
using System.Linq;

namespace CommonLibrary
{
    public static class ObjPropClsList
    {
        static readonly LDAPObjectCollection schema = new LDAPObjectCollection
        {
            new LDAPObject("cn", "Common Name", User, Group, Computer),
            new LDAPObject("description", "Description", User, Group, Computer),
            new LDAPObject("givenName", "First Name", User),
            new LDAPObject("sn", "Last Name", User),
            new LDAPObject("mail", "E-mail", User, Group),
            new LDAPObject("member", "Members", Group),
            new LDAPObject("dNSHostName", "DNS Name", Computer)
        };

        public static LDAPObjectCollection GetSchemaProperties()
        {
            // Returns the shared static collection itself, so any change a caller makes to it
            // shows in every later call.
            return schema;
        }

        public static LDAPObjectCollection GetSupportedAttributes(ObjectType objType)
        {
            LDAPObjectCollection supported = new LDAPObjectCollection();
            // Builds a new collection on each call and keeps schema order. For User this gives cn,
            // description, givenName, sn and mail. Any gives nothing, because no entry lists it.
            supported.AddRange(schema.Where(item => item.Classes.Contains(objType)));
            return supported;
        }
    }
}
