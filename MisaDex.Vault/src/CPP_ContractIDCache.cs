/*
 * Maps a stored record pairing a string contract ID, its primary key, with a boolean IsUsed flag,
 * using Telerik OpenAccess attributes on private fields and public properties.
 */
namespace MisaDex.Vault
{
    using System.Data.Common;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    [Telerik.OpenAccess.Persistent()]
    public class CPP_ContractIDCache
    {
		[Telerik.OpenAccess.FieldAlias("_contractID")]
		private string _contractID;

		[Telerik.OpenAccess.FieldAlias("_isUsed")]
		private bool _isUsed;

		/// <summary>
		/// As the primary key, each stored record needs a distinct, non-duplicate contract ID.
		/// </summary>
		[Telerik.OpenAccess.PersistentMember("_contractID")]
		[Telerik.OpenAccess.FieldAlias("_contractID")]
		[Telerik.OpenAccess.PersistentPrimaryKey()]
		public virtual string ContractID
		{
			get
			{
				return this._contractID;
			}
			set
			{
				this._contractID = value;
			}
		}

		/// <summary>
		/// FieldAlias links this property to the _isUsed field.
		/// </summary>
		[Telerik.OpenAccess.PersistentMember("_isUsed")]
		[Telerik.OpenAccess.FieldAlias("_isUsed")]
		public virtual bool IsUsed
		{
			get
			{
				return this._isUsed;
			}
			set
			{
				this._isUsed = value;
			}
		}
    }
}
