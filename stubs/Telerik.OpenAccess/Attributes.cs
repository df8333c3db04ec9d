// Stand-in for Telerik OpenAccess (Telerik.OpenAccess): the mapping attributes entity code carries.
using System;

namespace Telerik.OpenAccess
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PersistentAttribute : Attribute
    {
        public string IdentityField { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentMemberAttribute : Attribute
    {
        public PersistentMemberAttribute(string fieldName)
        {
            this.FieldName = fieldName;
        }

        public string FieldName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentPrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OpenAccessTypeAttribute : Attribute
    {
    }
}
