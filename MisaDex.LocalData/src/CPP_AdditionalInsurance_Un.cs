/*
 * Maps an additional-insurance record onto a Telerik OpenAccess persistent class: an integer key,
 * two optional decimal limits and a text tag. Each public property forwards to a static get or set
 * accessor. While no state manager is attached, that accessor reads or writes the private field
 * directly; otherwise it routes the access through the manager by slot number. The static
 * constructor registers the type with the OpenAccess registry, along with its four fields in slot
 * order and a factory. The manager then uses the NewInstance and Replace/Provide methods to build
 * instances and move field values in and out, checking the shared state-manager reference and
 * flags along the way.
 */
using System;

namespace MisaDex.LocalData
{
    public class CPP_AdditionalInsurance_Un : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key value, slot 0 in the registry array, the accessor offsets and the Replace/Provide
        /// switches; all four places must agree on this position.
        /// </summary>
        private int _id;
        /// <summary>
        /// Slot 1; a null value means no limit is stored.
        /// </summary>
        private Nullable<decimal> _limit;
        /// <summary>
        /// Declared before _maxLimit but registered as slot 3: slot numbers follow the registry
        /// array order in the static constructor, not declaration order.
        /// </summary>
        private string _tag;
        /// <summary>
        /// Slot 2; nullable like _limit.
        /// </summary>
        private Nullable<decimal> _maxLimit;

        #region Enhanced by OpenAccess

        /// <summary>
        /// Never assigned in this class, so it keeps the default 0 and every slot number reduces to
        /// its literal offset, e.g. MaxLimit uses 2 + 0 = 2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is not managed. Because it is not serialized, a deserialized copy
        /// starts detached and its accessors fall back to the plain fields.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags. At the default 0, every getter and
        /// setter bypasses the manager; getters consult it only when the value is positive, setters
        /// whenever it is nonzero.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 4 in the static constructor, one slot per persistent field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        
        
        /// <summary>
        /// Id
        /// </summary>
        public virtual System.Int32 Id
        {
            // Reads _id through a static getter that never asks the state manager, so the key is
            // always taken from memory.
            get
            {
                return OpenAccessEnhancedGet_id(this);
            }
            // Unlike the other setters, the Id setter goes to the state manager whenever one is
            // attached, regardless of the flags.
            set
            {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        /// <summary>
        /// Limit
        /// </summary>
        public virtual System.Nullable<System.Decimal> Limit
        {
            // May cause the state manager to supply the value when slot 1 is not yet loaded; see
            // OpenAccessEnhancedGet_limit.
            get
            {
                return OpenAccessEnhancedGet_limit(this);
            }
            set
            {
                OpenAccessEnhancedSet_limit(this, value);
            }
        }
        
        /// <summary>
        /// Tag
        /// </summary>
        public virtual System.String Tag
        {
            // Tag uses slot 3 even though it is declared third among the properties.
            get
            {
                return OpenAccessEnhancedGet_tag(this);
            }
            set
            {
                OpenAccessEnhancedSet_tag(this, value);
            }
        }
        
        /// <summary>
        /// MaxLimit
        /// </summary>
        public virtual System.Nullable<System.Decimal> MaxLimit
        {
            // MaxLimit uses slot 2.
            get
            {
                return OpenAccessEnhancedGet_maxLimit(this);
            }
            set
            {
                OpenAccessEnhancedSet_maxLimit(this, value);
            }
        }

        /// <summary>
        /// A new instance has no state manager and flags 0, so its properties behave as plain
        /// fields until a manager is attached.
        /// </summary>
        public CPP_AdditionalInsurance_Un()
        {
        }
        
        #region Private methods and voodoo

        /// <summary>
        /// Each status query below answers false when no state manager is attached instead of
        /// failing, so a detached object reports itself as neither persistent, transactional, new,
        /// dirty nor deleted.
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

        /// <summary>
        /// The field name is passed to the manager unchanged; a detached object reports false for
        /// any name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached object, so marking fields dirty has no effect before the
        /// manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must handle a missing identity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads _id directly, with no check of flags, manager or loaded state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(CPP_AdditionalInsurance_Un owner)
        {
            return owner._id;
        }

        /// <summary>
        /// With a manager attached, the old and new values are handed to SetField and this method
        /// does not assign _id itself; only a detached object gets the value written here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_AdditionalInsurance_Un owner, int value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
			    sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
            }
            else
            {
                owner._id = value;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<decimal> OpenAccessEnhancedGet_limit(CPP_AdditionalInsurance_Un owner)
        {
            // Example: with flags 1, a manager attached and slot 1 not loaded, the value comes
            // from GetNullableField, which also receives the current _limit. With flags 0, no
            // manager or slot 1 already loaded, _limit is returned as is.
            if (owner.OpenAccessEnhancedFlags > 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
			        if (!sm.IsLoaded(owner, slot))
			        {
				        return sm.GetNullableField<decimal>(owner, slot, owner._limit);
			        }
		        }
            }
            return owner._limit;
        }
        
        /// <summary>
        /// Note the test is nonzero here, whereas the getter requires a positive value. When the
        /// manager takes the write, the method returns without touching _limit.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_limit(CPP_AdditionalInsurance_Un owner, Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        sm.SetNullableField<decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._limit, value);
			        return;
			    }
		    }
            owner._limit = value;
        }

        /// <summary>
        /// Same rule as the Limit getter, using slot 2 and _maxLimit.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<decimal> OpenAccessEnhancedGet_maxLimit(CPP_AdditionalInsurance_Un owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
			        if (!sm.IsLoaded(owner, slot))
			        {
				        return sm.GetNullableField<decimal>(owner, slot, owner._maxLimit);
			        }
		        }
            }
            return owner._maxLimit;
        }
        
        /// <summary>
        /// Same rule as the Limit setter; with an attached manager and nonzero flags, _maxLimit is
        /// left to the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_maxLimit(CPP_AdditionalInsurance_Un owner, Nullable<decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        sm.SetNullableField<decimal>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._maxLimit, value);
			        return;
			    }
		    }
            owner._maxLimit = value;
        }

        /// <summary>
        /// Same lazy-read rule as the decimal getters, using the string variant and slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tag(CPP_AdditionalInsurance_Un owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
			        if (!sm.IsLoaded(owner, slot))
			        {
				        return sm.GetStringField(owner, slot, owner._tag);
			        }
		        }
            }
            return owner._tag;
        }
        
        /// <summary>
        /// Same rule as the other setters, using SetStringField for slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tag(CPP_AdditionalInsurance_Un owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
		    {
		        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		        if (sm != null)
		        {
			        sm.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._tag, value);
			        return;
			    }
		    }
            owner._tag = value;
        }
        
        /// <summary>
        /// If a manager is already attached, that manager decides through ReplacingStateManager
        /// what reference is stored, so the passed one is not necessarily kept. Otherwise the
        /// argument is stored directly.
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
        /// Pulls one field value from the attached manager into the backing field; there is no null
        /// check, so a manager must be attached. Example: fieldNumber 3 minus 0 selects case 3 and
        /// sets _tag. A number outside 0 to 3 throws MemberAccessException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1:
                    _limit = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    return;
                case 2:
                    _maxLimit = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    return;
                case 3:
                    _tag = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing-field value
        /// for the given slot to the manager. It needs an attached manager and throws
        /// MemberAccessException for slot numbers outside 0 to 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._id);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._limit);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._maxLimit);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
                    return;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Only notifies the manager when one is attached; a detached object is serialized as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Without a manager the flags stay unchanged, so OpenAccessEnhancedNewInstance attaches
        /// the manager before calling this.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
		   if (this.OpenAccessEnhancedStateManager == null)
		       return;
		   this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces the fields in array order. An empty array does nothing, and an invalid number
		/// throws after the earlier entries have already been replaced.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++ )
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Provides the fields in array order, with the same partial effect as
		/// OpenAccessEnhancedReplaceFields when an entry is invalid.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++ )
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

        /// <summary>
        /// Private factory reached only through the CreateInstance delegate registered in the
        /// static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new MisaDex.LocalData.CPP_AdditionalInsurance_Un();
		}

		#endregion
		
        #region Static class constructor
        
        /// <summary>
        /// Runs once before the type is first used. The RegistryFieldInfo array fixes slots 0 to 3
        /// in the order _id, _limit, _maxLimit, _tag, which must match the switch cases and
        /// accessor offsets. Fields are found by name through reflection, so renaming a backing
        /// field without updating its string makes GetField return null. The _id entry differs from
        /// the others in its boolean arguments, and the last argument is the property name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CPP_AdditionalInsurance_Un()
        {
            OpenAccessEnhancedSlotCount = 4;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] _OpenAccessEnhancedRegistryFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un).GetField("_id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "Id"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un).GetField("_limit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Limit"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un).GetField("_maxLimit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "MaxLimit"),
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un).GetField("_tag", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Tag"),
            };
            // Null means no persistent base class, which fits the inherited field count staying 0.
            global::System.Type _OpenAccessEnhancedFirstPersistentAncestor = null;
            // Integer identity, matching the int key read in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId and built in
            // OpenAccessEnhancedNewObjectIdInstance.
            global::System.Type _OpenAccessEnhancedIdentityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un), _OpenAccessEnhancedIdentityType, _OpenAccessEnhancedRegistryFieldInfo, _OpenAccessEnhancedFirstPersistentAncestor, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// With nothing inherited this is 4 + 0 = 4, one per registered field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }
        #endregion

        #region IPersistenceCapable Members

        /// <summary>
        /// Always throws MemberAccessException, so key fields are never copied into an identity
        /// object through this path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any identity that is not IntIdentity. The key
        /// is written straight into _id, bypassing the Id setter and the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id) 
        {
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _id = oid.getKey();
        }

        /// <summary>
        /// Builds the identity from the current in-memory _id, e.g. a record with _id 7 yields an
        /// IntIdentity for this type with key 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un), _id);
        }

        /// <summary>
        /// Builds the identity from its string form instead of from _id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MisaDex.LocalData.CPP_AdditionalInsurance_Un), idString);
        }

        /// <summary>
        /// The order matters: the manager is attached first, because OpenAccessEnhancedReplaceFlags
        /// does nothing without one, and only then is the key copied from the given identity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            MisaDex.LocalData.CPP_AdditionalInsurance_Un result = new MisaDex.LocalData.CPP_AdditionalInsurance_Un();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above but with no key copy, so _id keeps the int default 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            MisaDex.LocalData.CPP_AdditionalInsurance_Un result = new MisaDex.LocalData.CPP_AdditionalInsurance_Un();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
        #endregion
    }

}
