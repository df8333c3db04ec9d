/*
 * Holds a decimal amount and a float coefficient as a Telerik OpenAccess persistent object, and
 * routes reads and writes through a state manager when one is attached. The public properties call
 * static get and set helpers. These either touch the backing fields directly or give the state
 * manager a slot number with the old and new values. The state manager pulls and pushes values
 * through the provide and replace methods, which map the same slot numbers back to the fields. The
 * static constructor registers the type, its two fields and a factory, and the amount doubles as
 * the object id key.
 */
using System;
using MisaDex.Infrastructure;
using System.ComponentModel;
using System.Xml.Serialization;

namespace MisaDex.LocalData
{
    /// <summary>
    /// Without a state manager, the query methods return false or null, and the setters write the
    /// backing fields directly.
    /// </summary>
    public class CPP_CfHome_Deductible : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Local slot 0, and also the only value stored in this type's object id.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Offset added to every slot number; it is not assigned anywhere here, so it stays 0 and
        /// the slots are 0 and 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount; 
        /// <summary>
        /// Null until OpenAccessEnhancedReplaceStateManager runs; marked NonSerialized, so a
        /// serialized copy starts detached.
        /// </summary>
        [NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager; 
        /// <summary>
        /// Filled from the state manager by OpenAccessEnhancedReplaceFlags; only the coefficient
        /// accessors consult it.
        /// </summary>
        [NonSerialized][EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags; 
        /// <summary>
        /// Set to 2 by the static constructor, matching the two registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount; 


        /// <summary>
        /// With a state manager attached, the setter hands the change to the manager instead of
        /// assigning the field here.
        /// </summary>
        public virtual decimal Amount
        { 
            get 
            {
                return OpenAccessEnhancedGet_amount(this);
            }
            set
            {
                OpenAccessEnhancedSet_amount(this, value);
                return;
            } 
        } 

        private float _coefficient;
        /// <summary>
        /// Reads can be served by the state manager when the value is not yet loaded; see
        /// OpenAccessEnhancedGet_coefficient.
        /// </summary>
        public virtual float Coefficient
        { 
            get 
            {
                return OpenAccessEnhancedGet_coefficient(this);
            }
            set
            {
                OpenAccessEnhancedSet_coefficient(this, value);
                return;
            } 
        } 


        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Reading the field once into a local means the null check and the call use the same
            // reference; the same pattern repeats in the methods below.
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return false;
            else
                return original.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return false;
            else
                return original.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return false;
            else
                return original.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the manager unchanged; a detached instance reports nothing
        /// as dirty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(String fieldName)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return false;
            else
                return original.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return false;
            else
                return original.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldName)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return;
            else
                original.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return null;
            else
                return original.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager original = OpenAccessEnhancedStateManager;
            if (original == null)
                return null;
            else
                return original.GetObjectId(this);
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Decimal OpenAccessEnhancedGet_amount(CPP_CfHome_Deductible owner)
		{
		    // Always returns the field as stored, with no loaded check, unlike the coefficient
		    // getter.
		    return owner._amount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_amount(CPP_CfHome_Deductible owner, Decimal value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _manager = owner.OpenAccessEnhancedStateManager;
			// When attached, _amount is not assigned here; the manager receives slot 0, the
			// current value and the new value.
			if (_manager != null)
				_manager.SetField<Decimal>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._amount, value);
			else
			    owner._amount = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Single OpenAccessEnhancedGet_coefficient(CPP_CfHome_Deductible owner)
		{
		    // Only positive flags bring in the manager. Flags of 0 or below return the field as
		    // stored.
		    if(owner.OpenAccessEnhancedFlags > 0)
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager _manager = owner.OpenAccessEnhancedStateManager;
		        if (_manager != null)
		        {
		            // With zero inherited fields, this is slot 1. If the manager says the slot is
		            // not loaded, it supplies the value, and the current field is passed along
		            // with the request.
		            int value = 1 + OpenAccessEnhancedInheritedFieldCount;
		            if(!_manager.IsLoaded(owner, value))
		                return _manager.GetField<Single>(owner, value, owner._coefficient); 
		        }
		    } 
		    return owner._coefficient;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_coefficient(CPP_CfHome_Deductible owner, Single value)
		{
		    // This tests for non-zero rather than positive, so negative flags also route the write
		    // through an attached manager.
		    if( owner.OpenAccessEnhancedFlags != 0 )
		    {
		        Telerik.OpenAccess.SPI.dataobjects.StateManager _manager = owner.OpenAccessEnhancedStateManager;
		        if (_manager != null)
		            _manager.SetField<Single>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
		        else
		            owner._coefficient = value;
		    } 
		    else
		    { 
		        owner._coefficient = value;
		    }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    // An existing manager produces the replacement through ReplacingStateManager; on the
		    // first attach, the new manager is stored directly.
		    if (OpenAccessEnhancedStateManager != null)
		        OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
		    else
		        OpenAccessEnhancedStateManager = stateManager;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The inherited count is subtracted to get the local slot: 0 is the amount, 1 is the
			// coefficient, and anything else throws MemberAccessException. The state manager must
			// be attached, or the field access throws.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
			        _amount = OpenAccessEnhancedStateManager.ReplacingField<Decimal>(this, fieldNumber);
					break;
				case 1:
			        _coefficient = OpenAccessEnhancedStateManager.ReplacingField<Single>(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// This is the reverse of OpenAccessEnhancedReplaceField: it pushes each field's
			// current value to the manager under the same slot mapping.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<Decimal>(this, fieldNumber, _amount);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField<Single>(this, fieldNumber, _coefficient);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{ 
			Telerik.OpenAccess.SPI.dataobjects.StateManager _manager = OpenAccessEnhancedStateManager;
			// A detached instance has nothing to prepare.
			if (_manager == null)
				return;
			_manager.PreSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
		    // Without a manager, the flags keep their previous value.
		    if (OpenAccessEnhancedStateManager == null)
		        return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Numbers are processed in array order, so an invalid number throws after the earlier
			// slots have already been replaced; a null array throws before any work.
			for(int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for(int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new CPP_CfHome_Deductible();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static CPP_CfHome_Deductible()
		{
		    // Array order defines the slot numbers, so amount is 0 and coefficient is 1. Fields
		    // are found by name through reflection, so renaming a backing field breaks the lookup.
		    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] classFields = 
		        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] 
				{
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfHome_Deductible).GetField("_amount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "Amount"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfHome_Deductible).GetField("_coefficient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Coefficient"),
				};
			OpenAccessEnhancedSlotCount = 2;
			// A null key type, with ObjectId as the id type.
			System.Type _keyType = null;
			System.Type _idType = typeof(Telerik.OpenAccess.ObjectId);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CPP_CfHome_Deductible), _idType, classFields, _keyType, OpenAccessEnhancedCreateInstance);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// With the inherited count at 0, this returns 2.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Throws InvalidCastException if the id is not an ObjectId; element 0 is unboxed into
			// _amount, so it must hold a boxed decimal.
			Telerik.OpenAccess.ObjectId _id = (Telerik.OpenAccess.ObjectId)id;
			_amount = (Decimal)_id[0];
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// For example, an amount of 12.5 yields an ObjectId whose single field is 12.5m.
			object[] fields = new object[1];
			fields[0] = _amount;
			return new Telerik.OpenAccess.ObjectId(typeof(CPP_CfHome_Deductible), fields);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Builds an id for this type from its string form.
			return new Telerik.OpenAccess.ObjectId(idString, typeof(CPP_CfHome_Deductible));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			CPP_CfHome_Deductible instance = new CPP_CfHome_Deductible();
			// Order matters: the manager must be set first, because OpenAccessEnhancedReplaceFlags
			// returns early without one. The key is copied last.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above, but leaves _amount at its default because no id is
			// given.
			CPP_CfHome_Deductible instance = new CPP_CfHome_Deductible();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
    }
}
