/*
 * Defines a persistent record with an integer key, an optional decimal limit and a string tag, and
 * connects it to the Telerik OpenAccess runtime. The public properties go through static get and
 * set helpers. These read or write the backing field directly, or hand the access to an attached
 * state manager so the runtime can load missing values and track changes. The static constructor
 * registers the three fields with the persistent-classes registry, together with an IntIdentity
 * key type and a factory. The runtime builds instances through OpenAccessEnhancedNewInstance, then
 * moves field values in and out with OpenAccessEnhancedReplaceField and
 * OpenAccessEnhancedProvideField by absolute field number.
 */
namespace MisaDex.LocalData {
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    /// <summary>
    /// Each managed field has a local slot (_id 0, _limit 1, _tag 2), offset by
    /// OpenAccessEnhancedInheritedFieldCount. The same slots are hard-coded in the accessors, both
    /// switch statements, the registry array and the managed field count, so adding or reordering a
    /// field means changing all of them together.
    /// </summary>
    public class CPP_AdditionalInsurance_In_El : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        /// <summary>
        /// Key field, slot 0; OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it from an
        /// IntIdentity and OpenAccessEnhancedNewObjectIdInstance reads it back into one.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Slot 1; null means no limit value is stored.
        /// </summary>
        private Nullable<decimal> _limit;
        
        private string _tag;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The setter goes through the state manager whenever one is attached, whatever the flags
        /// are, unlike Limit and Tag. The getter always returns the field as stored.
        /// </summary>
        public virtual int Id {
            get {
                return OpenAccessEnhancedGet_id(this);
            }
            set {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        /// <summary>
        /// Reads may be filled in by the state manager when the value is not yet loaded; see
        /// OpenAccessEnhancedGet_limit.
        /// </summary>
        public virtual Nullable<decimal> Limit {
            get {
                return OpenAccessEnhancedGet_limit(this);
            }
            set {
                OpenAccessEnhancedSet_limit(this, value);
            }
        }
        
        public virtual string Tag {
            get {
                return OpenAccessEnhancedGet_tag(this);
            }
            set {
                OpenAccessEnhancedSet_tag(this, value);
            }
        }
        
        /// <summary>
        /// This and the following state queries answer false, or null for the two that return
        /// objects, when no state manager is attached; otherwise they ask the manager about this
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(CPP_AdditionalInsurance_In_El owner) {
            return owner._id;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_AdditionalInsurance_In_El owner, int value) {
            if ((owner.OpenAccessEnhancedStateManager != null)) {
                // The manager gets the absolute slot and both the old and the new value, and
                // decides itself how to store the change.
                owner.OpenAccessEnhancedStateManager.SetField<int>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._id, value);
            }
            else {
                owner._id = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<decimal> OpenAccessEnhancedGet_limit(CPP_AdditionalInsurance_In_El owner) {
            // The manager is consulted only when flags are positive and a manager is attached;
            // with flags 0 the stored _limit is returned directly.
            if (((owner.OpenAccessEnhancedFlags > 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                // Absolute field number, 1 + 0 = 1 while the inherited count is 0.
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) {
                    // Slot not loaded yet, so the manager supplies the value; the current field is
                    // passed along with the request.
                    return owner.OpenAccessEnhancedStateManager.GetNullableField<decimal>(owner, index, owner._limit);
                }
            }
            return owner._limit;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_limit(CPP_AdditionalInsurance_In_El owner, Nullable<decimal> value) {
            // Uses != 0 rather than the getter's > 0 test, so the two paths can differ for
            // negative flags.
            if (((owner.OpenAccessEnhancedFlags != 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                owner.OpenAccessEnhancedStateManager.SetNullableField<decimal>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._limit, value);
            }
            else {
                owner._limit = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tag(CPP_AdditionalInsurance_In_El owner) {
            if (((owner.OpenAccessEnhancedFlags > 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                // Absolute field number for Tag, 2 + 0 = 2.
                int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) {
                    return owner.OpenAccessEnhancedStateManager.GetStringField(owner, index, owner._tag);
                }
            }
            return owner._tag;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tag(CPP_AdditionalInsurance_In_El owner, string value) {
            if (((owner.OpenAccessEnhancedFlags != 0) 
                        && (owner.OpenAccessEnhancedStateManager != null))) {
                // Passes the old and new string to the manager, which records the change against
                // slot 2.
                owner.OpenAccessEnhancedStateManager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._tag, value);
            }
            else {
                owner._tag = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // An existing manager is asked to produce its successor, so it can react to the swap;
            // the argument is assigned directly only when nothing was attached.
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Converts the absolute number to a local slot and stores the value the manager
            // supplies. There is no null check, so a state manager must be attached first. Any
            // number outside 0 to 2 after the offset throws MemberAccessException.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;

                case 1:
                    this._limit = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    return;

                case 2:
                    this._tag = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            // The reverse of OpenAccessEnhancedReplaceField: it hands the current field value to
            // the manager. Slot mapping and preconditions are the same.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._id);
                    return;

                case 1:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._limit);
                    return;

                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
                    return;

                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            // Lets the attached manager prepare the object before serialization; does nothing when
            // detached.
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            // Pulls the flags that gate the load and change paths in the accessors. This returns
            // early with no manager, so it must run after the manager is attached.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            // Processes numbers in array order. An invalid number throws partway through, leaving
            // earlier fields already replaced.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but values flow
            // to the manager.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new CPP_AdditionalInsurance_In_El();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static CPP_AdditionalInsurance_In_El() {
            // Array positions 0 to 2 must match the slot numbers in the switch statements. Backing
            // fields are found by name through reflection, so renaming _id, _limit or _tag without
            // updating these strings makes GetField return null. IntIdentity as the id type ties
            // the class to a single int key.
            CPP_AdditionalInsurance_In_El.OpenAccessEnhancedSlotCount = 3;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] allRegistryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            allRegistryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In_El).GetField("_id", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), true, false, false, "Id");
            allRegistryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In_El).GetField("_limit", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Limit");
            allRegistryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In_El).GetField("_tag", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "Tag");
            System.Type enhancableType = null;
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(CPP_AdditionalInsurance_In_El), 
                idType, 
                allRegistryFieldInfos, 
                enhancableType, 
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(CPP_AdditionalInsurance_In_El.OpenAccessEnhancedCreateInstance));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // With no inherited fields this is 3 + 0 = 3, one past the highest absolute slot.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            // Throws on every call; with a single int key, key values reach the object only
            // through OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            // Any id that is not an IntIdentity fails this cast with InvalidCastException; the key
            // is then cast to int and written to _id without going through the setter.
            Telerik.OpenAccess.RT.OID.IntIdentity oaIntId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._id = ((int)(oaIntId.getKey()));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            // Builds the id from this type and the current _id, so for example an object with Id 7
            // yields an IntIdentity for key 7.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CPP_AdditionalInsurance_In_El), this._id);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            // Lets IntIdentity parse the key from its string form.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CPP_AdditionalInsurance_In_El), idString);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // Order matters: attach the manager, then pull flags, since
            // OpenAccessEnhancedReplaceFlags returns early without a manager, then copy the key
            // from the id.
            CPP_AdditionalInsurance_In_El result = ((CPP_AdditionalInsurance_In_El)(CPP_AdditionalInsurance_In_El.OpenAccessEnhancedCreateInstance()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            // Same as the overload above but copies no key, so _id stays 0 until it is set or
            // replaced through the manager.
            CPP_AdditionalInsurance_In_El result = ((CPP_AdditionalInsurance_In_El)(CPP_AdditionalInsurance_In_El.OpenAccessEnhancedCreateInstance()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
