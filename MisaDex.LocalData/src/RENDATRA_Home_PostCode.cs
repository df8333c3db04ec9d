using System;
using System.Linq.Expressions;
using Telerik.OpenAccess;

namespace MisaDex.LocalData
{
    /// <summary>
    /// Persistent record of two integers, PostCode and RiskZone, where PostCode doubles as the
    /// object's IntIdentity key. Reads and writes go through static accessors that consult the
    /// attached StateManager when there is one and use the private fields otherwise.
    /// </summary>
    [Serializable()]
    public class RENDATRA_Home_PostCode : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Reads through OpenAccessEnhancedGet_postCode and writes through
        /// OpenAccessEnhancedSet_postCode, so a change made while attached is reported to the state
        /// manager instead of silently changing the field.
        /// </summary>
        virtual public int PostCode
        {
            get
            {
                return OpenAccessEnhancedGet_postCode(this);
            }
            set
            {
                OpenAccessEnhancedSet_postCode(this, value);
            }
        }

        /// <summary>
        /// Unlike PostCode, reading this may ask the state manager to fetch the value when it is
        /// not yet loaded (see OpenAccessEnhancedGet_riskZone).
        /// </summary>
        virtual public int RiskZone
        {
            get
            {
                return OpenAccessEnhancedGet_riskZone(this);
            }
            set
            {
                OpenAccessEnhancedSet_riskZone(this, value);
            }
        }



        /// <summary>
        /// A new instance has no state manager and zero flags, so every accessor works directly on
        /// the private fields until OpenAccessEnhancedReplaceStateManager attaches one.
        /// </summary>
        public RENDATRA_Home_PostCode()
        {
        }

        #region Enhanced mapping methods

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Without a state manager the object is a plain detached instance, so each state query
            // below answers false, or null for the manager and id lookups.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Marking a field dirty is silently ignored on a detached object; only an attached manager
        /// records it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Marked NonSerialized, so a deserialized copy starts detached with a null manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags; its value decides whether the RiskZone
        /// accessors involve the manager at all.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Returns the field directly with no loaded check: the key is filled from the object id on
        /// creation (OpenAccessEnhancedCopyKeyFieldsFromObjectId), so it is available without a
        /// fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_postCode(RENDATRA_Home_PostCode owner)
        {
            return owner._postCode;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_postCode(RENDATRA_Home_PostCode owner, int value)
        {
            // Copied to a local so the null check and the call use the same reference.
            Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null)
            {
                // Slot number is 0 plus OpenAccessEnhancedInheritedFieldCount; the manager gets
                // both old and new values and decides when the field is assigned.
                manager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._postCode, value);
            }
            else
            {
                owner._postCode = value;
            }
        }
        
		/// <summary>
		/// Slot 0; registered by name in the static constructor, so renaming it breaks the
		/// reflection lookup there.
		/// </summary>
		private int _postCode;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_riskZone(RENDATRA_Home_PostCode owner)
        {
            // A zero flag value means the field can be read straight from memory; only a positive
            // value triggers the loaded check below.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // With OpenAccessEnhancedInheritedFieldCount at 0, this is slot 1, matching
                    // case 1 in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
                    int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!manager.IsLoaded(owner, field))
                    {
                        // For a field not yet loaded the manager supplies the value, given the
                        // current in-memory value as a fallback argument.
                        return manager.GetField<int>(owner, field, owner._riskZone);
                    }
                }
            }
            return owner._riskZone;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_riskZone(RENDATRA_Home_PostCode owner, int value)
        {
            // Any non-zero flag value routes the write through the manager; with zero flags, or
            // flags but no manager, the field is assigned directly.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    manager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._riskZone, value);
                }
                else
                {
                    owner._riskZone = value;
                }
            }
            else
            {
                owner._riskZone = value;
            }
        }
        
		/// <summary>
		/// Slot 1; like _postCode it is looked up by this exact name in the static constructor.
		/// </summary>
		private int _riskZone;
        #endregion

        #region Enhanced method implementations

        /// <summary>
        /// Registers the type once, before first use, so the runtime knows its two slots, its int
        /// identity type and how to create empty instances.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static RENDATRA_Home_PostCode()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Array positions must match the slot numbers used in the accessors and switches:
            // index 0 is _postCode, index 1 is _riskZone.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // GetField uses NonPublic | Instance because the backing fields are private instance
            // fields.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RENDATRA_Home_PostCode).GetField("_postCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PostCode");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RENDATRA_Home_PostCode).GetField("_riskZone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RiskZone");
            System.Type t = null;
            // IntIdentity means the object id wraps a single int, the same value held in
            // _postCode.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RENDATRA_Home_PostCode), idType, fields, t, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Factory handed to the registry; it yields a bare detached instance with no manager or
        /// key set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new RENDATRA_Home_PostCode();
        }

        /// <summary>
        /// Two local slots on top of OpenAccessEnhancedInheritedFieldCount, so 2 while that count
        /// stays 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <summary>
        /// Always throws: with a single-field int identity the id is built from _postCode by
        /// OpenAccessEnhancedNewObjectIdInstance rather than filled in from the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The cast throws InvalidCastException if the id is not an IntIdentity.
            var persistentClass = (Telerik.OpenAccess.RT.OID.IntIdentity) id;
            _postCode=persistentClass.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the current key, so for PostCode 4000 the id carries key 4000 for
            // this type.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RENDATRA_Home_PostCode), _postCode);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parses the key from its string form inside IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(RENDATRA_Home_PostCode), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
        {
            RENDATRA_Home_PostCode result = new RENDATRA_Home_PostCode();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but leaves _postCode at 0, since no id is supplied.
            RENDATRA_Home_PostCode result = new RENDATRA_Home_PostCode();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An already attached manager is asked to produce the replacement, so it can refuse or
            // substitute; a detached object simply takes the new one.
            if ((OpenAccessEnhancedStateManager != null))
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to a local slot; for example field 1 with no
            // inherited fields selects case 1 and writes _riskZone. Numbers outside 0 and 1 throw.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Dereferences the manager without a null check, so this must only be called
                    // on an attached object.
                    _postCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    _riskZone = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField: instead of receiving a value, it hands the
            // current field value to the manager.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _postCode);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _riskZone);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Lets an attached manager act on this object before it is serialized, since the
            // manager and flags themselves are not serialized.
            if ((OpenAccessEnhancedStateManager != null))
            {
                OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Leaves the flags unchanged when detached, which keeps the accessors on their
            // direct-field paths.
            if ((OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Applies OpenAccessEnhancedReplaceField to each number in order; an empty array does
            // nothing and a null array throws NullReferenceException.
            for (int num = 0; (num < fieldNumbers.Length); num = (num + 1))
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[num]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same loop for providing values; any invalid number throws midway, after earlier
            // fields were already provided.
            for (int num = 0; (num < fieldNumbers.Length); num = (num + 1))
            {
                OpenAccessEnhancedProvideField(fieldNumbers[num]);
            }
        }

        /// <summary>
        /// Not assigned in the static constructor, so it keeps its default 0 and slot numbers here
        /// are 0 and 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 2 by the static constructor, matching the two registered fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
    }
}
