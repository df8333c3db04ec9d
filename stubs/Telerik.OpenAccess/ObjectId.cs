// Stand-in for Telerik OpenAccess (Telerik.OpenAccess): object identities and keys.
using System;

namespace Telerik.OpenAccess
{
    public interface IObjectId
    {
    }

    /// <summary>An identity made of one or more key values, in key order.</summary>
    public class ObjectId : IObjectId
    {
        private readonly object[] keys;

        public ObjectId(Type type, object[] keys)
        {
            this.keys = keys;
        }

        /// <summary>An identity from its text form: the key values separated by '-'.</summary>
        public ObjectId(string idString, Type type)
            : this(type, idString.Split('-'))
        {
        }

        public object this[int index]
        {
            get { return this.keys[index]; }
        }
    }

    /// <summary>Names one object of a type by its key value, for GetObjectByKey.</summary>
    public class ObjectKey
    {
        public ObjectKey(string typeName, object id)
        {
            this.Id = id;
        }

        public object Id { get; private set; }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public class IntIdentity : IObjectId
    {
        private readonly int key;

        public IntIdentity(Type type, int key)
        {
            this.key = key;
        }

        public IntIdentity(Type type, string idString)
            : this(type, int.Parse(idString, System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public int getKey()
        {
            return this.key;
        }
    }

    public class StringIdentity : IObjectId
    {
        private readonly string key;

        public StringIdentity(Type type, string key)
        {
            this.key = key;
        }

        public string getKey()
        {
            return this.key;
        }
    }
}
