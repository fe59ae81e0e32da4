/*
 * Pairs an LDAP attribute name with a readable name and the object classes it applies to, and
 * keeps these pairs in a list that can be searched by attribute name.
 */
using GeneralLib;
using System.Collections.Generic;

namespace CommonLibrary
{
    public class LDAPObject
    {
        public LDAPObject(string ldapName, string propName, params ObjectType[] classes)
        {
            LdapName = ldapName;
            PropName = propName;
            Classes = classes;
        }
        public string LdapName { get; private set; }
        public string PropName { get; private set; }
        public ObjectType[] Classes { get; private set; }
    }

    public class LDAPObjectCollection : List<LDAPObject>
    {
        public LDAPObject GetObjectByVal(string ldapName)
        {
            // Compares with string equality, so case counts, and returns the first match, or null
            // when none matches.
            return Find(item => item.LdapName == ldapName);
        }
    }
}
