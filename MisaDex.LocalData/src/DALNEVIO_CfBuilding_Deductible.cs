/*
 * Defines a persistent record with a decimal Amount, which also serves as its object identity, and
 * a float Coefficient, and connects it to Telerik OpenAccess through the PersistenceCapable
 * contract. The public properties send every read and write through static accessors. Before a
 * state manager is attached, these accessors touch the backing fields directly; afterwards they
 * hand values to the manager so it can track changes and load missing fields. The manager moves
 * values in and out by slot number through the Replace and Provide methods. The static constructor
 * registers both slots, the identity type and a factory with the OpenAccess registry before the
 * type is first used.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace MisaDex.LocalData
{
	public  class DALNEVIO_CfBuilding_Deductible : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Private fields
		
		/// <summary>
		/// Slot 0, and the identity key. NewObjectIdInstance packs it into the ObjectId, and
		/// CopyKeyFieldsFromObjectId restores it from element 0.
		/// </summary>
		private decimal _amount;
	
		/// <summary>
		/// Slot 1, the only field whose read goes through the loaded check in
		/// OpenAccessEnhancedGet_coefficient.
		/// </summary>
		private float _coefficient;
	
		#endregion
		
		#region Properties
	
		public  virtual decimal Amount
		{
			// Reads the backing field with no flags or loaded check, so the key is always read as
			// it stands in memory.
			get { return OpenAccessEnhancedGet_amount(this); }
			// Unlike Coefficient, this write ignores OpenAccessEnhancedFlags and goes to the state
			// manager whenever one is attached.
			set { OpenAccessEnhancedSet_amount(this, value); }
		}
	
		public  virtual float Coefficient
		{
			get { return OpenAccessEnhancedGet_coefficient(this); }
			set { OpenAccessEnhancedSet_coefficient(this, value); }
		}
	
		#endregion
		
		#region OpenAccess Support for read/write field access
		
		/// <summary>
		/// Never assigned here, so it keeps the default 0 and each field number equals its local
		/// slot (Amount 0, Coefficient 1).
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
	
		/// <summary>
		/// Marked NonSerialized, so after binary deserialization this field and the flags come back
		/// as null and 0, and the copy behaves as detached.
		/// </summary>
		[NonSerialized]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags. Reads of Coefficient consult the manager
		/// only when this is positive, writes whenever it is nonzero, so a negative value sends
		/// writes to the manager but reads straight to the field.
		/// </summary>
		[NonSerialized]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// Every status query answers false (or null for the manager and id getters) while no
			// state manager is attached, so a plain new instance reads as transient.
			if (OpenAccessEnhancedStateManager == null)
				return false;
		
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
		
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
		
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
		
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;
		
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// With no manager there is nothing to record the change, so the call does nothing.
			if (OpenAccessEnhancedStateManager == null)
				return;
		
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
			return;
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
		
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;
		
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_amount(DALNEVIO_CfBuilding_Deductible owner)
		{
			return owner._amount;
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_amount(DALNEVIO_CfBuilding_Deductible owner, decimal value)
		{
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm =  owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The manager receives both old and new values for slot 0 and decides how to store
				// the new one. The field is written directly only on the else branch.
				sm.SetField<decimal>(owner, 0 + DALNEVIO_CfBuilding_Deductible.OpenAccessEnhancedInheritedFieldCount, owner._amount, value);
			}
			else
			{
			owner._amount = value;
		}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGet_coefficient(DALNEVIO_CfBuilding_Deductible owner)
		{
			// Example: with flags 1, an attached manager and slot 1 not loaded, the value comes
			// from GetField, with the current field passed as its fallback. If any condition
			// fails, the field is returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
              Telerik.OpenAccess.SPI.dataobjects.StateManager sm =  owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 1 + DALNEVIO_CfBuilding_Deductible.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, fieldNo))
					{
						return sm.GetField<float>(owner, fieldNo, owner._coefficient);
					}
				}
			}
			return owner._coefficient;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_coefficient(DALNEVIO_CfBuilding_Deductible owner, float value)
		{
			// Only an object whose flags the manager has set routes writes through SetField;
			// otherwise the new value lands in the field with no change tracking.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
              Telerik.OpenAccess.SPI.dataobjects.StateManager sm =  owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<float>(owner, 1 + DALNEVIO_CfBuilding_Deductible.OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
					return;
				}
			}
			owner._coefficient = value;
		}
		#endregion
		
		#region OpenAccess Support for read/write field access
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An attached manager is asked, through ReplacingStateManager, which manager to keep.
			// Only a detached object takes the argument directly.
			if (this.OpenAccessEnhancedStateManager != null)
			{
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				this.OpenAccessEnhancedStateManager = stateManager;
			}
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count (0) maps the manager's field number to the local
			// slot. This method pulls the manager's value into the backing field and needs an
			// attached manager, or it throws NullReferenceException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case(0):
					_amount = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case(1):
					_coefficient = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
					break;
				default:
 					// Any field number outside 0 and 1 ends here.
 					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		    // The mirror of OpenAccessEnhancedReplaceField: it pushes the current backing value to
		    // the manager under the same slot mapping, with the same need for an attached manager.
		    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case(0):
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _amount);
					break;
				case(1):
					OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _coefficient);
					break;
				default:
 					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}

		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
		
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
				return;
		
			// Without a manager the flags stay 0, which keeps the Coefficient accessors on their
			// direct path.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies the numbers in array order. An empty array does nothing, a null array
			// throws, and an invalid number throws after the earlier slots have already been
			// replaced.
			for( int i = 0; i < fieldNumbers.Length; ++i )
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
	
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for( int i = 0; i < fieldNumbers.Length; ++i )
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		#endregion
		
		#region OpenAccess – Metadata / RTI / static initilizer


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new DALNEVIO_CfBuilding_Deductible();
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		static DALNEVIO_CfBuilding_Deductible()
		{
			// Static field initializers run before this body, so OpenAccessEnhancedSlotCount is
			// already 2 and the array holds exactly the two slots.
			int fieldCount = OpenAccessEnhancedSlotCount;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[fieldCount];
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Deductible).GetField("_amount", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "Amount");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Deductible).GetField("_coefficient", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Coefficient");

			// Null base type: no persistent superclass contributes inherited fields.
			Type baseType = null;
			Type idType = typeof(Telerik.OpenAccess.ObjectId);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_CfBuilding_Deductible), idType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance)); 

		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 2 local slots plus 0 inherited gives 2.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Throws InvalidCastException if the id is not an ObjectId or its element 0 is not a
			// boxed decimal. The key is written straight to the field without going through the
			// manager.
			Telerik.OpenAccess.ObjectId local_id = (Telerik.OpenAccess.ObjectId)id;
			_amount = (decimal)local_id[0];
		}

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds the identity from the current Amount, so two records with equal amounts get
			// equal key values.
			return new Telerik.OpenAccess.ObjectId(typeof(DALNEVIO_CfBuilding_Deductible), new object[] { _amount });
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
		    // Parses the type's identity from its string form instead of from the fields.
		    return new Telerik.OpenAccess.ObjectId(idString, typeof(DALNEVIO_CfBuilding_Deductible));
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			var pc = new DALNEVIO_CfBuilding_Deductible();
			// Order matters: the manager must be attached before ReplaceFlags, which does nothing
			// without one, and the key is copied in last.
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			pc.OpenAccessEnhancedReplaceFlags();
			pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return pc;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    var pc = new DALNEVIO_CfBuilding_Deductible();
			pc.OpenAccessEnhancedReplaceStateManager(stateManager);
			// Same setup as the overload above, but the key is left at its default until a later
			// call sets it.
			pc.OpenAccessEnhancedReplaceFlags();
			return pc;
		}

		#endregion
		#region OpenAccess – Other static and private members
		
		/// <summary>
		/// Read by the static constructor to size the registry array and by
		/// OpenAccessEnhancedGetManagedFieldCount. It must match the number of cases in the Replace
		/// and Provide switches.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 2;
	
		#endregion
	}
}
