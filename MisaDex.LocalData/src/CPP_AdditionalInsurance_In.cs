/*
 * Maps a persistent record with an integer key and three optional values (two nullable decimals
 * and a string) onto Telerik OpenAccess. The public properties delegate to static get/set helpers.
 * These helpers use the backing fields directly until a StateManager is attached and the flags
 * allow it; after that they ask the manager to load unloaded fields and to record changes. The
 * static constructor registers the four slots, the IntIdentity key type and a factory with
 * PersistentClassesRegistry. The runtime then builds instances through the NewInstance methods,
 * which attach the manager, read the flags and copy the key, in that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;

namespace MisaDex.LocalData {
    
    
    public class CPP_AdditionalInsurance_In : PersistenceCapable {
        
        /// <summary>
        /// Key value in local slot 0; it is also what IntIdentity object ids are built from and
        /// copied back into.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Local slot 1; null means no value, and the manager's nullable field calls carry that
        /// null through.
        /// </summary>
        private System.Nullable<decimal> _limit;
        
        private string _tag;
        
        private System.Nullable<decimal> _maxLimit;
        
        /// <summary>
        /// Base offset added to every local slot number to form the field number the manager sees;
        /// nothing here assigns it, so it stays 0 and Limit, for example, is field 1 + 0 = 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null for a plainly constructed object, and every helper below checks for that; it is
        /// marked NonSerialized, so a deserialized copy starts detached.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Obtained from the manager in OpenAccessEnhancedReplaceFlags. Getters consult the manager
        /// only when it is greater than 0, while setters do so whenever it is nonzero, so a
        /// negative value routes writes but not reads through the manager.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Int16 OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 4 in the static constructor, matching the four registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The getter reads _id straight from the field, but the setter may report the change to an
        /// attached manager.
        /// </summary>
        public virtual int Id {
            get {
                return OpenAccessEnhancedGet_id(this);
            }
            set {
                OpenAccessEnhancedSet_id(this, value);
            }
        }
        
        public virtual System.Nullable<decimal> Limit {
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
        
        public virtual System.Nullable<decimal> MaxLimit {
            get {
                return OpenAccessEnhancedGet_maxLimit(this);
            }
            set {
                OpenAccessEnhancedSet_maxLimit(this, value);
            }
        }
        
        /// <summary>
        /// Leaves the state manager null and the flags 0, so every property reads and writes its
        /// backing field directly until the runtime attaches a manager.
        /// </summary>
        public CPP_AdditionalInsurance_In() {
        }
        
        /// <summary>
        /// A detached object always reports false; otherwise the attached manager decides.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed to the manager unchanged; while detached, every field counts as
        /// clean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing while detached, so a change made before the object is attached is never
        /// marked dirty through this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// No load check here, since the key is filled in from the object id when the runtime
        /// creates the instance and so never has to be fetched lazily.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(CPP_AdditionalInsurance_In owner) {
            return owner._id;
        }
        
        /// <summary>
        /// Unlike the other setters, this one ignores the flags: any attached manager receives slot
        /// 0, the old value and the new value, and the field is written directly only when no
        /// manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_AdditionalInsurance_In owner, int value) {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField<System.Int32>(owner, (0 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount), owner._id, value);
            }
            else {
                owner._id = value;
            }
        }
        
        /// <summary>
        /// Goes to the manager only if the flags are positive, a manager exists and field 1 is not
        /// loaded yet; the manager gets the current _limit and returns the value to use. In every
        /// other case, such as flags 0 or an already loaded field, _limit is returned as stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_limit(CPP_AdditionalInsurance_In owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int fieldNo = (1 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false)) {
                        return sm.GetNullableField<System.Decimal>(owner, fieldNo, owner._limit);
                    }
                }
            }
            return owner._limit;
        }
        
        /// <summary>
        /// With nonzero flags and a manager, the manager receives field 1, the old value and the
        /// new one and is left to store it, so the method returns without touching _limit;
        /// otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_limit(CPP_AdditionalInsurance_In owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.Decimal>(owner, (1 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount), owner._limit, value);
                    return;
                }
            }
            owner._limit = value;
        }

        /// <summary>
        /// Same lazy-load path as Limit, using local slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_maxLimit(CPP_AdditionalInsurance_In owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int fieldNo = (2 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false)) {
                        return sm.GetNullableField<System.Decimal>(owner, fieldNo, owner._maxLimit);
                    }
                }
            }
            return owner._maxLimit;
        }
        
        /// <summary>
        /// Same routing as the Limit setter, using field 2 + the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_maxLimit(CPP_AdditionalInsurance_In owner, System.Nullable<decimal> value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetNullableField<System.Decimal>(owner, (2 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount), owner._maxLimit, value);
                    return;
                }
            }
            owner._maxLimit = value;
        }
        
        /// <summary>
        /// Same lazy-load path, with the string-specific manager call on slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tag(CPP_AdditionalInsurance_In owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int fieldNo = (3 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false)) {
                        return sm.GetStringField(owner, fieldNo, owner._tag);
                    }
                }
            }
            return owner._tag;
        }
        
        /// <summary>
        /// Same routing, with the string-specific manager call on slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tag(CPP_AdditionalInsurance_In owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (3 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount), owner._tag, value);
                    return;
                }
            }
            owner._tag = value;
        }
        
        /// <summary>
        /// When a manager is already attached, that manager is asked for the replacement and its
        /// answer is stored; only a detached object takes the new manager as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Subtracts the inherited count to get the local slot, then stores what the manager
        /// supplies: 0 is _id, 1 is _limit, 2 is _maxLimit and 3 is _tag, the same order as the
        /// registry array in the static constructor. Any other number throws MemberAccessException,
        /// and a detached object would fail on the null manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._id = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    break;
                case 1:
                    this._limit = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 2:
                    this._maxLimit = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Decimal>(this, fieldNumber);
                    break;
                case 3:
                    this._tag = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: it hands the current backing value for the
        /// slot to the manager, uses the same slot order and throws on unknown slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, this._id);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Decimal>(this, fieldNumber, this._limit);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Decimal>(this, fieldNumber, this._maxLimit);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// Skipped while detached; otherwise the manager is told before the object is serialized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Leaves the flags unchanged while detached, which is why the NewInstance methods attach
        /// the manager before calling this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces the fields in array order; an empty array does nothing, and any invalid number
        /// stops the loop with the exception from OpenAccessEnhancedReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int iter = 0; (iter < fieldNumbers.Length); iter = (iter + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[iter]);
            }
        }
        
        /// <summary>
        /// Provides the fields in array order, with the same behavior on empty or invalid input as
        /// OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int iter = 0; (iter < fieldNumbers.Length); iter = (iter + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[iter]);
            }
        }

        /// <summary>
        /// Factory handed to the registry as a CreateInstance delegate, so the runtime can build
        /// objects without reflection on the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new CPP_AdditionalInsurance_In();
        }

        /// <summary>
        /// Runs once before first use of the type. Each field entry is located by reflection on its
        /// private name, so renaming a backing field without updating these strings makes GetField
        /// return null for that entry. The array index is the local slot number used by the
        /// switches above. The _id entry differs from the other three in its boolean arguments.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CPP_AdditionalInsurance_In() {
            CPP_AdditionalInsurance_In.OpenAccessEnhancedSlotCount = 4;
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new PersistentClassesRegistry.RegistryFieldInfo[4];
            fieldInfoArray[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In).GetField("_id", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "Id");
            fieldInfoArray[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In).GetField("_limit", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Limit");
            fieldInfoArray[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In).GetField("_maxLimit", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "MaxLimit");
            fieldInfoArray[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_In).GetField("_tag", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Tag");
            // No persistent base type is registered, which is consistent with the inherited field
            // count staying 0.
            Type baseType = null;
            // Declares IntIdentity as the id type, which is why the key methods below cast to and
            // construct IntIdentity.
            PersistentClassesRegistry.RegisterType(typeof(CPP_AdditionalInsurance_In), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fieldInfoArray, baseType, new PersistentClassesRegistry.CreateInstance(CPP_AdditionalInsurance_In.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Four local fields plus the inherited count; with that count at 0 this returns 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (4 + CPP_AdditionalInsurance_In.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// The key is a single-field IntIdentity, so this direction is not supported, and every
        /// call throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any id that is not an IntIdentity. The key is
        /// written straight to _id, bypassing OpenAccessEnhancedSet_id, so no change is reported to
        /// the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity keyIdentity = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            this._id = keyIdentity.getKey();
        }
        
        /// <summary>
        /// Builds the id from the current _id, so an object whose key was never set yields an id
        /// with key 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CPP_AdditionalInsurance_In), this._id);
        }
        
        /// <summary>
        /// Leaves parsing of the string to IntIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CPP_AdditionalInsurance_In), idString);
        }
        
        /// <summary>
        /// The order matters: the manager must be attached before the flags are read, or the flag
        /// step would do nothing, and the key is copied last straight into _id, so loading an
        /// object never records a change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            CPP_AdditionalInsurance_In result = new CPP_AdditionalInsurance_In();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but without a key, so _id stays 0 until it is set or filled
        /// in later.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            CPP_AdditionalInsurance_In result = new CPP_AdditionalInsurance_In();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
