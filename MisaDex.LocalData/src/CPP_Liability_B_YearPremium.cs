/*
 * Stores one premium amount per LiabilityLevel as a Telerik OpenAccess persistent object, keyed by
 * that level. The public Id and Premium properties send every read and write through static
 * accessor pairs. Those accessors hand the work to the attached state manager when one exists, and
 * otherwise touch the backing fields directly. The static constructor registers the two fields
 * with the OpenAccess registry, in slot order 0 for _id and 1 for _premium, along with a factory
 * delegate. The state manager builds instances through NewInstance and moves field values in and
 * out by slot number through the Replace and Provide methods.
 */
#region

using System.ComponentModel;
using MisaDex.Infrastructure.Constants.Liability;
using Telerik.OpenAccess;

#endregion

namespace MisaDex.LocalData
{
    /// <summary>
    /// Warning 618, the obsolete-usage warning, is suppressed from here to the end of the class.
    /// </summary>
    public class CPP_Liability_B_YearPremium : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
#pragma warning disable 618
    {
        /// <summary>
        /// Slot 0 and the only key value: it is the one value copied to and from the ObjectId.
        /// </summary>
        private LiabilityLevel _id;
        /// <summary>
        /// Slot 1; the getter may ask the state manager to load this value before returning it.
        /// </summary>
        private decimal _premium;

        /// <summary>
        /// Reads return _id as stored, with no load check, because the key is filled from the
        /// ObjectId when the manager creates the instance.
        /// </summary>
        public virtual LiabilityLevel Id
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

        /// <summary>
        /// Reads can trigger a load through the state manager, and writes are reported to it,
        /// whenever the object is attached and its flags are set.
        /// </summary>
        public virtual decimal Premium
        {
            get
            {
                return OpenAccessEnhancedGet_premium(this);
            }
            set
            {
                OpenAccessEnhancedSet_premium(this, value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached object, one with no state manager, answers false to each state query
            // rather than throwing.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Detached objects have nothing tracking them, so the call is ignored.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // A detached object has no persistence manager and returns null, so callers must
            // handle null.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static LiabilityLevel OpenAccessEnhancedGet_id(CPP_Liability_B_YearPremium owner)
        {
            return owner._id;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_Liability_B_YearPremium owner, LiabilityLevel value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The enum travels as int, together with the old and new value, so the manager can
                // record the change. When a manager is attached, this method does not assign _id
                // itself; the value changes only if the manager writes it back, for example
                // through ReplaceField.
                sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner._id)), ((int)(value)));
            }
            else
            {
                // Detached objects simply keep the value locally.
                owner._id = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_premium(CPP_Liability_B_YearPremium owner)
        {
            // Only positive flags on an attached object with the field not yet loaded defer to the
            // manager. In every other case the stored _premium is returned as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // InheritedFieldCount is never assigned and stays 0, so this is field number
                    // 1.
                    int mappedStateFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, mappedStateFieldNumber))
                    {
                        // The manager receives the current local value and returns the value it
                        // loads.
                        return sm.GetField<decimal>(owner, mappedStateFieldNumber, owner._premium);
                    }
                }
            }
            return owner._premium;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_premium(CPP_Liability_B_YearPremium owner, decimal value)
        {
            // Any non-zero flag on an attached object routes the write to the manager, and the
            // early return then skips the local assignment.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._premium, value);
                    return;
                }
            }
            owner._premium = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An existing manager decides what replaces it and returns the manager to keep. Only a
            // detached object takes the new one directly.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting InheritedFieldCount turns the runtime field number into this class's
            // slot: 0 for _id and 1 for _premium. Any other number throws.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The manager supplies the key as int, and it is cast back to LiabilityLevel.
                    _id = ((LiabilityLevel)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 1:
                    _premium = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of ReplaceField: the current values are pushed to the manager, with _id
            // sent as int.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(_id)));
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _premium);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Lets the attached manager prepare the object before serialization; a detached object
            // skips this.
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            System.Int16 flags;
            // These flags are the ones the Premium accessors test to decide whether the manager
            // must step in.
            flags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            this.OpenAccessEnhancedFlags = flags;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(System.Int32[] fieldNumbers)
        {
            // Fields are replaced in array order. A null array throws, and an unknown number
            // throws partway through, leaving the earlier fields already replaced.
            for (int localCounter = 0; (localCounter < fieldNumbers.Length); localCounter = (localCounter + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[localCounter]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(System.Int32[] fieldNumbers)
        {
            // Same order and failure behaviour as ReplaceFields, but values flow out to the
            // manager.
            for (int localCounter = 0; (localCounter < fieldNumbers.Length); localCounter = (localCounter + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[localCounter]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry so the runtime can create blank instances without
            // reflection on constructors.
            return new CPP_Liability_B_YearPremium();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CPP_Liability_B_YearPremium()
        {
            // Two slots, matching the two registered fields.
            OpenAccessEnhancedSlotCount = 2;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegisteredFieldInfos;
            System.Type OpenAccessEnhancedAlternativeKeyClass = null;
            System.Type OpenAccessEnhancedPrimaryKeyClass;
            OpenAccessEnhancedRegisteredFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The fields are looked up by their private names through reflection. Renaming _id or
            // _premium without updating these strings makes GetField return null.
            OpenAccessEnhancedRegisteredFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_Liability_B_YearPremium).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            OpenAccessEnhancedRegisteredFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_Liability_B_YearPremium).GetField("_premium", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Premium");
            // Identity uses ObjectId with no alternative key class; its single key value is _id.
            OpenAccessEnhancedPrimaryKeyClass = typeof(Telerik.OpenAccess.ObjectId);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.CPP_Liability_B_YearPremium), OpenAccessEnhancedPrimaryKeyClass, OpenAccessEnhancedRegisteredFieldInfos, OpenAccessEnhancedAlternativeKeyClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With InheritedFieldCount at 0 this returns 2.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if id is not an ObjectId. Element 0 is the
            // single key value, matching the one-element array built in NewObjectIdInstance.
            Telerik.OpenAccess.ObjectId oid = ((Telerik.OpenAccess.ObjectId)(id));
            this._id = ((MisaDex.Infrastructure.Constants.Liability.LiabilityLevel)(oid[0]));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The current _id is boxed into a one-element array, so the identity follows the key's
            // value at the moment of the call.
            object[] keyValues = new object[1];
            keyValues[0] = this._id;
            return new Telerik.OpenAccess.ObjectId(typeof(MisaDex.LocalData.CPP_Liability_B_YearPremium), keyValues);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(System.String idString)
        {
            // Builds the identity from its string form for this class instead of from the current
            // _id.
            return new Telerik.OpenAccess.ObjectId(idString, typeof(MisaDex.LocalData.CPP_Liability_B_YearPremium));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Order matters: the manager and flags are set first, then the key is written straight
            // to _id. Writing it directly bypasses the Id setter, so no change is reported to the
            // manager.
            MisaDex.LocalData.CPP_Liability_B_YearPremium result = new MisaDex.LocalData.CPP_Liability_B_YearPremium();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Without an id, _id keeps the enum's default value until the manager fills it.
            MisaDex.LocalData.CPP_Liability_B_YearPremium result = new MisaDex.LocalData.CPP_Liability_B_YearPremium();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Never assigned, so it stays 0 and field numbers equal slot numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Not serialized, so a deserialized copy starts detached and every state query returns
        /// false.
        /// </summary>
        [System.NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Not serialized either, so a deserialized copy starts with flags at 0 and Premium reads
        /// and writes use the local field.
        /// </summary>
        [System.NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected System.Int16 OpenAccessEnhancedFlags;

        /// <summary>
        /// Set only in the static constructor, to 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    }
#pragma warning restore 618
}
