/*
 * Enums for object class, query type and launch mode.
 */
namespace GeneralLib
{
    public enum ObjectType { Any, User, Group, Computer }

    public enum QueryType { ClassProperty, ExtendedAttribute }

    public enum Mode { Query, Directory }
}
