/*
 * Stores a record that pairs an integer post code with an integer TKey through the Telerik
 * OpenAccess runtime, and the post code is the record's single integer identity. Each public
 * property sends reads and writes through a static accessor. That accessor either uses the backing
 * field directly or hands the work to the attached StateManager, which addresses values by slot
 * number. The static constructor registers the type, its two slots and a factory with
 * PersistentClassesRegistry. The runtime builds instances through the NewInstance methods, which
 * attach a state manager, then fetch flags, then copy the key from an object id, in that order.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;
using Telerik.OpenAccess.FetchOptimization;
namespace MisaDex.LocalData
{
    public class CPP_CfHome_PostCode : PersistenceCapable
    {
        /// <summary>
        /// Slot 0 relative to the inherited count; its value is the key that is copied to and from
        /// the IntIdentity.
        /// </summary>
        private int _postCode;
        /// <summary>
        /// Slot 1; unlike the post code, reads of this field can be routed to the state manager
        /// when it is not loaded.
        /// </summary>
        private int _tKey;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        public virtual int PostCode{
            get {
            return OpenAccessEnhancedGet_postCode(this);}
            set{
            OpenAccessEnhancedSet_postCode(this,value);
            }}
        public virtual int TKey{
            get {
            return OpenAccessEnhancedGet_tKey(this);}
            set{
            OpenAccessEnhancedSet_tKey(this,value);
            }}
    #region Persist methods
        /// <summary>
        /// Each state query here returns false, or null for the reference-returning ones, when no
        /// manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) 
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() 
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #endregion
    #region Property access methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_postCode(CPP_CfHome_PostCode owner)
        {
            // Returned as stored with no load check; NewInstance(stateManager, id) fills it from
            // the identity.
            return owner._postCode;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_postCode(CPP_CfHome_PostCode owner, int value)
        {
            // With a manager attached, the slot number, the current value and the new value go to
            // SetField and this method does not assign the field itself, so any change depends on
            // the manager, for example through ReplaceField.
            StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
            if (stateMgr != null)
                stateMgr.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._postCode, value);
            else 
                owner._postCode = value;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tKey(CPP_CfHome_PostCode owner)
        {
            // The manager is asked for the value only if flags are positive, a manager exists, and
            // slot 1 is not loaded; GetField also receives the current field value, and every
            // other path returns the stored field.
            if (owner.OpenAccessEnhancedFlags > 0) {
                StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
                if (stateMgr != null)
                    if (!stateMgr.IsLoaded(owner, 1 + OpenAccessEnhancedInheritedFieldCount))
                        return (stateMgr.GetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._tKey));
            }
            return owner._tKey;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tKey(CPP_CfHome_PostCode owner, int value)
        {
            // Zero flags mean a direct write even when a manager is attached; nonzero flags with a
            // manager hand the write to SetField.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
                if (stateMgr != null)
                    stateMgr.SetField<int>(owner,1 + OpenAccessEnhancedInheritedFieldCount, owner._tKey, value);
                else
                    owner._tKey = value;
            }
            else
                owner._tKey = value;
        }
        #endregion
    #region Open Access Enhancement related methods

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // An existing manager is asked to approve the handover, and whatever
            // ReplacingStateManager returns becomes the new manager; with none attached, the
            // argument is adopted directly.
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else 
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Maps an absolute slot number to a field and takes its value from the manager, so a
            // manager must be attached; any number other than 0 or 1 throws MemberAccessException.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._postCode = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);    
                    break;
                case 1:
                    this._tKey = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);    
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Pushes the current field value for the slot back to the manager; like ReplaceField,
            // it needs an attached manager and rejects unknown slots.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._postCode);    
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._tKey);    
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Does nothing for an object without a manager.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
        
            // Refreshes the flags that the TKey accessors check.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Replaces slots in array order; an invalid number throws partway through, leaving the
            // slots before it already replaced, and a null array throws before any work.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
    
        /// <summary>
        /// Handed to the registry as the CreateInstance delegate, so the runtime can build empty
        /// instances through it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new MisaDex.LocalData.CPP_CfHome_PostCode();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CPP_CfHome_PostCode()
        {
            // The two RegistryFieldInfo entries locate the private fields by name through
            // reflection, so renaming _postCode or _tKey makes GetField return null for that
            // entry.
            OpenAccessEnhancedSlotCount = 2;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldsArray[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_CfHome_PostCode).GetField("_postCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PostCode");
            fieldsArray[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_CfHome_PostCode).GetField("_tKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TKey");      
            Type persistenceCapable = null;
            // IntIdentity makes the object id a single int, which is why the key methods below
            // read and write only _postCode.
            Type identityClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.CPP_CfHome_PostCode), identityClass, fieldsArray, persistenceCapable, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        #endregion
    #region Copy key fields methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With an inherited count of 0, this gives 2 + 0 = 2 managed slots.
            return 2  + OpenAccessEnhancedInheritedFieldCount;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws; with a single int identity, ids are built from _postCode by
            // NewObjectIdInstance rather than filled in here.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Any id that is not an IntIdentity fails this cast with InvalidCastException.
            global::Telerik.OpenAccess.RT.OID.IntIdentity keyId = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._postCode = keyId.getKey();
        }
        #endregion
    
        #region Instance creation methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the current _postCode; a post code of 1010 gives an IntIdentity for this
            // type with key 1010.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MisaDex.LocalData.CPP_CfHome_PostCode), this._postCode);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
        {
            // How the string becomes a key is left entirely to the IntIdentity constructor.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(MisaDex.LocalData.CPP_CfHome_PostCode), idString);
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            MisaDex.LocalData.CPP_CfHome_PostCode instance = new MisaDex.LocalData.CPP_CfHome_PostCode();
            // The manager is attached first because ReplaceFlags on the next line returns early
            // without one.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The key goes straight into _postCode without passing through SetField.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // No id is given here, so _postCode stays 0 until it is set.
            MisaDex.LocalData.CPP_CfHome_PostCode instance = new MisaDex.LocalData.CPP_CfHome_PostCode();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
