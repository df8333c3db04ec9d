/*
 * Lets the persistence runtime track and load DALNEVIO_CfHome_Flooding objects. A static
 * constructor registers the type, its six persistent fields and a factory with
 * PersistentClassesRegistry. The runtime then builds instances through NewInstance, which attaches
 * a StateManager, copies its flags and sets the key. While flags are set, property accessors
 * consult that StateManager so values can be fetched on demand or tracked, and they fall back to
 * the private fields when no manager is attached. ReplaceField and ProvideField move values
 * between fields and manager by slot number, and every slot used here must match the order of the
 * registration array.
 */
namespace MisaDex.LocalData
{
    using System;
    using System.Reflection;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.Query;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Enhanced Type: DALNEVIO_CfHome_Flooding.
    /// </summary>
    public partial class DALNEVIO_CfHome_Flooding
    {
        /// <summary>
        /// Offset added to every slot number; it is never assigned in its declaration or in the
        /// static constructor, so it stays 0 and the slots here run from 0 to 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set by ReplaceStateManager; while it is null, every accessor works on the plain fields
        /// and the Is* checks return false. Marked NonSerialized, so serializers that honor the
        /// attribute leave it null in a copy.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager by ReplaceFlags; getters intercept only when it is
        /// positive, setters whenever it is non-zero, so a negative value routes writes but not
        /// reads through the manager.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected System.Int16 OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 6 in the static constructor, matching the six field entries registered there.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// NewInstance and the registered factory both create objects through this constructor, so
        /// it has to stay parameterless.
        /// </summary>
        public DALNEVIO_CfHome_Flooding()
        {
        }
        
        /// <summary>
        /// This check and the next four each return false when no state manager is attached and
        /// otherwise ask the manager about this object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Boolean OpenAccessEnhancedIsPersistent()
        {
            return ((this.OpenAccessEnhancedStateManager != null) 
                        && this.OpenAccessEnhancedStateManager.IsPersistent(this));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Boolean OpenAccessEnhancedIsTransactional()
        {
            return ((this.OpenAccessEnhancedStateManager != null) 
                        && this.OpenAccessEnhancedStateManager.IsTransactional(this));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Boolean OpenAccessEnhancedIsNew()
        {
            return ((this.OpenAccessEnhancedStateManager != null) 
                        && this.OpenAccessEnhancedStateManager.IsNew(this));
        }
        
        /// <summary>
        /// fieldName is passed to the manager unchanged; nothing here checks it against the
        /// registered names.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Boolean OpenAccessEnhancedIsDirty(System.String fieldName)
        {
            return ((this.OpenAccessEnhancedStateManager != null) 
                        && this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Boolean OpenAccessEnhancedIsDeleted()
        {
            return ((this.OpenAccessEnhancedStateManager != null) 
                        && this.OpenAccessEnhancedStateManager.IsDeleted(this));
        }
        
        /// <summary>
        /// Does nothing on a detached object, so dirty marking only has an effect once a manager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(System.String fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object instead of throwing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            return ((this.OpenAccessEnhancedStateManager == null) 
                        ? null
                        : this.OpenAccessEnhancedStateManager.GetPersistenceManager(this));
        }
        
        /// <summary>
        /// Same null-for-detached rule as the persistence manager lookup above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            return ((this.OpenAccessEnhancedStateManager == null) 
                        ? null
                        : this.OpenAccessEnhancedStateManager.GetObjectId(this));
        }
        
        /// <summary>
        /// Description is slot 0 (offset plus 0), matching fieldInfos[0] and case 0 in ReplaceField
        /// and ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_description(DALNEVIO_CfHome_Flooding owner)
        {
            // Only positive flags, an attached manager and a slot not yet loaded send the read to
            // the manager; in every other case the backing field is returned as it is.
            if ((0 < owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    int fieldNo = (0 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount);
                    if ((loader.IsLoaded(owner, fieldNo) == false))
                    {
                        // The current field value is handed to the manager, and the manager's
                        // result is returned instead of the field.
                        return loader.GetStringField(owner, fieldNo, owner._description);
                    }
                }
            }
            return owner._description;
        }
        
        /// <summary>
        /// With non-zero flags and an attached manager, the manager receives slot 0 with the old
        /// and new value and the method returns without assigning _description itself; otherwise
        /// the field is written directly, for example on a new object whose flags are still 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(DALNEVIO_CfHome_Flooding owner, System.String value)
        {
            if ((0 != owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    // The slot number here has to equal the one the getter uses, or reads and
                    // writes of Description would address different slots.
                    loader.SetStringField(owner, (0 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._description, value);
                    return;
                }
            }
            owner._description = value;
        }
        
        /// <summary>
        /// Id reads skip the state manager entirely, so they never trigger loading.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_id(DALNEVIO_CfHome_Flooding owner)
        {
            return owner._id;
        }
        
        /// <summary>
        /// Unlike the other setters, this one ignores flags: any attached manager receives the
        /// change on slot 1, and only a detached object writes _id directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(DALNEVIO_CfHome_Flooding owner, System.Int32 value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
            if ((loader == null))
            {
                owner._id = value;
                return;
            }
            // Both old and new key values go to the manager as Int32.
            loader.SetField<System.Int32>(owner, (1 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._id, value);
        }
        
        /// <summary>
        /// Same on-demand pattern as Description, on slot 2; with the offset at 0, fieldNo is 2 + 0
        /// = 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Single> OpenAccessEnhancedGet_tZ1(DALNEVIO_CfHome_Flooding owner)
        {
            if ((0 < owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    int fieldNo = (2 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount);
                    if ((loader.IsLoaded(owner, fieldNo) == false))
                    {
                        // A null result is a valid value here, because the field type is a
                        // nullable float.
                        return loader.GetNullableField<System.Single>(owner, fieldNo, owner._tZ1);
                    }
                }
            }
            return owner._tZ1;
        }
        
        /// <summary>
        /// Write path for slot 2; a null value is passed to the manager or stored in the field like
        /// any other value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ1(DALNEVIO_CfHome_Flooding owner, System.Nullable<System.Single> value)
        {
            if ((0 != owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    loader.SetNullableField<System.Single>(owner, (2 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._tZ1, value);
                    return;
                }
            }
            owner._tZ1 = value;
        }
        
        /// <summary>
        /// TZ2 uses slot 3; the getter mirrors the TZ1 getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Single> OpenAccessEnhancedGet_tZ2(DALNEVIO_CfHome_Flooding owner)
        {
            if ((0 < owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    int fieldNo = (3 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount);
                    if ((loader.IsLoaded(owner, fieldNo) == false))
                    {
                        return loader.GetNullableField<System.Single>(owner, fieldNo, owner._tZ2);
                    }
                }
            }
            return owner._tZ2;
        }
        
        /// <summary>
        /// Writes to TZ2 follow the same flags and manager checks as TZ1, on slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ2(DALNEVIO_CfHome_Flooding owner, System.Nullable<System.Single> value)
        {
            if ((0 != owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    loader.SetNullableField<System.Single>(owner, (3 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._tZ2, value);
                    return;
                }
            }
            owner._tZ2 = value;
        }
        
        /// <summary>
        /// TZ3 uses slot 4, for example fieldNo = 4 + 0 = 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Single> OpenAccessEnhancedGet_tZ3(DALNEVIO_CfHome_Flooding owner)
        {
            if ((0 < owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    int fieldNo = (4 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount);
                    if ((loader.IsLoaded(owner, fieldNo) == false))
                    {
                        return loader.GetNullableField<System.Single>(owner, fieldNo, owner._tZ3);
                    }
                }
            }
            return owner._tZ3;
        }
        
        /// <summary>
        /// Writes to TZ3 go to the manager on slot 4 when flags are non-zero and a manager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ3(DALNEVIO_CfHome_Flooding owner, System.Nullable<System.Single> value)
        {
            if ((0 != owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    loader.SetNullableField<System.Single>(owner, (4 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._tZ3, value);
                    return;
                }
            }
            owner._tZ3 = value;
        }
        
        /// <summary>
        /// TZ4 uses slot 5, the last of the six registered slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.Single> OpenAccessEnhancedGet_tZ4(DALNEVIO_CfHome_Flooding owner)
        {
            if ((0 < owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    int fieldNo = (5 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount);
                    if ((loader.IsLoaded(owner, fieldNo) == false))
                    {
                        return loader.GetNullableField<System.Single>(owner, fieldNo, owner._tZ4);
                    }
                }
            }
            return owner._tZ4;
        }
        
        /// <summary>
        /// Writes to TZ4 use slot 5 and the same routing as the other nullable setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ4(DALNEVIO_CfHome_Flooding owner, System.Nullable<System.Single> value)
        {
            if ((0 != owner.OpenAccessEnhancedFlags))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager loader = owner.OpenAccessEnhancedStateManager;
                if ((null != loader))
                {
                    loader.SetNullableField<System.Single>(owner, (5 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount), owner._tZ4, value);
                    return;
                }
            }
            owner._tZ4 = value;
        }
        
        /// <summary>
        /// When a manager is already attached, the current one decides the replacement through
        /// ReplacingStateManager and its result is stored; only a detached object takes the
        /// argument directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((null != this.OpenAccessEnhancedStateManager))
            {
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
                return;
            }
            this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Pulls one value from the manager into its backing field; the slot is the field number
        /// minus the inherited offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(System.Int32 fieldNumber)
        {
            // For example, field number 3 gives case 3 and loads _tZ2 as a nullable float.
            switch ((fieldNumber - DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    this._id = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    return;
                case 2:
                    this._tZ1 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Single>(this, fieldNumber);
                    return;
                case 3:
                    this._tZ2 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Single>(this, fieldNumber);
                    return;
                case 4:
                    this._tZ3 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Single>(this, fieldNumber);
                    return;
                case 5:
                    this._tZ4 = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Single>(this, fieldNumber);
                    return;

            }
            // Any slot outside 0 to 5 ends here with a MemberAccessException.
            throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        /// <summary>
        /// The reverse of ReplaceField: hands the current backing value of one slot to the manager,
        /// using the same slot mapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(System.Int32 fieldNumber)
        {
            switch ((fieldNumber - DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._id);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Single>(this, fieldNumber, this._tZ1);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Single>(this, fieldNumber, this._tZ2);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Single>(this, fieldNumber, this._tZ3);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Single>(this, fieldNumber, this._tZ4);
                    return;

            }
            // Unknown slots fail in the same way as in ReplaceField.
            throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
        
        /// <summary>
        /// A no-op for detached objects; otherwise the manager is notified through PreSerialize
        /// before this object is serialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the manager; a detached object keeps its current
        /// flags, which start at 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            // The manager's value replaces the flags as a whole, and every getter and setter reads
            // them on each access.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the listed slots in array order; a null array throws, an empty one does
        /// nothing, and an invalid entry throws after the earlier entries have already been
        /// applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(System.Int32[] fieldNumbers)
        {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides the listed slots in order, with the same null, empty and invalid-entry behavior
        /// as ReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(System.Int32[] fieldNumbers)
        {
            int i = 0;
            for (
            ; (i < fieldNumbers.Length); 
            i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new DALNEVIO_CfHome_Flooding();
        }
        
        /// <summary>
        /// Runs once before the type is first used and registers it; the order of fieldInfos
        /// defines the slot numbers that every accessor and switch here relies on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DALNEVIO_CfHome_Flooding()
        {
            // Must stay equal to the length of fieldInfos and to the 6 returned by the managed
            // field count.
            DALNEVIO_CfHome_Flooding.OpenAccessEnhancedSlotCount = 6;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Fields are looked up by their private names through reflection; if a backing field
            // is renamed, GetField returns null and that entry no longer points at any field.
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_description", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
            // Id is registered with a different combination of boolean arguments from the five
            // other fields.
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_id", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "Id");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_tZ1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ1");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_tZ2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ2");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_tZ3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ3");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_Flooding).GetField("_tZ4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ4");
            System.Type extentType = null;
            // The key is a single integer identity, which is why the object id methods below build
            // and read IntIdentity values.
            System.Type primaryKeyUserType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_CfHome_Flooding), primaryKeyUserType, fieldInfos, extentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DALNEVIO_CfHome_Flooding.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            // Reports 6 managed fields on top of the inherited offset, which gives 6 with the
            // offset at 0.
            return 6 + DALNEVIO_CfHome_Flooding.OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Always throws; for this type the key travels as an IntIdentity, built from _id by
        /// NewObjectIdInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Sets _id from an IntIdentity key; an id of any other type throws InvalidCastException,
        /// and a null id throws NullReferenceException at getKey.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity idCasted = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            // Writes the field directly and bypasses the state manager, so setting the key here
            // does not go through SetField.
            this._id = idCasted.getKey();
        }
        
        /// <summary>
        /// Wraps the current _id; for example, an object with Id 42 yields an IntIdentity for this
        /// type with key 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfHome_Flooding), this._id);
        }
        
        /// <summary>
        /// Builds the identity from a string form of the key; how that string is read is left to
        /// IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfHome_Flooding), idString);
        }
        
        /// <summary>
        /// The order matters: ReplaceFlags returns early without a manager, so the manager must be
        /// attached first, and the key is then copied from id straight into _id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            DALNEVIO_CfHome_Flooding result = new DALNEVIO_CfHome_Flooding();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the keyed overload, but _id stays at its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            DALNEVIO_CfHome_Flooding result = new DALNEVIO_CfHome_Flooding();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
