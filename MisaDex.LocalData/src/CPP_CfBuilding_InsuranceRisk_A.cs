/*
 * Defines a persistable record of two decimal amounts and four float values that Telerik
 * OpenAccess can load, track and save. Each public property goes through a static get/set pair
 * that reads or writes the private field directly when no StateManager is attached, and otherwise
 * routes through the StateManager by field number. The static constructor registers the six fields
 * with the OpenAccess registry. The two decimal fields make up the object identity, which is
 * copied into and out of an ObjectId. The StateManager and flags fields are the state shared by
 * every accessor, and the instance factories set them before any keys are copied.
 */
namespace MisaDex.LocalData
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.Query.Mapping;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Field numbers run from 0 to 5 in declaration order, offset by
    /// OpenAccessEnhancedInheritedFieldCount. The same numbering must hold in the accessors, the
    /// replace/provide switches and the registry array, or values land in the wrong field.
    /// </summary>
    public class CPP_CfBuilding_InsuranceRisk_A : PersistenceCapable
    {
        /// <summary>
        /// Reads the backing field without asking the StateManager, so this key value is returned
        /// even when the object is hollow. This differs from the float getters, which may trigger a
        /// load.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_sumInsuredMax(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            return owner._sumInsuredMax;
        }

        /// <summary>
        /// Whenever a StateManager is attached, the write is handed to it and the field is not
        /// assigned here, whatever the flags say. On a transient object the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sumInsuredMax(CPP_CfBuilding_InsuranceRisk_A owner, decimal value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Passes both the current and the new value so the StateManager can record the
                // change; field number 0 plus the inherited offset identifies SumInsuredMax.
                sm.SetField<decimal>(owner, 0+OpenAccessEnhancedInheritedFieldCount, owner._sumInsuredMax, value);
                return;
            }
            owner._sumInsuredMax = value;
        }

        /// <summary>
        /// Second element of the ObjectId key is _sumInsuredMin; this field is element 0.
        /// </summary>
        private decimal _sumInsuredMax;

        public virtual decimal SumInsuredMax
        {
            get { return OpenAccessEnhancedGet_sumInsuredMax(this); }
            set { OpenAccessEnhancedSet_sumInsuredMax(this, value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_sumInsuredMin(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            return owner._sumInsuredMin;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sumInsuredMin(CPP_CfBuilding_InsuranceRisk_A owner, decimal value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Same routing as the SumInsuredMax setter, using field number 1, the second key
                // component.
                sm.SetField<decimal>(owner, 1+OpenAccessEnhancedInheritedFieldCount, owner._sumInsuredMin, value);
                return;
            }
            owner._sumInsuredMin = value;
        }

        private decimal _sumInsuredMin;

        public virtual decimal SumInsuredMin
        {
            get { return OpenAccessEnhancedGet_sumInsuredMin(this); }
            set { OpenAccessEnhancedSet_sumInsuredMin(this, value); }
        }

        /// <summary>
        /// Serves the cached value unless the object is managed and this field is not yet loaded,
        /// in which case GetField supplies it. For TZ1 that is field 2 plus the inherited offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_tZ1(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            // Only positive flag values trigger the load check; zero, including after
            // deserialization, or negative values fall through to the raw field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = OpenAccessEnhancedInheritedFieldCount+2;
                    // When the field is already loaded the StateManager is skipped and the local
                    // field is returned below, avoiding a round trip.
                    if (!sm.IsLoaded(owner, field))
                        return sm.GetField<float>(owner, field, owner._tZ1);
                }
            }
            return owner._tZ1;
        }

        /// <summary>
        /// Writes go through the StateManager only when the flags are nonzero and a StateManager is
        /// present. Otherwise the value is stored locally and not tracked as a change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ1(CPP_CfBuilding_InsuranceRisk_A owner, float value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<float>(owner, 2+OpenAccessEnhancedInheritedFieldCount, owner._tZ1, value);
                    return;
                }
            }
            owner._tZ1 = value;
        }

        private float _tZ1;

        public virtual float TZ1
        {
            get { return OpenAccessEnhancedGet_tZ1(this); }
            set { OpenAccessEnhancedSet_tZ1(this, value); }
        }

        /// <summary>
        /// Same lazy-load pattern as TZ1, for relative field number 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_tZ2(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = OpenAccessEnhancedInheritedFieldCount+3;
                    if (!sm.IsLoaded(owner, field))
                        return sm.GetField<float>(owner, field, owner._tZ2);
                }
            }
            return owner._tZ2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ2(CPP_CfBuilding_InsuranceRisk_A owner, float value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<float>(owner, 3+OpenAccessEnhancedInheritedFieldCount, owner._tZ2, value);
                    return;
                }
            }
            owner._tZ2 = value;
        }

        private float _tZ2;

        public virtual float TZ2
        {
            get { return OpenAccessEnhancedGet_tZ2(this); }
            set { OpenAccessEnhancedSet_tZ2(this, value); }
        }

        /// <summary>
        /// Same lazy-load pattern, for relative field number 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_tZ3(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = OpenAccessEnhancedInheritedFieldCount+4;
                    if (!sm.IsLoaded(owner, field))
                        return sm.GetField<float>(owner, field, owner._tZ3);
                }
            }
            return owner._tZ3;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ3(CPP_CfBuilding_InsuranceRisk_A owner, float value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<float>(owner, 4+OpenAccessEnhancedInheritedFieldCount, owner._tZ3, value);
                    return;
                }
            }
            owner._tZ3 = value;
        }

        private float _tZ3;

        public virtual float TZ3
        {
            get { return OpenAccessEnhancedGet_tZ3(this); }
            set { OpenAccessEnhancedSet_tZ3(this, value); }
        }

        /// <summary>
        /// Same lazy-load pattern, for relative field number 5, the last slot; a seventh field
        /// would need case 6 in both switches and a larger registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_tZ4(CPP_CfBuilding_InsuranceRisk_A owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int field = OpenAccessEnhancedInheritedFieldCount+5;
                    if (!sm.IsLoaded(owner, field))
                        return sm.GetField<float>(owner, field, owner._tZ4);
                }
            }
            return owner._tZ4;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ4(CPP_CfBuilding_InsuranceRisk_A owner, float value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<float>(owner, 5+OpenAccessEnhancedInheritedFieldCount, owner._tZ4, value);
                    return;
                }
            }
            owner._tZ4 = value;
        }

        private float _tZ4;

        public virtual float TZ4
        {
            get { return OpenAccessEnhancedGet_tZ4(this); }
            set { OpenAccessEnhancedSet_tZ4(this, value); }
        }

        /// <summary>
        /// Never assigned in this class, so as a static readonly int it stays 0 and absolute field
        /// numbers equal the relative ones 0 through 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null for a transient or freshly deserialized object; every helper below checks for null
        /// and falls back to plain field access or a false/null result.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;


        /// <summary>
        /// Copied from the StateManager by OpenAccessEnhancedReplaceFlags; because it is not
        /// serialized it resets to 0, which makes the float accessors use the local fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 6 in the static constructor, matching the number of managed fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// This and the following state queries all return false when no StateManager is attached,
        /// so a transient object reports itself as not persistent, not new, not dirty and not
        /// deleted.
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

        /// <summary>
        /// The field is identified by name here, unlike the numeric field access used by the
        /// accessors.
        /// </summary>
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

        /// <summary>
        /// Silently does nothing on a transient object, so marking a field dirty before the object
        /// is attached has no effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a transient object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when no StateManager is attached; otherwise the StateManager's id is cast
        /// to IObjectId, which throws if it is some other type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return (IObjectId)OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// An existing StateManager decides what replaces it via ReplacingStateManager, which may
        /// return something other than the argument. Only a bare object takes the argument as is.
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
        /// Pulls one value from the StateManager into the matching private field, bypassing the
        /// setters so no change is recorded. For example, field number 3 minus an offset of 0
        /// selects case 3 and fills _tZ2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    this._sumInsuredMax = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                }
                case 1:
                {
                    this._sumInsuredMin = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;
                }
                case 2:
                {
                    this._tZ1 = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    break;
                }
                case 3:
                {
                    this._tZ2 = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    break;
                }
                case 4:
                {
                    this._tZ3 = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    break;
                }
                case 5:
                {
                    this._tZ4 = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    break;
                }
                // Any number outside 0 to 5 after the offset, such as 6 or a negative value, ends
                // up here and throws.
                default:
                throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// numbered field to the StateManager. It uses the same case-to-field mapping and throws
        /// the same way for numbers outside 0 to 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._sumInsuredMax);
                    break;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._sumInsuredMin);
                    break;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._tZ1);
                    break;
                }
                case 3:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._tZ2);
                    break;
                }
                case 4:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._tZ3);
                    break;
                }
                case 5:
                {
                    OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._tZ4);
                    break;
                }
                default:
                throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing on a transient object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Must run after a StateManager is attached; with none it returns and the flags keep their
        /// old value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies OpenAccessEnhancedReplaceField in array order; an empty array does nothing, and
        /// a null array throws when Length is read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i=0; i<fieldNumbers.Length; ++i)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Same loop as OpenAccessEnhancedReplaceFields, but pushing values out instead of pulling
        /// them in; any invalid number stops the loop partway with an exception.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i=0; i<fieldNumbers.Length; ++i)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Handed to the registry below as the factory for new bare instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CPP_CfBuilding_InsuranceRisk_A();
        }

        /// <summary>
        /// Runs once per type before first use and registers the class, its ObjectId type and its
        /// six fields with the OpenAccess registry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static CPP_CfBuilding_InsuranceRisk_A()
        {
            OpenAccessEnhancedSlotCount = 6;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] rfi = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            // Fields are looked up by their private names through reflection, so renaming a
            // backing field makes GetField return null for that entry. The two decimal entries
            // carry the flags true, false, false.
            rfi[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_sumInsuredMax", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "SumInsuredMax");
            rfi[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_sumInsuredMin", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "SumInsuredMin");
            // The four float entries use false, true, false, unlike the two decimal entries; the
            // decimals are also the ones that form the ObjectId.
            rfi[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_tZ1", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TZ1");
            rfi[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_tZ2", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TZ2");
            rfi[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_tZ3", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TZ3");
            rfi[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_A).GetField("_tZ4", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TZ4");
            // Passed as null in the RegisterType call below.
            System.Type type = null;
            System.Type idType = typeof(Telerik.OpenAccess.ObjectId);
            // The factory passed here lets the registry create instances without reflection.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CPP_CfBuilding_InsuranceRisk_A), idType, rfi, type, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Reports 6 own fields plus the inherited count, which is 6 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 6+OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
        }

        /// <summary>
        /// Unpacks a key built as in OpenAccessEnhancedNewObjectIdInstance: index 0 is
        /// SumInsuredMax and index 1 is SumInsuredMin. It writes the fields directly so the
        /// assignment is not recorded as a change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
#pragma warning disable
            // The cast throws if the id is not an ObjectId, and the decimal unboxing throws if
            // either element is not a boxed decimal.
            ObjectId oid = (ObjectId)id;
            _sumInsuredMax = (decimal)oid[0];
            _sumInsuredMin = (decimal)oid[1];
#pragma warning restore
        }

        /// <summary>
        /// Builds a two-part key from the current decimal values; for example, max 500000 and min
        /// 1000 give the key elements {500000, 1000} in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
#pragma warning disable
            return new ObjectId(typeof(CPP_CfBuilding_InsuranceRisk_A), new Object[] { _sumInsuredMax, _sumInsuredMin });
#pragma warning restore
        }

        /// <summary>
        /// Builds an ObjectId from its string form for this type; parsing is left to ObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new ObjectId(idString, typeof(CPP_CfBuilding_InsuranceRisk_A));
        }

        /// <summary>
        /// Builds a managed instance for an existing id; the order of the three calls below
        /// matters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            CPP_CfBuilding_InsuranceRisk_A instance = new CPP_CfBuilding_InsuranceRisk_A();
            // The StateManager must be attached first because OpenAccessEnhancedReplaceFlags reads
            // from it and does nothing when it is null.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Takes the flags before the keys are copied, so later accessor calls see the managed
            // state.
            instance.OpenAccessEnhancedReplaceFlags();
			// Keys are written straight into the fields, so the new instance starts with its
			// identity values without any change being recorded.
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        /// <summary>
        /// Same as the overload above but leaves the key fields at their default of 0 until they
        /// are set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            CPP_CfBuilding_InsuranceRisk_A instance = new CPP_CfBuilding_InsuranceRisk_A();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
