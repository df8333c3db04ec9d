/*
 * Persists a record with two values through Telerik OpenAccess: a decimal Amount, which is the
 * object's identity key, and a nullable float Coefficient. The public properties go through static
 * get/set helpers. These hand reads and writes to an attached StateManager when the flags and the
 * manager allow it, and otherwise use the backing fields directly. The static constructor
 * registers the type, both managed fields and a factory with PersistentClassesRegistry. The
 * runtime then builds instances through NewInstance, which attaches a state manager, refreshes the
 * flags and, when an id is given, copies the key in. Values pass between the object and the
 * runtime by slot number, where a field's slot is its position plus the inherited field count.
 */
#pragma warning disable 1591

namespace MisaDex.LocalData {
    
    
    /// <KeyProperties>
    /// Amount
    /// </KeyProperties>
    public class RENDATRA_CfHome_Deductible : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Backing value for Amount and the only key part. NewObjectIdInstance stores it as key[0],
        /// and CopyKeyFieldsFromObjectId reads it back from there.
        /// </summary>
        private decimal _amount;
        
        /// <summary>
        /// Backing value for Coefficient. It is slot 1 and may be null, so the state manager
        /// exchanges it through its Nullable variants.
        /// </summary>
        private System.Nullable<float> _coefficient;
        
        /// <summary>
        /// Added to every slot number. This file never assigns it, so it keeps the default 0, which
        /// fits the null superclass registered below. The slots are therefore 0 for Amount and 1
        /// for Coefficient.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runtime that tracks this object's persistence state. While it is null, the object acts
        /// as a plain in-memory value: the Is* queries return false and the setters write the
        /// fields directly.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by ReplaceFlags from the state manager. The Coefficient helpers check it before
        /// they consult the manager, so a value of 0 makes them use _coefficient directly.
        /// </summary>
        [System.NonSerializedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of fields this class manages; the static constructor sets it to 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;




        /// <summary>
        /// Amount forms the object's identity, so changing it on a tracked object changes the value
        /// its ObjectId is built from.
        /// </summary>
        public virtual decimal Amount {
            get {
                return OpenAccessEnhancedGet_amount(this);
            }
            set {
                OpenAccessEnhancedSet_amount(this, value);
            }
        }
        
        /// <summary>
        /// Null is a valid stored value here, unlike Amount.
        /// </summary>
        public virtual System.Nullable<float> Coefficient {
            get {
                return OpenAccessEnhancedGet_coefficient(this);
            }
            set {
                OpenAccessEnhancedSet_coefficient(this, value);
            }
        }



        
		/// <summary>
		/// Parameterless constructor that the registered factory and both NewInstance overloads
		/// depend on.
		/// </summary>
		public RENDATRA_CfHome_Deductible()  {
		}







        
        /// <summary>
        /// This query and the ones that follow return false, or do nothing, when no state manager
        /// is attached. They only forward to the manager otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed through unchanged; its check is left to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for an object that has no state manager, so callers must check before using
        /// the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Returns the field without asking the state manager whether the slot is loaded. Unlike
        /// Coefficient, the key is always set from the ObjectId when NewInstance is given one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_amount(MisaDex.LocalData.RENDATRA_CfHome_Deductible owner) {
            return owner._amount;
        }
        
        /// <summary>
        /// With a manager attached, the old and new values go to SetField for slot 0, and the
        /// manager decides how _amount changes. Without one, the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_amount(MisaDex.LocalData.RENDATRA_CfHome_Deductible owner, decimal value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._amount, value);
                return;
            }
            owner._amount = value;
        }
        
        /// <summary>
        /// Lazy read of Coefficient: the manager is asked only when the flags are positive, a
        /// manager is attached and slot 1 is not yet loaded. In every other case the cached
        /// _coefficient is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<float> OpenAccessEnhancedGet_coefficient(MisaDex.LocalData.RENDATRA_CfHome_Deductible owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    // With no inherited fields, this evaluates to 1 + 0 = 1.
                    int slotNumber = (1 + OpenAccessEnhancedInheritedFieldCount);
                    // If the slot is already loaded, control falls through to return the cached
                    // field and no call is made to the manager.
                    if (!stateManager.IsLoaded(owner, slotNumber)) {
                        return stateManager.GetNullableField(owner, slotNumber, owner._coefficient);
                    }
                }
            }
            return owner._coefficient;
        }
        
        /// <summary>
        /// The manager gets the write only when the flags are non-zero and a manager is attached.
        /// Otherwise _coefficient is assigned in place.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_coefficient(MisaDex.LocalData.RENDATRA_CfHome_Deductible owner, System.Nullable<float> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetNullableField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._coefficient, value);
                    return;
                }
            }
            owner._coefficient = value;
        }

        /// <summary>
        /// When a manager is already attached, the current one is asked through
        /// ReplacingStateManager what the new manager should be. Only a null manager takes the
        /// argument as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Called back by the state manager to push a value into a slot. It fails if no manager is
        /// attached, because it reads from OpenAccessEnhancedStateManager without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The inherited count is subtracted to map the global slot to a local case. For
            // example, fieldNumber 1 gives 1 - 0 = 1, which selects _coefficient.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._amount = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                case 1:
                    this._coefficient = OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
                    break;
                // Any slot outside 0 and 1 (for example 2, from 2 - 0) throws
                // MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)" +
                            "");
            }
        }
        
        /// <summary>
        /// The reverse of ReplaceField: it hands the current value of the slot to the manager. It
        /// uses the same slot mapping and throws on an unknown slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._amount);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._coefficient);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Lets an attached manager prepare the object before serialization. The manager field
        /// itself is marked NonSerialized and is not written.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the flags from the manager, and this sets the gate that the Coefficient helpers
        /// check. With no manager attached, the flags stay as they were.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Processes the slots in array order and stops at the first invalid slot. Slots already
        /// replaced stay changed. A null array throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Processes the slots in array order; the first invalid slot throws after the earlier ones
        /// have been provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate. It returns a bare object
        /// with no manager attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new MisaDex.LocalData.RENDATRA_CfHome_Deductible();
        }
        
        /// <summary>
        /// Runs once per AppDomain, before the first use of the type, so registration takes place
        /// before the runtime handles any instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static RENDATRA_CfHome_Deductible() {
            // This must match fieldList.Length and OpenAccessEnhancedGetManagedFieldCount, which
            // both count two fields.
            OpenAccessEnhancedSlotCount = 2;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldList = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Fields are located by reflection through their private names. Renaming _amount or
            // _coefficient makes GetField return null. The list index is the local slot number
            // that the switch statements use.
            fieldList[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfHome_Deductible).GetField("_amount", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), true, false, false, "Amount");
            fieldList[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.RENDATRA_CfHome_Deductible).GetField("_coefficient", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Coefficient");
            // A null superclass registers this type as the root of its hierarchy.
            System.Type superclass = null;
            System.Type identityClass = typeof(Telerik.OpenAccess.ObjectId);
            // Registers the type with ObjectId as its identity class, so that ids are built and
            // parsed as ObjectId.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.RENDATRA_CfHome_Deductible), identityClass, fieldList, superclass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MisaDex.LocalData.RENDATRA_CfHome_Deductible.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Gives 2 + 0 = 2 with no inherited fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
        }

        /// <summary>
        /// Casts to the concrete ObjectId, so an IObjectId of another type throws
        /// InvalidCastException. key[0] must also unbox to decimal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.ObjectId key = ((Telerik.OpenAccess.ObjectId)(id));
            this._amount = ((decimal)(key[0]));
        }
        
        /// <summary>
        /// Builds a one-part key from the current _amount; two objects with the same Amount produce
        /// equal key values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            object[] keys = new object[1];
            keys[0] = this._amount;
            return new Telerik.OpenAccess.ObjectId(typeof(MisaDex.LocalData.RENDATRA_CfHome_Deductible), keys);
        }
        
        /// <summary>
        /// Parses an id from its string form for this type; the string format is up to ObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.ObjectId(idString, typeof(MisaDex.LocalData.RENDATRA_CfHome_Deductible));
        }
        
        /// <summary>
        /// The order matters: the manager has to be attached before ReplaceFlags can read flags
        /// from it. The key is copied last, and straight into the field, so the manager is not told
        /// about it as a change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            MisaDex.LocalData.RENDATRA_CfHome_Deductible persistenceCapable = new MisaDex.LocalData.RENDATRA_CfHome_Deductible();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            persistenceCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return persistenceCapable;
        }
        
        /// <summary>
        /// Same steps as the overload above but without a key, so _amount keeps its default of 0
        /// until the manager supplies it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public  virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            MisaDex.LocalData.RENDATRA_CfHome_Deductible persistenceCapable = new MisaDex.LocalData.RENDATRA_CfHome_Deductible();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
    }
}
