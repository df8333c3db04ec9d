/*
 * Deductible is a persistent entity with two fields, a decimal amount and a string tag, wired into
 * the Telerik OpenAccess runtime. The public properties route every read and write through static
 * accessor methods. Once a StateManager is attached, those accessors let it see changes and, for
 * the tag, load a value that is not yet loaded; with no manager attached they read and write the
 * backing fields directly. The static constructor registers both fields in slot order with
 * PersistentClassesRegistry. The NewInstance and object-id methods let the runtime create
 * instances and build identities keyed on the amount.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Reflection;

namespace MisaDex.LocalData
{
    /// <summary>
    /// Field slots are numbered from OpenAccessEnhancedInheritedFieldCount: the amount is slot 0
    /// and the tag is slot 1. The same numbering must hold in the registry array, ReplaceField,
    /// ProvideField and the accessors, or the runtime reads and writes the wrong field.
    /// </summary>
    public class Deductible : PersistenceCapable
    {
    	#region Constructors
    	
        /// <summary>
        /// OpenAccessEnhancedCreateInstance and both NewInstance overloads create objects through
        /// this parameterless constructor before any StateManager is attached.
        /// </summary>
        public Deductible()
            : base()
        {
        }
        
    	#endregion

    	//// Fields
    	    
        private decimal _amount;
        /// <summary>
        /// Outside a StateManager the backing fields are the only storage; inside one, the manager
        /// fills them through OpenAccessEnhancedReplaceField.
        /// </summary>
        private string _tag;
       
        //// Properties
        
    	public virtual decimal Amount 
        {
            // The getter reads the field directly; the amount has no loaded check.
            get { return OpenAccessEnhancedGet_amount(this); }
            // Whenever a manager is attached, writes go through it, whatever the flags are.
            set { OpenAccessEnhancedSet_amount(this, value); }
        }
       
    	public virtual string Tag
        {
            // Unlike Amount, a read may be answered by the StateManager, depending on the flags
            // and on whether slot 1 is loaded.
            get { return OpenAccessEnhancedGet_tag(this); }
            set { OpenAccessEnhancedSet_tag(this, value); }
        }
        /// <summary>
        /// This field is assigned nowhere in the class, not even in the static constructor, so as a
        /// static readonly int it stays 0 and each absolute slot number equals its local offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly static int OpenAccessEnhancedInheritedFieldCount;

    	/// <summary>
    	/// Set only through OpenAccessEnhancedReplaceStateManager. It is null while the object is
    	/// not attached, and every status query below then returns false or null. NonSerialized
    	/// keeps it out of serialized copies.
    	/// </summary>
    	[NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

    	/// <summary>
    	/// Copied from the manager by OpenAccessEnhancedReplaceFlags. The tag getter uses the
    	/// manager only when this is above zero, and the setter whenever it is nonzero, so a value
    	/// of 0 means direct field access for both.
    	/// </summary>
    	[NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 2 in the static constructor, matching the two registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private readonly static int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Each status query has the same shape: false without a manager, otherwise the manager's
        /// answer for this instance.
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
        /// fieldName is passed through unchanged; without a manager every field reports clean.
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
        /// Does nothing when no manager is attached, so a call made before attachment leaves no
        /// mark.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null rather than throwing when no manager is attached, so callers must check the
        /// result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
                {
                    if (OpenAccessEnhancedStateManager == null)
                        return null;
        
                    return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
                }
        /// <summary>
        /// Null when no manager is attached; otherwise the identity the manager holds for this
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
                {
                    if (OpenAccessEnhancedStateManager == null)
                        return null;

                    return OpenAccessEnhancedStateManager.GetObjectId(this);
                }
        /// <summary>
        /// Reads the field directly even with a manager attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal OpenAccessEnhancedGet_amount(Deductible owner)
        {
            return owner._amount;

        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_amount(Deductible owner, decimal value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 0 plus the inherited count (0) is the amount. The old and new values go to
                // the manager, and in this branch _amount is not assigned here.
                sm.SetField<decimal>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._amount, value);

            }
            else
                owner._amount = value;

        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_tag(Deductible owner)
        {
            // For example, with flags 0 this returns _tag at once. With flags above zero, a
            // manager attached and slot 1 not loaded, the result comes from GetStringField, which
            // is given the current _tag.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._tag);

                }


            }
            return owner._tag;

        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tag(Deductible owner, string value)
        {
            // This test is != 0 while the getter tests > 0, so negative flags send writes through
            // the manager but let reads go straight to the field.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // _tag is not assigned in this branch; only the old and new values are handed
                    // to the manager.
                    sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._tag, value);

                }
                else
                    owner._tag = value;

            }
            else
                owner._tag = value;

        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
             
        {
            // If a manager is already attached, the current one's ReplacingStateManager decides
            // the result, so a handover passes through the old manager. Only the first attachment
            // stores the argument directly.
            if (this.OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the runtime's absolute field number into this
            // class's slot. With the count at 0, field 1 maps to case 1, the tag.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Pulls the value out of the manager into the backing field without going
                    // through the property setters.
                    this._amount = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
                    break;

                case 1:
                    this._tag = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                // Any number outside 0 to 1 after the offset throws MemberAccessException. The
                // cases dereference the manager without a null check, so one must be attached.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
       
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This is the reverse direction of ReplaceField: the backing field's current value is
            // handed to the manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, this._amount);
                    break;

                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
                    break;

                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;

            // The flags read here decide whether the tag accessors consult the manager from now
            // on.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order. A null array throws when Length is read; an
            // empty array does nothing.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Provides fields in array order, with the same null and empty behaviour as
            // ReplaceFields.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Handed to RegisterType below as the creation callback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Deductible();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Deductible()
        {
            OpenAccessEnhancedSlotCount = 2;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // Array index must equal slot number. GetField finds the backing fields by their
            // private names, so renaming one without updating its string here makes GetField
            // return null.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Deductible).GetField("_amount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Amount");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Deductible).GetField("_tag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Tag");

            // The identity type is the general ObjectId, whose single key comes from _amount in
            // OpenAccessEnhancedNewObjectIdInstance.
            Type keyType = typeof(Telerik.OpenAccess.ObjectId);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Deductible), keyType, registryFieldInfos, null, OpenAccessEnhancedCreateInstance);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns 2 here because the inherited count is 0.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The cast throws InvalidCastException for any other IObjectId implementation.
            // Unboxing key 0 as decimal also throws if the key holds another type.
            Telerik.OpenAccess.ObjectId oaObjectId = (Telerik.OpenAccess.ObjectId)id;
            this._amount = (decimal)oaObjectId[0];
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds a one-key id from the current amount: an amount of 150 gives an ObjectId for
            // Deductible with keys {150}.
            object[] keys = new object[1];
            keys[0] = this._amount;
            return new Telerik.OpenAccess.ObjectId(typeof(Deductible), keys);

        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from its string form for this type.
            return new Telerik.OpenAccess.ObjectId(idString, typeof(Deductible));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Deductible instance = new Deductible();
            // Order matters. The manager is attached first because ReplaceFlags returns early
            // without one; then the key is copied from id into _amount.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Deductible instance = new Deductible();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Same as the overload above but copies no key, so _amount keeps its default of 0
            // here.
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
