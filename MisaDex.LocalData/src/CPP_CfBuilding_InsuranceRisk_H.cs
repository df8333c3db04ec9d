/*
 * Defines a persistent record with two decimal sum-insured bounds and four float values (TZ1 to
 * TZ4), registered with Telerik OpenAccess. Each public property forwards to a static accessor
 * that either touches the private field directly or goes through the attached state manager,
 * depending on whether a manager is attached and on the flags field. Slot numbers 0 to 5 tie every
 * private field to the registry array, the replace/provide switches and the accessors, and must
 * stay identical in all of them. The two decimals, maximum first, form the composite ObjectId that
 * is built from and copied back into the instance.
 */
#pragma warning disable 1591

namespace MisaDex.LocalData
{
	#region CPP_CfBuilding_InsuranceRisk_H

	/// <summary>
	/// Holds no logic beyond persistence plumbing; the TZ values are loaded on demand, while the
	/// sum-insured values travel as the object's key.
	/// </summary>
	public class CPP_CfBuilding_InsuranceRisk_H : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Primitive properties

		/// <summary>
		/// Maps to slot 1, not slot 0, even though it is declared first; the slot order elsewhere
		/// is maximum then minimum.
		/// </summary>
		public virtual decimal SumInsuredMin
		{
			get
			{
				return OpenAccessEnhancedGet_sumInsuredMin(this);
			}
			set
			{
				OpenAccessEnhancedSet_sumInsuredMin(this, value);
			}
		}
		
		/// <summary>
		/// Maps to slot 0 and is the first component of the object id.
		/// </summary>
		public virtual decimal SumInsuredMax
		{
			get
			{
				return OpenAccessEnhancedGet_sumInsuredMax(this);
			}
			set
			{
				OpenAccessEnhancedSet_sumInsuredMax(this, value);
			}
		}
		
		/// <summary>
		/// Maps to slot 2; reading it on an attached instance can trigger a load through the state
		/// manager.
		/// </summary>
		public virtual float TZ1
		{
			get
			{
				return OpenAccessEnhancedGet_tZ1(this);
			}
			set
			{
				OpenAccessEnhancedSet_tZ1(this, value);
			}
		}
		
		public virtual float TZ2
		{
			get
			{
				return OpenAccessEnhancedGet_tZ2(this);
			}
			set
			{
				OpenAccessEnhancedSet_tZ2(this, value);
			}
		}
		
		public virtual float TZ3
		{
			get
			{
				return OpenAccessEnhancedGet_tZ3(this);
			}
			set
			{
				OpenAccessEnhancedSet_tZ3(this, value);
			}
		}
		
		public virtual float TZ4
		{
			get
			{
				return OpenAccessEnhancedGet_tZ4(this);
			}
			set
			{
				OpenAccessEnhancedSet_tZ4(this, value);
			}
		}
		
		#endregion

		#region Helper methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() 
		{
			// A freshly constructed or deserialized instance has no manager, so this and the other
			// state queries report false rather than throwing.
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);	   
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);	   
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);	   
		}

		/// <summary>
		/// The field name is passed through unchanged; with no manager the answer is false for any
		/// name, including unknown ones.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);	   
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);	   
		}

		/// <summary>
		/// On a detached instance the dirty mark is silently dropped, so changes made before
		/// attaching are not tracked here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) 
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);	   
		}
		
		/// <summary>
		/// Returns null for detached instances; callers must check before using the result.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);	   		
		}
		
		/// <summary>
		/// Also null while detached, even though the key fields may already hold values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);	   		
		}

		/// <summary>
		/// Reads the backing field directly with no loaded check, because the key values are filled
		/// when the instance is created from an id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_sumInsuredMax(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			return owner._sumInsuredMax;
		}

		/// <summary>
		/// Does not consult the flags: whenever a manager is attached, slot 0 with the old and the
		/// new value goes to SetField, and only when detached is the field written directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sumInsuredMax(CPP_CfBuilding_InsuranceRisk_H owner, decimal value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetField<System.Decimal>(owner, 0 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._sumInsuredMax, value);
			else
				owner._sumInsuredMax = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_sumInsuredMin(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			return owner._sumInsuredMin;
		}

		/// <summary>
		/// Same pattern as the maximum setter but on slot 1, matching case 1 of the replace and
		/// provide switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_sumInsuredMin(CPP_CfBuilding_InsuranceRisk_H owner, decimal value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetField<System.Decimal>(owner, 1 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._sumInsuredMin, value);
			else
				owner._sumInsuredMin = value;
		}

		/// <summary>
		/// Only when the flags are positive, a manager is attached and slot 2 is not yet loaded
		/// does the value come from GetField, with the current field value passed along; otherwise
		/// the field is returned. For example, a new instance has flags 0 and returns _tZ1, which
		/// starts at 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGet_tZ1(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// With no inherited fields this evaluates to 2 + 0 = 2.
					int __fieldNumber = 2 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, __fieldNumber))
						return sm.GetField<System.Single>(owner, __fieldNumber, owner._tZ1);
				}
			}
			return owner._tZ1;
		}
		
		/// <summary>
		/// Tests flags for nonzero while the getter tests for positive, so a negative flags value
		/// routes writes through the manager while reads skip it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tZ1(CPP_CfBuilding_InsuranceRisk_H owner, float value)
		{
			// When the flags are 0 the manager is not told about the change at all, even if one is
			// attached.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
					sm.SetField<System.Single>(owner, 2 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._tZ1, value);
				else
					owner._tZ1 = value;
			}
			else
				owner._tZ1 = value;
		}

		/// <summary>
		/// Same lazy-read logic as TZ1, on slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGet_tZ2(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int __fieldNumber = 3 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, __fieldNumber))
						return sm.GetField<System.Single>(owner, __fieldNumber, owner._tZ2);
				}
			}
			return owner._tZ2;
		}
		
		/// <summary>
		/// Same write routing as TZ1, reporting slot 3 with old and new values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tZ2(CPP_CfBuilding_InsuranceRisk_H owner, float value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
					sm.SetField<System.Single>(owner, 3 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._tZ2, value);
				else
					owner._tZ2 = value;
			}
			else
				owner._tZ2 = value;
		}

		/// <summary>
		/// Same lazy-read logic, on slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGet_tZ3(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int __fieldNumber = 4 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, __fieldNumber))
						return sm.GetField<System.Single>(owner, __fieldNumber, owner._tZ3);
				}
			}
			return owner._tZ3;
		}
		
		/// <summary>
		/// Same write routing, on slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tZ3(CPP_CfBuilding_InsuranceRisk_H owner, float value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
					sm.SetField<System.Single>(owner, 4 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._tZ3, value);
				else
					owner._tZ3 = value;
			}
			else
				owner._tZ3 = value;
		}

		/// <summary>
		/// Same lazy-read logic, on slot 5, the last managed slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGet_tZ4(CPP_CfBuilding_InsuranceRisk_H owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int __fieldNumber = 5 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, __fieldNumber))
						return sm.GetField<System.Single>(owner, __fieldNumber, owner._tZ4);
				}
			}
			return owner._tZ4;
		}
		
		/// <summary>
		/// Same write routing, on slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tZ4(CPP_CfBuilding_InsuranceRisk_H owner, float value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
					sm.SetField<System.Single>(owner, 5 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount, owner._tZ4, value);
				else
					owner._tZ4 = value;
			}
			else
				owner._tZ4 = value;
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Leaves both decimals at 0, all floats at 0, no state manager and flags 0, so every
		/// accessor takes the direct-field path.
		/// </summary>
		public CPP_CfBuilding_InsuranceRisk_H()
		{
		}

		#endregion

		#region PersistenceCapable implementation (internal)

		#region Class members

		/// <summary>
		/// Never assigned in this class, so it stays 0 and the local slot numbers 0 to 5 are also
		/// the absolute field numbers.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Excluded from serialization, so a serialized copy comes back detached and all state
		/// queries on it return false.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Also not serialized; its value is taken from the manager in
		/// OpenAccessEnhancedReplaceFlags and drives the getter and setter branches above.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 6 in the static constructor, equal to the number of managed fields below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		#endregion

		#region Field members

		/// <summary>
		/// Key component at slot 1; filled from keys[1] of the object id.
		/// </summary>
		private decimal _sumInsuredMin;
		/// <summary>
		/// Key component at slot 0; filled from keys[0] of the object id.
		/// </summary>
		private decimal _sumInsuredMax;
		/// <summary>
		/// Slots 2 to 5 in declaration order.
		/// </summary>
		private float _tZ1;
		private float _tZ2;
		private float _tZ3;
		private float _tZ4;
		
		#endregion
		#region Methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, it decides through ReplacingStateManager which
			// manager becomes current; only a detached instance takes the argument directly.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else 
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracts the inherited count to get the local slot; any result outside 0 to 5 falls
			// to the exception.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{

			case 0:
				// Dereferences the manager without a null check, so calling this on a detached
				// instance throws NullReferenceException.
				_sumInsuredMax = this.OpenAccessEnhancedStateManager.ReplacingField<System.Decimal>(this, fieldNumber);
				break;
			case 1:
				_sumInsuredMin = this.OpenAccessEnhancedStateManager.ReplacingField<System.Decimal>(this, fieldNumber);
				break;
			case 2:
				_tZ1 = this.OpenAccessEnhancedStateManager.ReplacingField<System.Single>(this, fieldNumber);
				break;
			case 3:
				_tZ2 = this.OpenAccessEnhancedStateManager.ReplacingField<System.Single>(this, fieldNumber);
				break;
			case 4:
				_tZ3 = this.OpenAccessEnhancedStateManager.ReplacingField<System.Single>(this, fieldNumber);
				break;
			case 5:
				_tZ4 = this.OpenAccessEnhancedStateManager.ReplacingField<System.Single>(this, fieldNumber);
				break;
			default:
				// For example, field number 6 gives slot 6 and lands here.
				throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirrors the replace switch slot for slot, pushing the current field value to the
			// manager instead of pulling one.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			
			case 0:
				this.OpenAccessEnhancedStateManager.ProvidedField<System.Decimal>(this, fieldNumber, _sumInsuredMax);
				break;
			case 1:
				this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _sumInsuredMin);
				break;
			case 2:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _tZ1);
				break;
			case 3:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _tZ2);
				break;
			case 4:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _tZ3);
				break;
			case 5:
				this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _tZ4);
				break;
			default:
				// Thrown for the same out-of-range numbers as in the replace switch.
				throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// A no-op when detached.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// When detached the existing flags are kept, so a new instance stays at 0.
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Processes numbers in array order; an invalid number throws after earlier ones were
			// already replaced, and a null array throws NullReferenceException.
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{		
			// Same ordering and failure behavior as OpenAccessEnhancedReplaceFields.
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Handed to the registry as the factory for this type.
			return new CPP_CfBuilding_InsuranceRisk_H();
		}

		#endregion
		#endregion

		#region Class metadata
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static CPP_CfBuilding_InsuranceRisk_H()
		{
			// Must match the length of fieldInfo and the number of switch cases.
			OpenAccessEnhancedSlotCount = 6;
			
			// The index of each entry is its slot number, so the order here fixes the meaning of
			// every numbered case above.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			// Looks the field up by name through reflection; renaming the private field without
			// updating this string leaves a null FieldInfo in the entry.
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_sumInsuredMax", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "SumInsuredMax");
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_sumInsuredMin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "SumInsuredMin");
			// The TZ entries use a different boolean pattern from the two sum-insured entries, in
			// step with only the latter being copied into and out of object ids.
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_tZ1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ1");
			fieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_tZ2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ2");
			fieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_tZ3", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ3");
			fieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_CfBuilding_InsuranceRisk_H).GetField("_tZ4", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "TZ4");

			// No persistent base type, consistent with the inherited field count staying 0.
			System.Type baseType = null;
			// Uses the multi-value ObjectId, matching the two-element key array built in
			// OpenAccessEnhancedNewObjectIdInstance.
			System.Type idType = typeof(Telerik.OpenAccess.ObjectId);
		
			// Runs once, before the type is first used, so the registry knows the fields and
			// factory before any instance is managed.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CPP_CfBuilding_InsuranceRisk_H), idType, fieldInfo, baseType, OpenAccessEnhancedCreateInstance);
		}
		
		#endregion

		#region Additional members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Yields 6 + 0 = 6.
			return 6 + CPP_CfBuilding_InsuranceRisk_H.OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			// Throws InvalidCastException when the id is not an ObjectId; the unboxing casts below
			// also throw when a key is not a decimal.
			Telerik.OpenAccess.ObjectId keys = (Telerik.OpenAccess.ObjectId)id;
			// Index 0 is the maximum and index 1 the minimum, the same order as slots 0 and 1 and
			// as the array built in OpenAccessEnhancedNewObjectIdInstance.
			_sumInsuredMax = (System.Decimal)keys[0];	
			_sumInsuredMin = (System.Decimal)keys[1];
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// For example, a maximum of 500000 and a minimum of 100000 produce the key array
			// {500000m, 100000m}.
			return new Telerik.OpenAccess.ObjectId(typeof(CPP_CfBuilding_InsuranceRisk_H), new System.Object[] { _sumInsuredMax, _sumInsuredMin});
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parses the id from its string form for this type, without reading any instance
			// fields.
			return new Telerik.OpenAccess.ObjectId(idString, typeof(CPP_CfBuilding_InsuranceRisk_H));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// The order matters: flags can only be fetched once the manager is attached, and the
			// key fields are copied last from the id.
			CPP_CfBuilding_InsuranceRisk_H instance = new CPP_CfBuilding_InsuranceRisk_H();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Without an id both key fields stay 0 until they are set or replaced through the
			// manager.
			CPP_CfBuilding_InsuranceRisk_H instance = new CPP_CfBuilding_InsuranceRisk_H();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		#endregion
	}

	#endregion
}
