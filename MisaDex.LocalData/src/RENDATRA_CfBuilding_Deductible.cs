namespace MisaDex.LocalData
{
	using System;

	using System.ComponentModel;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;

	/// <summary>
	/// The RENDATRA_CfBuilding_Deductible object ID has been created by mapping the key field<br />
	///  <span> Key field: Amount.</span>
	/// </summary>
	public class RENDATRA_CfBuilding_Deductible : PersistenceCapable
	{		
		/// <summary>
		/// This is the key field, registered as fields[0] and read by name through reflection.
		/// </summary>
		private decimal _amount;
			
		/// <summary>
		/// Null means no coefficient is stored.
		/// </summary>
		private System.Nullable<float> _coefficient;
		
		/// <summary>Gets the number of fields inherited from persistent base classes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// State manager assigned to this instance.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// State flags stored in this instance.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		#region Persistent Property Amount

		/// <summary>Gets the number of fields managed by this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Holds the Amount Prime Key of the object.
		/// </summary>
		public virtual decimal Amount
		{
			get
			{
				return OpenAccessEnhancedGet_amount(this);
			}

			set
			{
				OpenAccessEnhancedSet_amount(this, value);
			}
		}
		#endregion

		#region Persistent Property Coefficient

		/// <summary>
		/// An optional field.
		/// </summary>
		public virtual System.Nullable<float> Coefficient
		{
			get
			{
				return OpenAccessEnhancedGet_coefficient(this);
			}

			set
			{
				OpenAccessEnhancedSet_coefficient(this, value);
			}
		}
		#endregion

		/// <summary>
		/// Creates an instance of the RENDATRA_CfBuilding_Deductible class.<br />
		/// </summary>
		public RENDATRA_CfBuilding_Deductible()
		{
		}

		/// <summary>Gets a value indicating whether this instance is persistent (is stored in the database).</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// Without a state manager the instance is transient, so each state query reports false
			// and each lookup returns null.
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>Gets a value indicating whether this instance is transactional (is present in a transaction).</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>Gets a value indicating whether this instance is new (was added in the current scope, transient).</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>Gets a value indicating whether a field of this instance has been modified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>Gets a value indicating whether this instance has been deleted in the current transaction.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>Informs the runtime system that the named field has been modified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>Gets the database service object associated with this instance, or null if it is not persistent.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>Gets the database identity object associated with this instance, or null if it is not persistent.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		#region ObjectProperty Helper Methods 
		
		/// <summary>Gets the value of the field amount in the provided instance, accounting for any field interception required.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_amount(RENDATRA_CfBuilding_Deductible owner)
		{
			// Amount is read straight from the field, with no load check.
			return owner._amount;
		}

		/// <summary>Sets field amount in the provided instance to the provided value, accounting for any field interception required.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_amount(RENDATRA_CfBuilding_Deductible owner, decimal   value)
		{
			StateManager osm = owner.OpenAccessEnhancedStateManager;
			if (osm == null)
			{
				owner._amount = value;
			}
			else
			{
				// Unlike Coefficient, this setter does not check the flags, so an attached manager
				// receives every change to Amount, with the old and new values.
				osm.SetField<decimal>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._amount, value);
			}
		}

		/// <summary>Gets the value of the field coefficient in the provided instance, accounting for any field interception required.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<float> OpenAccessEnhancedGet_coefficient(RENDATRA_CfBuilding_Deductible owner)
		{
			// The state manager is consulted only when the flags are positive and a manager is
			// attached; otherwise the cached field is returned as is. When it is consulted and the
			// field is not yet loaded, it supplies the value, given the current one as a fallback.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager osm = owner.OpenAccessEnhancedStateManager;
				if (osm!=null) {
					// Absolute field index = slot + inherited count; for example 1 + 0 = 1 here.
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!osm.IsLoaded(owner,fieldIndex)) return osm.GetNullableField<float>(owner, fieldIndex, owner._coefficient);
				}
			}
			return owner._coefficient;
		}

		/// <summary>Sets field coefficient in the provided instance to the provided value, accounting for any field interception required.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_coefficient(RENDATRA_CfBuilding_Deductible owner, System.Nullable<float>   value)
		{
			// With zero flags the value is stored directly and the manager is never told.
			// Otherwise the manager gets the old and new values, unless none is attached.
			if (owner.OpenAccessEnhancedFlags == 0) {
				owner._coefficient = value;
			}
			else
			{
				StateManager osm = owner.OpenAccessEnhancedStateManager;
				if (osm==null) {
					owner._coefficient = value;
				} else {
                    osm.SetNullableField<float>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
				}
			}
		}
		#endregion
			
		#region PersistenceCapable implementation members
		
		/// <summary>Sets the database service object associated with this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// An attached manager decides what replaces it, and its answer becomes the new
			// manager. Only a detached instance takes the given manager directly.
			if (OpenAccessEnhancedStateManager!=null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		/// <summary>Replaces the value of the given field with the value supplied by the state manager.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The relative slot numbers 0 and 1 must match the order of the fields array in the
			// static constructor and the indexes used by the getters and setters. With no
			// persistent base class the inherited count is 0, so field 1 maps to coefficient. Any
			// other number throws.
			switch(fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._amount = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
							
				case 1:
					this._coefficient = this.OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>Provides the value of the given field to the state manager.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this,fieldNumber, this._amount);
					break;
							
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<float>(this, fieldNumber, this._coefficient);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>Provides an opportunity for derived classes to serialize non-database fields.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>Replace the state flags of the instance with values provided by the StateManager.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
             OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>Replaces the values of all fields in the instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// A null array throws; an empty array replaces nothing.
			for (int i = 0; i < fieldNumbers.Length; ++i) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>Provides the values of all loaded fields for persisting them.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// A null array throws; an empty array provides nothing.
			for (int i = 0; i < fieldNumbers.Length; ++i) OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>Creates a new instance of the current type.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new RENDATRA_CfBuilding_Deductible();
		}

		/// <summary>
		/// A static constructor of this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static RENDATRA_CfBuilding_Deductible()
		{
			// This must equal the number of registered fields and the number of switch cases in
			// ReplaceField and ProvideField.
			OpenAccessEnhancedSlotCount = 2;

			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			
			// Register the persistent fields
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RENDATRA_CfBuilding_Deductible).GetField("_amount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Amount");
			// Fields are looked up by their private names as strings, so renaming _amount or
			// _coefficient without changing these strings makes GetField return null.
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RENDATRA_CfBuilding_Deductible).GetField("_coefficient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Coefficient");

			System.Type baseType = null;
			System.Type idtype = typeof(Telerik.OpenAccess.ObjectId);
			// This registers ObjectId as the identity type, no base type, and the factory used to
			// create instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RENDATRA_CfBuilding_Deductible), idtype, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
 		}

		/// <summary>Gets the number of fields managed by this instance, including the OpenAccessEnhancedInheritedFieldCount.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// For example 2 slots + 0 inherited = 2 managed fields.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>Copies the values from the provided instance to the provided object identity instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
		}

		/// <summary>Copies the values from the provided object identity instance to the key fields of this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			Telerik.OpenAccess.ObjectId key = (Telerik.OpenAccess.ObjectId)id;
			// Unboxing requires the key's first element to be exactly a decimal; any other type
			// throws InvalidCastException.
			_amount = (decimal)key[0];
		}

		/// <summary>Creates a new object identity instance from the key fields of this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The identity is built from the current Amount, read through the property, so it
			// reflects the key at the time of the call.
			return new Telerik.OpenAccess.ObjectId(typeof(RENDATRA_CfBuilding_Deductible), new object[]{this.Amount});
		}

		/// <summary>Creates a new object identity instance from the key fields of this instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.ObjectId(idString, typeof(RENDATRA_CfBuilding_Deductible));
		}

		/// <summary>Creates a new instance of the current type.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The order matters here. The state manager is attached first because ReplaceFlags
			// does nothing without one. The key is then written straight into _amount, bypassing
			// the Amount setter, so no field change is reported to the manager.
			RENDATRA_CfBuilding_Deductible instance = new RENDATRA_CfBuilding_Deductible();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		/// <summary>Creates a new instance of the current type.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// The state manager is attached before ReplaceFlags, which returns early without one.
			// No key is copied.
			RENDATRA_CfBuilding_Deductible instance = new RENDATRA_CfBuilding_Deductible();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
	}
}
