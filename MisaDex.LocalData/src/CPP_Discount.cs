/*
 * Defines a persistable Telerik OpenAccess entity with two managed values: a Discount key and a
 * float coefficient. The public properties delegate to static get/set helpers. These helpers use
 * the backing fields directly when no StateManager is attached, and otherwise route access through
 * it by slot number. The static constructor registers the class with PersistentClassesRegistry,
 * listing the fields in slot order: coefficient is slot 0 and id is slot 1. The get/set helpers
 * and ReplaceField/ProvideField must use that same order.
 */
namespace MisaDex.LocalData {
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    /// <summary>
    /// Every OpenAccess member checks or uses OpenAccessEnhancedStateManager, so an instance with
    /// no state manager behaves as a plain object over its two fields.
    /// </summary>
    public class CPP_Discount : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// This is the key value. NewObjectIdInstance packs it into the object id, and
        /// CopyKeyFieldsFromObjectId unpacks it from there.
        /// </summary>
        private MisaDex.Infrastructure.Constants.Discount _id;
        
        /// <summary>
        /// This field is managed slot 0 and is registered under the name "Coefficient".
        /// </summary>
        private float _coefficient;
        
        public CPP_Discount() {
        }
        
        /// <summary>
        /// The getter reads _id directly, with no lazy-load check. The setter goes through the
        /// state manager when one is attached.
        /// </summary>
        public virtual MisaDex.Infrastructure.Constants.Discount Id {
            get {
                return OpenAccessEnhancedGet_id(this);
            }
            set {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        /// <summary>
        /// Both accessors go through the static helpers, so reads may load the value on demand and
        /// writes are reported to the state manager.
        /// </summary>
        public virtual float Coefficient {
            get {
                return OpenAccessEnhancedGet_coefficient(this);
            }
            set {
                OpenAccessEnhancedSet_coefficient(this, value);
            }
        }
        
        /// <summary>
        /// When no state manager is attached, this status check and the others like it below report
        /// false, meaning not persistent, transactional, new, dirty or deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return false;
            }
            return sm.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return false;
            }
            return sm.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return false;
            }
            return sm.IsNew(this);
        }
        
        /// <summary>
        /// The state manager is asked about the single field named by fieldName.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return false;
            }
            return sm.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return false;
            }
            return sm.IsDeleted(this);
        }
        
        /// <summary>
        /// When detached, this does nothing, so no change is recorded for fieldName.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return;
            }
            sm.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when detached. Callers must handle null before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return null;
            }
            return sm.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// A detached instance has no object id from here, even though _id may hold a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return null;
            }
            return sm.GetObjectId(this);
        }
        
        /// <summary>
        /// This is never assigned, so it keeps the default 0. The slot offsets below are therefore
        /// 0 + 0 = 0 for coefficient and 1 + 0 = 1 for id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Together with the flags, this is marked NonSerialized, so it is left out of runtime
        /// serialization. A copy restored that way starts detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// The flags come from the state manager through ReplaceFlags. They stay 0 until that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// When access is not short-circuited, the stored value is returned only if the state
        /// manager reports slot 0 as loaded. Otherwise GetField supplies it, receiving the current
        /// field value as well.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_coefficient(CPP_Discount owner) {
            // Zero or negative flags skip the state manager entirely on reads. Note that the
            // setter bypasses only on exactly zero.
            if ((owner.OpenAccessEnhancedFlags <= 0)) {
                return owner._coefficient;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return owner._coefficient;
            }
            int offsetIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
            if (sm.IsLoaded(owner, offsetIndex)) {
                return owner._coefficient;
            }
            return sm.GetField(owner, offsetIndex, owner._coefficient);
        }
        
        /// <summary>
        /// With zero flags or no state manager, the value is stored directly. Otherwise the old and
        /// new values are passed to SetField and _coefficient is not assigned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_coefficient(CPP_Discount owner, float value) {
            if ((owner.OpenAccessEnhancedFlags == 0)) {
                owner._coefficient = value;
                return;
            }
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                owner._coefficient = value;
                return;
            }
            // Slot 0 must match registryFields[0] and case 0 in ReplaceField and ProvideField.
            sm.SetField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._coefficient, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static MisaDex.Infrastructure.Constants.Discount OpenAccessEnhancedGet_id(CPP_Discount owner) {
            return owner._id;
        }
        
        /// <summary>
        /// Unlike the coefficient setter, this does not check the flags. Any attached state manager
        /// receives the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_Discount owner, MisaDex.Infrastructure.Constants.Discount value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                owner._id = value;
                return;
            }
            // The enum is passed as int, the same form used by ReplaceField and ProvideField for
            // slot 1.
            sm.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner._id)), ((int)(value)));
        }
        
        /// <summary>
        /// An existing state manager decides what replaces it through ReplacingStateManager. Only a
        /// detached instance takes the new one as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// This equals the two entries in registryFields and the two cases handled by ReplaceField
        /// and ProvideField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 2;
        
        /// <summary>
        /// The state manager pushes a value into one field, chosen by slot after subtracting the
        /// inherited count. For example, 0 sets _coefficient and 1 sets _id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._coefficient = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    break;
                case 1:
                    // The value is read as int and cast back to Discount, mirroring how
                    // ProvideField and SetField send it.
                    this._id = ((MisaDex.Infrastructure.Constants.Discount)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                // Any slot other than 0 or 1, such as 2 or -1, throws MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// This is the reverse of ReplaceField. The current field value for the given slot is
        /// handed to the state manager, and the same slot numbers and out-of-range exception apply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._coefficient);
                    break;
                case 1:
                    // _id is sent as int, matching the int read in ReplaceField.
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, ((int)(this._id)));
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Does nothing when detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
            if ((sm == null)) {
                return;
            }
            sm.PreSerialize(this);
        }
        
        /// <summary>
        /// A detached instance keeps its current flags. In a fresh instance those flags are 0,
        /// which makes the accessors use the fields directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// The numbers are applied in array order. An empty array changes nothing, and duplicates
        /// are applied again. An invalid number throws partway through, leaving the earlier fields
        /// already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Same looping rules as ReplaceFields, but values flow out to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Runs once before first use of the type and registers its persistent layout, key setup
        /// and factory with OpenAccess.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static CPP_Discount() {
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Fields are found by reflection using their exact private names, so renaming
            // _coefficient or _id breaks this lookup. Array position is the slot number.
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Discount).GetField("_coefficient", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                        , false, true, false
                        , "Coefficient");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Discount).GetField("_id", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                        , true, false, false
                        , "Id");
            // No separate key type is given. Identity uses OpenAccess ObjectId, built from _id in
            // NewObjectIdInstance.
            System.Type keyType=null;
            System.Type oidType = typeof(Telerik.OpenAccess.ObjectId);
            // The registry gets OpenAccessEnhancedCreateInstance as the way to construct blank
            // instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CPP_Discount), oidType, registryFields, keyType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(CPP_Discount.OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// Yields 2 + 0 = 2, one for each registered field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
        }
        
        /// <summary>
        /// The id must be an OpenAccess ObjectId, otherwise the cast throws InvalidCastException.
        /// Its first key is converted back to Discount and written straight to _id, bypassing the
        /// setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.ObjectId oidInstance = ((Telerik.OpenAccess.ObjectId)(id));
            this._id = ((MisaDex.Infrastructure.Constants.Discount)(oidInstance[0]));
        }
        
        /// <summary>
        /// Builds a one-key ObjectId from the current _id, which is the same position that
        /// CopyKeyFieldsFromObjectId reads back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            object[] keys = new object[1];
            keys[0] = this._id;
            return new Telerik.OpenAccess.ObjectId(typeof(CPP_Discount), keys);
        }
        
        /// <summary>
        /// Builds the id from its string form for this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.ObjectId(idString, typeof(CPP_Discount));
        }
        
        /// <summary>
        /// Returns a blank, detached instance with no state manager or flags set.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new CPP_Discount();
        }
        
        /// <summary>
        /// Order matters here. The state manager must be attached before ReplaceFlags, which
        /// returns early without one. The key is then copied from id, so the new object carries its
        /// identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            CPP_Discount result = new CPP_Discount();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// No key is copied, so _id keeps the enum's default value until it is set or replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            CPP_Discount result = new CPP_Discount();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
