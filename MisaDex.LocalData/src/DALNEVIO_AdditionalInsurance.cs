/*
 * Persists an insurance record with an integer key, two optional decimal limits and a text tag
 * through Telerik OpenAccess. Each public property goes through a static get/set pair. While no
 * state manager is attached or the flags are zero, that pair reads and writes the private field
 * directly. Otherwise it hands the field's slot number to the StateManager, which can load, track
 * or replace the value. The static constructor registers the four slots, a factory and an
 * IntIdentity key type with PersistentClassesRegistry. The runtime then builds instances through
 * the NewInstance methods and moves values in and out through the Replace/Provide slot switches.
 */
namespace MisaDex.LocalData
{
    /// <summary>
    /// Implements PersistenceCapable, so the OpenAccess runtime calls the public OpenAccessEnhanced
    /// members here. The slot offsets 0 to 3 must agree in the static constructor, the accessors
    /// and both switch statements.
    /// </summary>
    public class DALNEVIO_AdditionalInsurance : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing field for the key at slot offset 0. The IntIdentity object id is built from this
        /// value and written back into it.
        /// </summary>
        private int _id;
        /// <summary>
        /// The nullable backing fields may legitimately hold null. A null here is a real value, not
        /// a sign that the field is unloaded.
        /// </summary>
        private global::System.Nullable<decimal> _limit;
        private string _tag;
        private global::System.Nullable<decimal> _maxLimit;
        /// <summary>
        /// This class never assigns this value. Every field number used here is a local offset from
        /// 0 to 3 plus this count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null on a freshly constructed object. While it is null, every query method returns false
        /// or null and every write goes straight to the backing field.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Changed only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only
        /// when it is above 0, and setters when it is non-zero.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 4 by the static constructor, matching the four registered slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter returns _id without any IsLoaded check, unlike the other three getters.
        /// </summary>
        public virtual int Id
        {
            get
            {
                return OpenAccessEnhancedGet_id(this);
            }
            set
            {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        public virtual global::System.Nullable<decimal> Limit
        {
            get
            {
                return OpenAccessEnhancedGet_limit(this);
            }
            set
            {
                OpenAccessEnhancedSet_limit(this, value);
            }
        }
        
        public virtual string Tag
        {
            get
            {
                return OpenAccessEnhancedGet_tag(this);
            }
            set
            {
                OpenAccessEnhancedSet_tag(this, value);
            }
        }
        
        public virtual global::System.Nullable<decimal> MaxLimit
        {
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
        /// Leaves the state manager null and the flags 0, so a new instance behaves as a plain
        /// object until the runtime attaches a manager.
        /// </summary>
        public DALNEVIO_AdditionalInsurance()
        {
        }
        
        // methods
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Detached objects report false here and in the other status checks rather than
            // throwing.
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // fieldName is passed through unchanged to the state manager. No check against the
            // four registered names happens in this class.
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Marking a field dirty on a detached object does nothing and reports nothing.
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                // Null means no state manager is attached, not that an error occurred.
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(DALNEVIO_AdditionalInsurance owner)
        {
            return owner._id;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(DALNEVIO_AdditionalInsurance owner, int value)
        {
            // Unlike the other setters, this one ignores the flags and uses the state manager
            // whenever one is attached. It passes the old and new key values so the manager can
            // react to the change.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._id, value);
            }
            else
            {
                owner._id = value;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<decimal> OpenAccessEnhancedGet_limit(DALNEVIO_AdditionalInsurance owner)
        {
            // Worked path: with flags 1 and a manager that reports slot 1 not loaded, the
            // manager's value is returned. In every other case, including flags 0 or negative, the
            // cached _limit comes back.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNumber = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        // The current field value is passed along so the manager has it while
                        // supplying the loaded value.
                        return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner._limit);
                    }
                }
            }
            return owner._limit;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_limit(DALNEVIO_AdditionalInsurance owner, global::System.Nullable<decimal> value)
        {
            // The test is != 0 rather than the getter's > 0, so a negative flag value still routes
            // writes through the manager while reads use the field.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The early return skips the direct assignment below, leaving the state
                    // manager to decide when _limit is written.
                    stateManager.SetNullableField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._limit, value);
                    return;
                }
            }
            // Reached when the object is detached or the flags are 0, so the new value is stored
            // immediately with no tracking.
            owner._limit = value;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<decimal> OpenAccessEnhancedGet_maxLimit(DALNEVIO_AdditionalInsurance owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Slot offset 2 belongs to _maxLimit, even though _tag is declared before it.
                    // Slot order follows the registry array in the static constructor.
                    int fieldNumber = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetNullableField<decimal>(owner, fieldNumber, owner._maxLimit);
                    }
                }
            }
            return owner._maxLimit;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_maxLimit(DALNEVIO_AdditionalInsurance owner, global::System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetNullableField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._maxLimit, value);
                    return;
                }
            }
            owner._maxLimit = value;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tag(DALNEVIO_AdditionalInsurance owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Offset 3 must match index 3 of the registry array and case 3 of both
                    // switches, or the manager would read or write the wrong field.
                    int fieldNumber = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNumber) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._tag);
                    }
                }
            }
            return owner._tag;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tag(DALNEVIO_AdditionalInsurance owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // Strings go through the string-specific manager calls rather than the
                    // nullable generic ones used for the decimals.
                    stateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._tag, value);
                    return;
                }
            }
            owner._tag = value;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An existing manager is asked for the replacement and may return a different manager
            // from the one passed in. On first attach the argument is stored as is.
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Maps a global field number to a local offset by subtracting the inherited count. For
            // example, if that count were 2, field number 4 gives offset 2 and reloads _maxLimit.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // These assignments bypass the property setters, so replacing a field does not
                    // itself call SetField or mark the object dirty.
                    this._id = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this._limit = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 2:
                    this._maxLimit = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                case 3:
                    this._tag = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    // Any number outside the four local offsets ends here, including numbers that
                    // belong to no slot of this class.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Works in the opposite direction to OpenAccessEnhancedReplaceField: it pushes the
            // current backing value of one slot to the manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Raw field values are read here, bypassing the lazy-load getters, so an
                    // unloaded slot reports whatever the field currently holds.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._id);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._limit);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._maxLimit);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Does nothing for a detached object. Otherwise the manager gets a chance to act
            // before the object is serialized.
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // The flags come entirely from the manager. This is why a manager must be attached
            // before this call has any effect.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Replaces slots in array order. A null array throws, an empty one does nothing, and
            // an invalid number throws after earlier slots have already been replaced.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same pattern as OpenAccessEnhancedReplaceFields: slots are provided in order, and an
            // invalid entry stops the loop partway through.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Handed to the registry as a CreateInstance delegate so the runtime can build blank
            // instances without reflection on the constructor.
            return new MisaDex.LocalData.DALNEVIO_AdditionalInsurance();
        }
        
        // type initialization
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static DALNEVIO_AdditionalInsurance()
        {
            // The array index of each entry below is its local slot offset. It must stay in step
            // with the accessors and the Replace/Provide switches.
            OpenAccessEnhancedSlotCount = 4;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedLocalFieldNames = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            // Fields are found by their private names through reflection, so renaming a backing
            // field makes GetField return null for that entry. The final argument is the public
            // property name.
            openAccessEnhancedLocalFieldNames[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance).GetField("_id", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), true, false, false, "Id");
            openAccessEnhancedLocalFieldNames[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance).GetField("_limit", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Limit");
            openAccessEnhancedLocalFieldNames[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance).GetField("_maxLimit", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "MaxLimit");
            openAccessEnhancedLocalFieldNames[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance).GetField("_tag", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)), false, true, false, "Tag");
            // A null base type registers this class with no persistent parent.
            global::System.Type openAccessEnhancedPersistentBaseType = null;
            // Declares a single integer key. OpenAccessEnhancedCopyKeyFieldsFromObjectId and
            // OpenAccessEnhancedNewObjectIdInstance rely on this type.
            global::System.Type openAccessEnhancedIdentityType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_AdditionalInsurance), openAccessEnhancedIdentityType, openAccessEnhancedLocalFieldNames, openAccessEnhancedPersistentBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DALNEVIO_AdditionalInsurance.OpenAccessEnhancedCreateInstance));
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With an inherited count of 0 this returns 4, one per registered slot.
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Always throws, whatever id is passed. The key is single-field, so this class copies
            // keys only from an object id, never into one.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Any id that is not an IntIdentity causes an InvalidCastException here.
            global::Telerik.OpenAccess.RT.OID.IntIdentity single = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes _id directly, bypassing OpenAccessEnhancedSet_id, so no state manager sees
            // this change.
            this._id = single.getKey();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the current _id. An object that has not been given a key gets the
            // int default of 0.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance), this._id);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing of idString is left to IntIdentity. Text that does not form a valid key is
            // handled there, not here.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance), idString);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // The order matters: the manager must be attached before
            // OpenAccessEnhancedReplaceFlags, which does nothing without one. The key is copied
            // last, straight into _id.
            DALNEVIO_AdditionalInsurance persistentInstance = new DALNEVIO_AdditionalInsurance();
            persistentInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentInstance.OpenAccessEnhancedReplaceFlags();
            persistentInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return persistentInstance;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same sequence as the overload above but without a key, so _id keeps its default
            // until the runtime sets it.
            DALNEVIO_AdditionalInsurance persistentInstance = new DALNEVIO_AdditionalInsurance();
            persistentInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistentInstance.OpenAccessEnhancedReplaceFlags();
            return persistentInstance;
        }
    }
}
