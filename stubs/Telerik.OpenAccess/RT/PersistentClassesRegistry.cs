// Stand-in for Telerik OpenAccess (Telerik.OpenAccess.RT): the registry that enhanced classes fill from their static constructors.
using System;
using System.Collections.Generic;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT
{
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool isPrimaryKey, bool isDefaultFetchGroup, bool isVersion, string propertyName)
            {
                this.IsPrimaryKey = isPrimaryKey;
                this.PropertyName = propertyName;
            }

            public bool IsPrimaryKey { get; private set; }
            public string PropertyName { get; private set; }
        }

        private static readonly Dictionary<Type, RegistryFieldInfo[]> fields = new Dictionary<Type, RegistryFieldInfo[]>();

        public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fieldInfos, Type extentType, CreateInstance createInstance)
        {
            lock (fields)
            {
                fields[type] = fieldInfos;
            }
        }

        /// <summary>Runs the static constructors of the given persistent types, which register them.</summary>
        public static void RegisterAssembly(Type[] types)
        {
            foreach (Type type in types)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }
        }

        /// <summary>The registered fields of a type, or null when the type registers none.</summary>
        internal static RegistryFieldInfo[] GetFields(Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (fields)
            {
                RegistryFieldInfo[] result;
                return fields.TryGetValue(type, out result) ? result : null;
            }
        }
    }

    /// <summary>Marks an assembly whose persistent classes were enhanced.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class EnhancedExAttribute : Attribute
    {
    }
}
