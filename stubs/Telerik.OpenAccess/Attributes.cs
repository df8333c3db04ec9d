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
        /// <summary>
        /// The name is ignored here, while the library records it as the mapped field.
        /// </summary>
        public FieldAliasAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentMemberAttribute : Attribute
    {
        public PersistentMemberAttribute(string fieldName)
        {
        }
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
