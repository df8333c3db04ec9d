/*
 * Keeps a persistent record holding a string contract identifier and a used flag, wired into
 * Telerik OpenAccess through the PersistenceCapable contract. The static constructor registers the
 * type, its two storage fields and a factory with PersistentClassesRegistry. The runtime then
 * builds instances through the NewInstance methods, attaches a StateManager and copies the
 * StringIdentity key into _contractID. Property setters and the IsUsed getter go through the
 * attached StateManager when there is one, and fall back to the plain backing fields on a detached
 * object. Field numbers 0 and 1, offset by the inherited field count, identify ContractID and
 * IsUsed in every slot-based call.
 */
namespace MisaDex.Vault
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.FetchOptimization;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.Exceptions;
	using Telerik.OpenAccess.Core.Utility;
	using Telerik.OpenAccess.Runtime;
	using Telerik.OpenAccess.RuntimeStructure;
	using Telerik.OpenAccess.Data.Common.Utility;
	using Telerik.OpenAccess.Core.Backend;
	using Telerik.OpenAccess.Core.Backend.SQL;
	using ISchemaCreatorService = Telerik.OpenAccess.ISchemaCreatorService;

	/// <summary>
	/// The type is registered with a null base type, and OpenAccessEnhancedInheritedFieldCount is
	/// never assigned, so every field offset below starts from 0.
	/// </summary>
	public class DALNEVIO_ContractIDCache : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Set only through OpenAccessEnhancedReplaceStateManager; null means the object is
		/// detached, and then the query methods return false or null and the setters write the
		/// backing fields directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized()]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Filled from the state manager by OpenAccessEnhancedReplaceFlags; the IsUsed accessors
		/// consult the manager only when this is nonzero (greater than zero for reads, any nonzero
		/// value for writes), so with flags 0 they touch _isUsed alone.
		/// </summary>
		[global::System.NonSerialized()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Offset added to every local field index; it has no initializer and the static
		/// constructor never sets it, so it is 0 and ContractID maps to field number 0 and IsUsed
		/// to 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 2 in the static constructor, matching the two storage entries registered there.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Each of these state queries delegates to the attached state manager and returns false
		/// (or null for the manager and object id) while none is attached, so a newly constructed
		/// object reports itself as not persistent, not new, not dirty and not deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::System.Boolean OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::System.Boolean OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::System.Boolean OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::System.Boolean OpenAccessEnhancedIsDirty(global::System.String fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::System.Boolean OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		/// <summary>
		/// Does nothing on a detached object, so marking a field dirty before a manager is attached
		/// has no effect.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(global::System.String fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		#region Managed Fields
		
		/// <summary>
		/// Holds the identity key: OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it from a
		/// StringIdentity, and OpenAccessEnhancedNewObjectIdInstance builds a new identity from it.
		/// </summary>
		private System.String _contractID;
		
		public virtual System.String ContractID
		{
			get
			{
				return DALNEVIO_ContractIDCache.OpenAccessEnhancedGet_contractID(this);
			}
			set
			{
				DALNEVIO_ContractIDCache.OpenAccessEnhancedSet_contractID(this, value);
			}
		}
		
		/// <summary>
		/// Reads the backing field directly without asking the state manager whether it is loaded,
		/// unlike the IsUsed getter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_contractID(MisaDex.Vault.DALNEVIO_ContractIDCache owner)
		{
			return owner._contractID;
		}
		
		/// <summary>
		/// With a state manager attached, hands the old and new values to SetStringField at field
		/// number 0 and does not assign _contractID itself; only a detached object stores the value
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_contractID(MisaDex.Vault.DALNEVIO_ContractIDCache owner, System.String value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((object)sm != null)
				sm.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._contractID, value);
			else
				owner._contractID = value;
		}
		
		private System.Boolean _isUsed;
		
		public virtual System.Boolean IsUsed
		{
			get
			{
				return DALNEVIO_ContractIDCache.OpenAccessEnhancedGet_isUsed(this);
			}
			set
			{
				DALNEVIO_ContractIDCache.OpenAccessEnhancedSet_isUsed(this, value);
			}
		}
		
		/// <summary>
		/// Asks the state manager only when flags are positive and a manager is attached; if
		/// IsLoaded reports field 1 as not loaded, GetField supplies the value, with the current
		/// _isUsed passed along. Example: with flags 0, _isUsed is returned at once even though a
		/// manager is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Boolean OpenAccessEnhancedGet_isUsed(MisaDex.Vault.DALNEVIO_ContractIDCache owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index))
						return sm.GetField<System.Boolean>(owner, index, owner._isUsed);
				}
			}
			return owner._isUsed;
		}
		
		/// <summary>
		/// With nonzero flags and a manager attached, SetField receives the old and new values and
		/// the method returns without writing _isUsed; in every other case the field is assigned
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_isUsed(MisaDex.Vault.DALNEVIO_ContractIDCache owner, System.Boolean value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((object)sm != null)
				{
					sm.SetField<System.Boolean>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._isUsed, value);
					return;
				}
			}
			owner._isUsed = value;
		}
		
		#endregion
		
		/// <summary>
		/// On first attachment the given manager is stored as is; after that the current manager
		/// decides the new value through ReplacingStateManager, so any handover or detach passes
		/// through the existing manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Pulls one field value from the state manager into its backing field and needs a manager
		/// to be attached. The local index is fieldNumber minus the inherited count, so with a
		/// count of 0, field 0 fills _contractID, field 1 fills _isUsed, and any other number
		/// throws MemberAccessException.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._contractID = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this._isUsed = this.OpenAccessEnhancedStateManager.ReplacingField<System.Boolean>(this, fieldNumber);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Pushes the current backing value of one field to the state manager, using the same index
		/// mapping as OpenAccessEnhancedReplaceField and the same exception for numbers other than
		/// 0 and 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractID);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Boolean>(this, fieldNumber, this._isUsed);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Reads the flags from the state manager, so it must run after
		/// OpenAccessEnhancedReplaceStateManager; while the object is detached it returns and
		/// leaves the flags at 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Applies OpenAccessEnhancedReplaceField to each number in order, so an invalid number
		/// throws after the earlier fields have already been written; an empty array does nothing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(params int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, with values going
		/// to the state manager instead.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(params int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		
		/// <summary>
		/// Factory handed to the registry as a CreateInstance delegate; it returns a detached
		/// instance whose flags are 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new DALNEVIO_ContractIDCache();
		}
		
		/// <summary>
		/// Runs once before the type is first used. It looks up the two private backing fields by
		/// reflection, pairs each with its property name, and registers them with StringIdentity as
		/// the identity type and no base type. Renaming _contractID or _isUsed without changing
		/// these strings makes GetField return null here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DALNEVIO_ContractIDCache()
		{
			OpenAccessEnhancedSlotCount = 2;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] storages = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			storages[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_ContractIDCache).GetField("_contractID", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "ContractID");
			storages[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_ContractIDCache).GetField("_isUsed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IsUsed");
			global::System.Type base_type = null;
			global::System.Type id_type = typeof(global::Telerik.OpenAccess.RT.OID.StringIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_ContractIDCache), id_type, storages, base_type, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MisaDex.Vault.DALNEVIO_ContractIDCache.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Inherited count plus the two local fields, so the result is 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Always throws; with a single string key, identities are built from _contractID by
		/// OpenAccessEnhancedNewObjectIdInstance instead of having fields copied into an existing
		/// id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// The cast requires a StringIdentity, so any other IObjectId type throws
		/// InvalidCastException, and a null id throws NullReferenceException at getKey.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.StringIdentity key = (global::Telerik.OpenAccess.RT.OID.StringIdentity)id;
			this._contractID = key.getKey();
		}
		
		/// <summary>
		/// Uses the current _contractID, so the identity reflects whichever key was last set or
		/// copied in.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(MisaDex.Vault.DALNEVIO_ContractIDCache), this._contractID);
		}
		
		/// <summary>
		/// Builds an identity from the string the caller supplies without reading or changing this
		/// object's fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(MisaDex.Vault.DALNEVIO_ContractIDCache), idString);
		}
		
		/// <summary>
		/// Order matters: the flags are read from the manager, so the manager must be attached
		/// first. The key is copied last, straight into _contractID, without going through
		/// SetStringField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			DALNEVIO_ContractIDCache result = new MisaDex.Vault.DALNEVIO_ContractIDCache();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Same as the overload above, but no identity is copied, so _contractID stays null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			DALNEVIO_ContractIDCache result = new MisaDex.Vault.DALNEVIO_ContractIDCache();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
