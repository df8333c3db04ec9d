/*
 * Holds one premium amount per LiabilityLevel as an entity that Telerik OpenAccess can persist
 * through the PersistenceCapable contract. The public properties go through static get and set
 * helpers. These write the backing fields directly when no StateManager is attached, and otherwise
 * hand the change to the StateManager together with a slot number, so it can track edits and load
 * missing values. The static constructor registers both fields and a factory with
 * PersistentClassesRegistry. The runtime then builds instances through
 * OpenAccessEnhancedNewInstance, which attaches the manager, reads the flags and copies the key in
 * that order. Slot 0 is _id and slot 1 is _premium, each offset by
 * OpenAccessEnhancedInheritedFieldCount.
 */
using System;
using MisaDex.Infrastructure.Constants.Liability;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;
using System.Reflection;

namespace MisaDex.LocalData
{
    public class CPP_Liability_YearPremium : PersistenceCapable
    {
        /// <summary>
        /// Key field, registered as slot 0. The state manager and ObjectId only ever see it as an
        /// int or a boxed enum, never as a separate column type.
        /// </summary>
        private LiabilityLevel _id;
      
        public virtual LiabilityLevel Id
        {
            get
            {
                // Reads go straight to the field, with no loaded check, unlike Premium; see
                // OpenAccessEnhancedGet_id.
                return CPP_Liability_YearPremium.OpenAccessEnhancedGet_id(this);
            }
            set
            {
                CPP_Liability_YearPremium.OpenAccessEnhancedSet_id(this, value);
            }
        }

        /// <summary>
        /// Null is a valid stored value here, and the state manager calls use their Nullable
        /// variants to match.
        /// </summary>
        private System.Nullable<decimal> _premium;
      
        public virtual System.Nullable<decimal> Premium
        {
            get
            {
                return CPP_Liability_YearPremium.OpenAccessEnhancedGet_premium(this);
            }
            set
            {
                CPP_Liability_YearPremium.OpenAccessEnhancedSet_premium(this, value);
            }
        }


        /// <summary>
        /// Leaves _id at the enum's zero value and _premium null until the state manager or a
        /// caller sets them.
        /// </summary>
        public CPP_Liability_YearPremium()
        {
        }

        /// <summary>
        /// Each query method in this group returns false, or null below, when the object has no
        /// state manager, so a detached instance reports itself as not persistent, not new and not
        /// dirty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// On a detached object this silently does nothing, so no change is recorded for fieldName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static LiabilityLevel OpenAccessEnhancedGet_id(CPP_Liability_YearPremium owner)
        {
            return owner._id;
        }

        /// <summary>
        /// Unlike the premium setter, this ignores OpenAccessEnhancedFlags and only checks whether
        /// a state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_Liability_YearPremium owner, LiabilityLevel value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Both old and new values are cast to int so the manager can compare them. This
                // branch does not assign _id itself.
                stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner._id, (int)value);
            }
            else
            {
                owner._id = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_premium(CPP_Liability_YearPremium owner)
        {
            // Only when flags are positive and a manager is attached does the getter ask whether
            // slot 1 is loaded. If it is not, the manager's value is returned, with the current
            // _premium passed in. In every other case the field is read directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With the inherited count at 0, index is 1, the same slot used by the setter
                    // and by ReplaceField and ProvideField.
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<decimal>(owner, index, owner._premium);
                }
            }
            return owner._premium;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_premium(CPP_Liability_YearPremium owner, System.Nullable<decimal> value)
        {
            // A zero flags value writes the field directly even if a state manager is attached, so
            // the manager is not told of that change.
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._premium = value;
            }
            else
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._premium, value);
                }
                else
                {
                    owner._premium = value;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // An attached manager is asked to produce the successor, so it can refuse or adjust
            // the handover. A detached object just takes the new manager.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: OpenAccessEnhancedInheritedFieldCount is never assigned in the static
            // constructor, so it stays 0. Field number 1 then gives enhancedIndex 1 and loads
            // _premium.
            int enhancedIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (enhancedIndex)
            {
                case 0:
                    // The manager supplies an int that is cast back to the enum without any range
                    // check.
                    this._id = (LiabilityLevel)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this._premium = this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    break;
                default:
                    // Any field number outside the two slots lands here, including negative
                    // numbers.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current values to the manager using the same int and Nullable
                    // shapes the setters use, so stored and compared values agree.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._id);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._premium);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached object has nothing to prepare, so serialization proceeds with its plain
            // field values.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            else
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order. An empty array does nothing, and a null array
            // throws before any field changes.
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Used as the registered factory; it returns a bare instance with no state manager
        /// attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CPP_Liability_YearPremium();
        }

        /// <summary>
        /// Neither the state manager nor the flags survive binary serialization, so a deserialized
        /// copy starts detached with flags 0.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 2 in the static constructor, which matches the two registry entries and the two
        /// switch cases.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CPP_Liability_YearPremium()
        {
            OpenAccessEnhancedSlotCount = 2;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // The array position must equal the slot number the accessors use, and the string
            // names the public property each field backs.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CPP_Liability_YearPremium).GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "Id");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CPP_Liability_YearPremium).GetField("_premium", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Premium");
            // No base key type is given, and keys use ObjectId, built from _id in
            // OpenAccessEnhancedNewObjectIdInstance.
            Type baseKeyType = null;
            Type keyType = typeof(global::Telerik.OpenAccess.ObjectId);
            PersistentClassesRegistry.RegisterType(typeof(global::MisaDex.LocalData.CPP_Liability_YearPremium), keyType, fields, baseKeyType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 2 + 0 gives 2 managed fields, because the inherited count is never assigned.
            return 2 + CPP_Liability_YearPremium.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Nothing is copied, so an ObjectId built elsewhere does not pick up _id through this
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            ObjectId oid = (ObjectId)id;
            // Takes the first key component. A missing or non-enum-compatible value fails in the
            // indexer or the cast.
            this._id = (LiabilityLevel)oid[0];
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The key holds the current _id, so changing _id afterwards does not change an
            // ObjectId already built.
            return new ObjectId(typeof(global::MisaDex.LocalData.CPP_Liability_YearPremium), new object[] { this._id });
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new ObjectId(idString, typeof(global::MisaDex.LocalData.CPP_Liability_YearPremium));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            CPP_Liability_YearPremium result = new CPP_Liability_YearPremium();
            // The manager must be attached first, because ReplaceFlags reads from it and leaves
            // flags at 0 when none is present. The key is copied last, straight into _id,
            // bypassing the setter.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps without a key, so _id keeps its default value until set.
            CPP_Liability_YearPremium result = new CPP_Liability_YearPremium();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
