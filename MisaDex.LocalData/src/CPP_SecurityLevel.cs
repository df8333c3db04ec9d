/*
 * Defines a persistent record with three values (a level number, an SI amount and a discount) that
 * a Telerik OpenAccess state manager can track, load lazily and write back. Public properties
 * route every read and write through static accessor pairs, which consult the attached state
 * manager when one is present and otherwise use the backing fields directly. The runtime attaches
 * a manager, replaces flags and moves field values in and out by field number. The static
 * constructor registers the type, its three slots and its int-based identity with the runtime
 * before any instance is used. The level number doubles as the object's identity key.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess.RT;

namespace MisaDex.LocalData
{
    public class CPP_SecurityLevel: PersistenceCapable
    {
        /// <summary>
        /// Identity key: the object id is built from this value, and it is restored from an
        /// IntIdentity when the runtime creates an instance for an existing id.
        /// </summary>
        int @_levelNumber;
        decimal @_sI;
        float @_discount;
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
        /// <summary>
        /// The getter bypasses the state manager entirely. The key field is read straight from
        /// memory and never lazily loaded.
        /// </summary>
        public virtual int LevelNumber
        {
            get 
            {
                return OpenAccessEnhancedGet_levelNumber(this);
            }
            set 
            {
                OpenAccessEnhancedSet_levelNumber(this, value);
            }
        }

        /// <summary>
        /// Reads may trigger a load from the state manager when the slot is not yet loaded.
        /// </summary>
        public virtual decimal SI
        {
            get 
            {
                return OpenAccessEnhancedGet_sI(this);
            }
            set 
            {
                OpenAccessEnhancedSet_sI(this, value);
            }
        }

        /// <summary>
        /// Same lazy-load and write-through behaviour as SI, using slot 0.
        /// </summary>
        public virtual float Discount
        {
            get 
            {
                return OpenAccessEnhancedGet_discount(this);
            }
            set 
            {
                OpenAccessEnhancedSet_discount(this, value);
            }
        }
        /// <summary>
        /// Also used by the registered factory and both NewInstance overloads, so it must stay
        /// parameterless.
        /// </summary>
        public CPP_SecurityLevel()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        /// <summary>
        /// Returns the in-memory value unless the object is managed with positive flags and slot 0
        /// is unloaded. In that case the manager supplies the value, with the current field passed
        /// as the fallback.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_discount(CPP_SecurityLevel owner)
        {
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            int slotIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, slotIndex))
            {
                return stateManager.GetField<float>(owner, slotIndex, owner._discount);
            }
        }
    }
    return owner._discount;
        }
        /// <summary>
        /// When a manager is attached and flags are nonzero, the manager receives both old and new
        /// values and owns the assignment. The field is not written here in that case.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_discount(CPP_SecurityLevel owner, float @value)
        {
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._discount, @value);
            return;
        }
    }
    owner._discount = @value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_levelNumber(CPP_SecurityLevel owner)
        {
            return owner._levelNumber;
        }
        /// <summary>
        /// Unlike the other setters, this ignores the flags and goes through the manager whenever
        /// one is attached, so key changes on any managed object are reported.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_levelNumber(CPP_SecurityLevel owner, int @value)
        {
    StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    if (stateManager != null)
    {
        stateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._levelNumber, @value);
        return;
    }
    owner._levelNumber = @value;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_sI(CPP_SecurityLevel owner)
        {
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            int slotIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, slotIndex))
            {
                return stateManager.GetField<decimal>(owner, slotIndex, owner._sI);
            }
        }
    }
    return owner._sI;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sI(CPP_SecurityLevel owner, decimal @value)
        {
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._sI, @value);
            return;
        }
    }
    owner._sI = @value;
        }
        /// <summary>
        /// An existing manager decides what replaces it, via ReplacingStateManager, so it can
        /// refuse or hand over. Only a transient object takes the new manager directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
    if (OpenAccessEnhancedStateManager != null)
    {
        OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
    }
    else
    {
        OpenAccessEnhancedStateManager = stateManager;
    }
        }
        /// <summary>
        /// Called by the runtime to load one field. Expects a state manager to be attached. Any
        /// field number outside 0–2 after the offset throws MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
    int slotIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
    switch (slotIndex)
    {
        case 0: _discount = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber); break;
        case 1: _levelNumber = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
        case 2: _sI = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber); break;
        default: throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
    }
        }
        /// <summary>
        /// Reverse of ReplaceField: hands the current value of one field to the manager. It uses
        /// the same slot numbering and throws on any unknown number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
    int slotIndex = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
    switch (slotIndex)
    {
        case 0: OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _discount); break;
        case 1: OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _levelNumber); break;
        case 2: OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _sI); break;
        default: throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
    }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
    if (OpenAccessEnhancedStateManager == null)
        return;
    OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// Does nothing on a transient object, so it must run after a manager is attached;
        /// NewInstance keeps that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
    if (OpenAccessEnhancedStateManager == null)
        return;
    OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Processes the numbers in array order. An unknown number throws partway through, leaving
        /// earlier fields already replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
    {
        this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
    }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
    {
        this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
    }
        }
        /// <summary>
        /// Factory handed to the registry so the runtime can create instances without reflection on
        /// the constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CPP_SecurityLevel();
        }
        /// <summary>
        /// Registers the type once per application domain, before first use. The fieldInfos array
        /// order must match the slot numbers used in the accessors and the switch statements.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CPP_SecurityLevel()
        {
            OpenAccessEnhancedSlotCount = 3;
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_SecurityLevel).GetField("_discount", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Discount");
            // The boolean arguments for the key field differ from those of the other two fields.
            fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_SecurityLevel).GetField("_levelNumber", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "LevelNumber");
            fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(MisaDex.LocalData.CPP_SecurityLevel).GetField("_sI", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SI");
            Type superClass = null;
            // Identity is a single int, which ties the object id to _levelNumber.
            Type idClass = typeof(IntIdentity);
            PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.CPP_SecurityLevel), idClass, fieldInfos, superClass, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// With no inherited fields this returns 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws. Key data flows only from an id into the object, never the other way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// Any id that is not an IntIdentity fails the cast with InvalidCastException. The key is
        /// written straight to the field without notifying a manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            IntIdentity singleFieldId = (IntIdentity)id;
            this._levelNumber = singleFieldId.getKey();
        }
        /// <summary>
        /// Builds the id from the current key. For example, LevelNumber 5 yields
        /// IntIdentity(CPP_SecurityLevel, 5), so two objects with the same level share an id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new IntIdentity(typeof(CPP_SecurityLevel), _levelNumber);
        }
        /// <summary>
        /// Parses the id from its string form. The parsing and its failures belong to IntIdentity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(String idString)
        {
            return new IntIdentity(typeof(CPP_SecurityLevel), idString);
        }
        /// <summary>
        /// Order matters: the manager is attached first so that ReplaceFlags has something to ask,
        /// then the key is copied from the id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            CPP_SecurityLevel result = new CPP_SecurityLevel();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        /// <summary>
        /// Same as the overload above but leaves the key at its default of 0, for objects whose id
        /// is assigned later.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            CPP_SecurityLevel result = new CPP_SecurityLevel();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
