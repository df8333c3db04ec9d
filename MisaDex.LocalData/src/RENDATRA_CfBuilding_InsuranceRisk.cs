/*
 * Stores one persistent record of four float values (A, B1, B2, C) keyed by an ObjectType value,
 * with its loading, change tracking and identity handled by OpenAccess. Each public property goes
 * through a static get/set pair that works on the private backing field directly while no state
 * manager is attached. Once one is attached, the pair routes loads and writes through that
 * manager. Field numbers 0 to 3 are the floats and 4 is the key. ReplaceField, ProvideField, the
 * get/set helpers and the registry array in the static constructor must all use that same
 * numbering. The static constructor registers the type and its factory. NewInstance attaches a
 * state manager, then reads flags from it, and the id overload also copies the key out of an
 * ObjectId.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using MisaDex.Infrastructure.Constants.Building;
using System.ComponentModel;


#pragma warning disable 1591


namespace MisaDex.LocalData
{
    public partial class RENDATRA_CfBuilding_InsuranceRisk : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field, registered as field 4. NewObjectIdInstance puts it into a new ObjectId, and
        /// CopyKeyFieldsFromObjectId reads it back from element 0. The state manager stores it as
        /// an int, not as the enum.
        /// </summary>
        private ObjectType _objectType;
        /// <summary>
        /// Backing fields _a, _b1, _b2 and _c are managed fields 0 to 3, in that order. The same
        /// order is used by ReplaceField, ProvideField and registryFields.
        /// </summary>
        private float _a;
        private float _b1;
        private float _b2;
        private float _c;

        /// <summary>
        /// The runtime factory and both NewInstance overloads use this constructor, so OnCreated
        /// also runs for objects the runtime materialises. At that point no state manager is
        /// attached yet, so property reads and writes inside OnCreated touch the plain fields.
        /// </summary>
        public RENDATRA_CfBuilding_InsuranceRisk()
        {
            OnCreated();
        }

        /// <summary>
        /// If no other part of the class gives this partial method a body, the call in the
        /// constructor compiles to nothing.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// Reads never consult the state manager. Writes go to the manager whenever one is
        /// attached, whatever the flags are, unlike the float properties.
        /// </summary>
        public virtual ObjectType ObjectType
        {
            get
            {
                return OpenAccessEnhancedGet_objectType(this);
            }
            set
            {
                OpenAccessEnhancedSet_objectType(this, value);
            }
        }
        
        /// <summary>
        /// Float field 0. Whether the value comes from the manager or from _a depends on the flags,
        /// the attached manager and the loaded state, as traced in OpenAccessEnhancedGet_a.
        /// </summary>
        public virtual float A
        {
            get
            {
                return OpenAccessEnhancedGet_a(this);
            }
            set
            {
                OpenAccessEnhancedSet_a(this, value);
            }
        }
        
        /// <summary>
        /// Float field 1, with the same routing as A.
        /// </summary>
        public virtual float B1
        {
            get
            {
                return OpenAccessEnhancedGet_b1(this);
            }
            set
            {
                OpenAccessEnhancedSet_b1(this, value);
            }
        }
        
        /// <summary>
        /// Float field 2, with the same routing as A.
        /// </summary>
        public virtual float B2
        {
            get
            {
                return OpenAccessEnhancedGet_b2(this);
            }
            set
            {
                OpenAccessEnhancedSet_b2(this, value);
            }
        }
        
        /// <summary>
        /// Float field 3, with the same routing as A.
        /// </summary>
        public virtual float C
        {
            get
            {
                return OpenAccessEnhancedGet_c(this);
            }
            set
            {
                OpenAccessEnhancedSet_c(this, value);
            }
        }



    /// <summary>
    /// The state manager has to be attached before the flags are replaced, because
    /// OpenAccessEnhancedReplaceFlags returns early when there is no manager. In the other order
    /// the flags would stay 0 and the property accessors would bypass the manager.
    /// </summary>
    public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		RENDATRA_CfBuilding_InsuranceRisk result = new RENDATRA_CfBuilding_InsuranceRisk();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		return result;
	}
	
	/// <summary>
	/// The cast in OpenAccessEnhancedCopyKeyFieldsFromObjectId throws InvalidCastException if id is
	/// not a Telerik.OpenAccess.ObjectId.
	/// </summary>
	public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
		RENDATRA_CfBuilding_InsuranceRisk result = new RENDATRA_CfBuilding_InsuranceRisk();
		result.OpenAccessEnhancedReplaceStateManager(stateManager);
		result.OpenAccessEnhancedReplaceFlags();
		result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
		return result;
	}
	
	/// <summary>
	/// Wraps the current _objectType as the only element of the key array. Index 0 here must match
	/// the index read back in OpenAccessEnhancedCopyKeyFieldsFromObjectId.
	/// </summary>
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
	{
		return new Telerik.OpenAccess.ObjectId(typeof(RENDATRA_CfBuilding_InsuranceRisk), new Object[]{this._objectType});
	}
	
	/// <summary>
	/// Builds the id from its string form without reading any field of this object.
	/// </summary>
	public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
	{
		return new Telerik.OpenAccess.ObjectId(idString, typeof(RENDATRA_CfBuilding_InsuranceRisk));
	}

	public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
	{
		Telerik.OpenAccess.ObjectId o = (Telerik.OpenAccess.ObjectId)id;
		
		// Element 0 holds the boxed key placed there by OpenAccessEnhancedNewObjectIdInstance, and
		// it is cast back to the enum type.
		this._objectType = (MisaDex.Infrastructure.Constants.Building.ObjectType)o[0];
	}

	/// <summary>
	/// Leaves the given id as it is. The key reaches an id only through
	/// OpenAccessEnhancedNewObjectIdInstance.
	/// </summary>
	public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
	{
	}
	

	
    /// <summary>
    /// Factory handed to PersistentClassesRegistry.RegisterType in the static constructor. It
    /// produces a detached instance with flags 0.
    /// </summary>
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
	return new MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk();
    }

    /// <summary>
    /// Offset added to every local field number. The static constructor never assigns it, so it
    /// keeps the default 0, and field numbers run from 0 to 4.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set once in the static constructor to 5 plus the inherited count, which gives 5.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;




    /// <summary>
    /// Null while the object is detached. Every helper below checks for null before use, except
    /// ReplaceField and ProvideField. Being NonSerialized, it is dropped from serialized copies, so
    /// a deserialized copy starts detached.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), NonSerialized()] 
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// Only OpenAccessEnhancedReplaceFlags sets this. Getters involve the manager only when it is
    /// above 0, but setters do so when it is nonzero. A negative value therefore routes writes
    /// through the manager while reads still come from the fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), NonSerialized()] 
    protected short OpenAccessEnhancedFlags;


	/// <summary>
	/// Each of these status queries returns false on a detached object instead of throwing.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsPersistent()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return false;
		return this.OpenAccessEnhancedStateManager.IsPersistent(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsTransactional()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return false;
		return this.OpenAccessEnhancedStateManager.IsTransactional(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsNew()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return false;
		return this.OpenAccessEnhancedStateManager.IsNew(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDirty(string fieldName)
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return false;
		return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public bool OpenAccessEnhancedIsDeleted()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return false;
		return this.OpenAccessEnhancedStateManager.IsDeleted(this);
	}

	/// <summary>
	/// Does nothing on a detached object, so no change is recorded for it.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OpenAccessEnhancedMakeDirty(string fieldName)
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return;
		this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
	}

	/// <summary>
	/// Returns null for a detached object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return null;
		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
	}

	/// <summary>
	/// Returns null while detached. OpenAccessEnhancedNewObjectIdInstance, by contrast, always
	/// builds an id from the key field.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return null;
		return this.OpenAccessEnhancedStateManager.GetObjectId(this);
	}

	/// <summary>
	/// Asks the manager only when flags are positive, a manager is attached and field 0 is not
	/// loaded. The current _a is passed along with the request. Example: with flags 0 the call
	/// returns _a at once. With flags 1 and field 0 unloaded, the manager's GetField result is
	/// returned instead.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static float OpenAccessEnhancedGet_a(RENDATRA_CfBuilding_InsuranceRisk owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetField<float>(owner, fieldNumber, owner._a);
			}
		}
		return owner._a;
	}

	/// <summary>
	/// With nonzero flags and a manager attached, the old and new values go to SetField, and this
	/// method returns without writing _a. In every other case _a is assigned directly.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_a(RENDATRA_CfBuilding_InsuranceRisk owner, float value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<float>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._a, value);
				return;
			}
		}
		owner._a = value;
	}

	/// <summary>
	/// Same load check as OpenAccessEnhancedGet_a, for field number 1.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static float OpenAccessEnhancedGet_b1(RENDATRA_CfBuilding_InsuranceRisk owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetField<float>(owner, fieldNumber, owner._b1);
			}
		}
		return owner._b1;
	}

	/// <summary>
	/// Same routing as OpenAccessEnhancedSet_a, for field number 1.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_b1(RENDATRA_CfBuilding_InsuranceRisk owner, float value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<float>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._b1, value);
				return;
			}
		}
		owner._b1 = value;
	}

	/// <summary>
	/// Same load check as OpenAccessEnhancedGet_a, for field number 2.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static float OpenAccessEnhancedGet_b2(RENDATRA_CfBuilding_InsuranceRisk owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetField<float>(owner, fieldNumber, owner._b2);
			}
		}
		return owner._b2;
	}

	/// <summary>
	/// Same routing as OpenAccessEnhancedSet_a, for field number 2.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_b2(RENDATRA_CfBuilding_InsuranceRisk owner, float value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<float>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._b2, value);
				return;
			}
		}
		owner._b2 = value;
	}

	/// <summary>
	/// Same load check as OpenAccessEnhancedGet_a, for field number 3.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static float OpenAccessEnhancedGet_c(RENDATRA_CfBuilding_InsuranceRisk owner)
	{
		if (owner.OpenAccessEnhancedFlags > 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNumber))
					return stateManager.GetField<float>(owner, fieldNumber, owner._c);
			}
		}
		return owner._c;
	}

	/// <summary>
	/// Same routing as OpenAccessEnhancedSet_a, for field number 3.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_c(RENDATRA_CfBuilding_InsuranceRisk owner, float value)
	{
		if (owner.OpenAccessEnhancedFlags != 0)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<float>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._c, value);
				return;
			}
		}
		owner._c = value;
	}

	/// <summary>
	/// Returns the key with no flag or loaded-state check. The key is filled from the ObjectId or
	/// by ReplaceField, not loaded lazily.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static ObjectType OpenAccessEnhancedGet_objectType(RENDATRA_CfBuilding_InsuranceRisk owner)
	{
		return owner._objectType;
	}

	/// <summary>
	/// Ignores the flags. Any attached manager receives the old and new keys converted to int as
	/// field 4, and the field itself is written only when the object is detached.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_objectType(RENDATRA_CfBuilding_InsuranceRisk owner, ObjectType value)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (int)owner._objectType, (int)value);
			return;
		}
		owner._objectType = value;
	}

	/// <summary>
	/// An object that already has a manager lets that manager choose its successor through
	/// ReplacingStateManager. Only a detached object takes the argument directly.
	/// </summary>
	public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		else
			this.OpenAccessEnhancedStateManager = stateManager;
	}

	/// <summary>
	/// Does nothing while detached.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedPreSerialize()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return;
		this.OpenAccessEnhancedStateManager.PreSerialize(this);
	}

	/// <summary>
	/// Leaves the flags unchanged while detached, so a freshly constructed object keeps 0.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public virtual void OpenAccessEnhancedReplaceFlags()
	{
		if (this.OpenAccessEnhancedStateManager == null)
			return;
		this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
	}

	/// <summary>
	/// Replaces fields in array order. A bad number throws partway through, after the earlier
	/// fields have already been overwritten.
	/// </summary>
	public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
	{
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
	}
	
	/// <summary>
	/// Provides fields in array order and stops with the same exception as ProvideField on a bad
	/// number.
	/// </summary>
	public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
	{
		for (int i = 0; i < fieldNumbers.Length; i++)
		{
			OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
	}
	
	public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
	{
		// Turns the absolute field number into a local slot. Example: fieldNumber 2 minus 0 gives
		// slot 2, so _b2 is replaced. This needs an attached manager, because it is dereferenced
		// without a null check.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0:
				this._a = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
				break;
			case 1:
				this._b1 = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
				break;
			case 2:
				this._b2 = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
				break;
			case 3:
				this._c = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
				break;
			case 4:
				// The key arrives as an int and is cast back to the enum, which mirrors how
				// Set_objectType and ProvideField hand it over.
				this._objectType = (MisaDex.Infrastructure.Constants.Building.ObjectType)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber));
				break;
			default:
				// Any slot outside 0 to 4 is rejected, for example fieldNumber 5 when the
				// inherited count is 0.
				throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		}
    }
    
	public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
	{
		// Hands each current field value to the manager using the same slot numbering as
		// ReplaceField. An attached manager is required here too.
		switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
		{
			case 0:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._a);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._b1);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._b2);
				break;
			case 3:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._c);
				break;
			case 4:
				// The key is supplied as int, matching the int type used by ReplaceField and
				// Set_objectType.
				this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._objectType);
				break;
			default:
				throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		}
	}
    
	public static int OpenAccessEnhancedGetManagedFieldCount()
	{
		// Yields 5 while the inherited count is 0. This must equal the number of registry entries
		// and switch cases.
		return 5 + OpenAccessEnhancedInheritedFieldCount;
	}


    static RENDATRA_CfBuilding_InsuranceRisk()
    {
	const int OpenAccessEnhancedDeclaredFieldCount = 5;
	OpenAccessEnhancedSlotCount = OpenAccessEnhancedDeclaredFieldCount + OpenAccessEnhancedInheritedFieldCount;
	// Entry index equals field number. _objectType is the only entry whose first two boolean
	// arguments are true then false; the four float entries all pass false then true.
	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo [5];
		// The backing field is found by its name string, so renaming _a without updating this
		// string makes GetField return null.
		registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk).GetField("_a", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "A");
		registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk).GetField("_b1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B1");
		registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk).GetField("_b2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B2");
		registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk).GetField("_c", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "C");
		registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk).GetField("_objectType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ObjectType");
	// The type is registered with no persistent base type, which fits the inherited field count
	// staying 0.
	Type baseType = null;
	Type keyType = typeof(Telerik.OpenAccess.ObjectId);
	// The type is registered with ObjectId as its key type and with
	// OpenAccessEnhancedCreateInstance as the factory for new instances.
	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk), keyType, registryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MisaDex.LocalData.RENDATRA_CfBuilding_InsuranceRisk.OpenAccessEnhancedCreateInstance));
	}
    


    
}
}


#pragma warning restore 1591
