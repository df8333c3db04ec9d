/*
 * Holds one record with an int key, two decimal values and one string value, kept as a Telerik
 * OpenAccess persistent object. Each public property goes through a static get or set method.
 * Without a state manager that method reads or writes the backing field directly. With one
 * attached, it passes the slot number and values to the state manager, which can load a field on
 * first read or track a change. In the other direction, the state manager pushes and pulls raw
 * values through ReplaceField and ProvideField, addressed by slot number. The static constructor
 * registers the four slots and the int identity, so slot numbers must agree across the accessors,
 * both switches and the registry array.
 */
#pragma warning disable 1591

namespace MisaDex.LocalData
{
	using System;
	
	
	/// <summary>
	/// A new instance starts detached: every status method returns false or null, and every
	/// accessor works on the plain fields. A state manager is attached only through
	/// OpenAccessEnhancedReplaceStateManager, which both NewInstance methods call.
	/// </summary>
	public class DALNEVIO_AdditionalInsurance_El : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		/// <summary>
		/// Slot 0 and the identity key; it is copied to and from IntIdentity objects by the key
		/// methods near the end of the class.
		/// </summary>
		private int _id;
		
		/// <summary>
		/// Slot 1. The slot order is limit, premium, tag, not the declaration order, and the
		/// accessors, both switches and the registry array all follow that slot order.
		/// </summary>
		private decimal _limit;
		
		private string _tag;
		
		private decimal _premium;

		/// <summary>
		/// Never assigned in this class, so by C# rules it stays 0 and field numbers here run from
		/// 0 to 3. Every field number is computed as this offset plus a slot index.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null while detached, and every method that uses it checks for null first, except
		/// ReplaceField and ProvideField. NonSerialized keeps it out of serialized data.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Written only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only
		/// when this is positive, while setters do so whenever it is nonzero. A negative value
		/// therefore sends writes to the state manager but reads straight to the field.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 4 in the static constructor; added to the inherited count in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		public virtual int Id
		{
			get
			{
				return OpenAccessEnhancedGet_id(this);
			}
			set
			{
				OpenAccessEnhancedSet_id(this, value);
			}
		}
		
		public virtual decimal Limit
		{
			get
			{
				return OpenAccessEnhancedGet_limit(this);
			}
			set
			{
				OpenAccessEnhancedSet_limit(this, value);
			}
		}
		
		public virtual string Tag
		{
			get
			{
				return OpenAccessEnhancedGet_tag(this);
			}
			set
			{
				OpenAccessEnhancedSet_tag(this, value);
			}
		}
		
		public virtual decimal Premium
		{
			get
			{
				return OpenAccessEnhancedGet_premium(this);
			}
			set
			{
				OpenAccessEnhancedSet_premium(this, value);
			}
		}

		public DALNEVIO_AdditionalInsurance_El()
		{
		}

		/// <summary>
		/// Answers false while detached instead of asking a state manager; the other Is methods
		/// below follow the same pattern.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed through unchanged; with no state manager the result is false for any
		/// name.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing while detached, so marking a field dirty before attachment has no lasting
		/// effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Null while detached, as is the object id below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Unlike the other getters, this one ignores the flags and loading state and always
		/// returns _id as stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_id(DALNEVIO_AdditionalInsurance_El owner)
		{
			return owner._id;
		}

		/// <summary>
		/// Ignores the flags: any attached state manager receives slot 0 with the old and new
		/// values, and _id is then left for the state manager to update.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_id(DALNEVIO_AdditionalInsurance_El owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._id, value);
				return;
			}
			owner._id = value;
		}

		/// <summary>
		/// Example: flags 1, a state manager attached and slot 1 not loaded, so GetField gets field
		/// number 0+1 and the current _limit, and its result is returned without being stored here.
		/// With flags 0, no state manager, or the slot already loaded, _limit is returned as is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_limit(DALNEVIO_AdditionalInsurance_El owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = OpenAccessEnhancedInheritedFieldCount + 1;
					if (!(sm.IsLoaded(owner, fieldNo)))
					{
						return sm.GetField<decimal>(owner, fieldNo, owner._limit);
					}
				}
			}
			return owner._limit;
		}

		/// <summary>
		/// When the state manager takes the call, the method returns without touching _limit, so
		/// the field changes only if the state manager writes it back.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_limit(DALNEVIO_AdditionalInsurance_El owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<decimal>(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._limit, value);
					return;
				}
			}
			owner._limit = value;
		}

		/// <summary>
		/// Same pattern as the limit getter, using slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_premium(DALNEVIO_AdditionalInsurance_El owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = OpenAccessEnhancedInheritedFieldCount + 2;
					if (!(sm.IsLoaded(owner, fieldNo)))
					{
						return sm.GetField<decimal>(owner, fieldNo, owner._premium);
					}
				}
			}
			return owner._premium;
		}

		/// <summary>
		/// Same pattern as the limit setter, using slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_premium(DALNEVIO_AdditionalInsurance_El owner, decimal value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<decimal>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._premium, value);
					return;
				}
			}
			owner._premium = value;
		}

		/// <summary>
		/// Slot 3 uses the string-specific GetStringField and SetStringField calls rather than the
		/// generic ones.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_tag(DALNEVIO_AdditionalInsurance_El owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = OpenAccessEnhancedInheritedFieldCount + 3;
					if (!(sm.IsLoaded(owner, fieldNo)))
					{
						return sm.GetStringField(owner, fieldNo, owner._tag);
					}
				}
			}
			return owner._tag;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tag(DALNEVIO_AdditionalInsurance_El owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._tag, value);
					return;
				}
			}
			owner._tag = value;
		}

		/// <summary>
		/// If a state manager is already attached, that manager decides through
		/// ReplacingStateManager what becomes attached. Only a detached object takes the argument
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return;
			}
			OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Subtracting the inherited count gives the slot, which picks the field to overwrite with
		/// the value the state manager supplies. Any slot outside 0 to 3 throws
		/// MemberAccessException. Calling this while detached throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				{
					this._id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				}
				case 1:
				{
					this._limit = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					return;
				}
				case 2:
				{
					this._premium = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					return;
				}
				case 3:
				{
					this._tag = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				}
				default:
				{
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: it hands the raw field value to the state manager,
		/// bypassing the flag checks, with the same slot mapping and the same exception for an
		/// unknown slot.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
				{
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._id);
					return;
				}
				case 1:
				{
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._limit);
					return;
				}
				case 2:
				{
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._premium);
					return;
				}
				case 3:
				{
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._tag);
					return;
				}
				default:
				{
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// The flags copied here decide whether later get and set calls go through the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Fields are replaced in array order. An invalid number throws partway through, leaving
		/// the earlier fields already replaced; a null array throws before any work.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			int i;
			for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Same order and partial-failure behaviour as OpenAccessEnhancedReplaceFields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			int i;
			for (i = 0; (i < fieldNumbers.Length); i = (i + 1))
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Handed to the registry as a CreateInstance delegate, so the registry can build empty
		/// instances without public reflection.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new DALNEVIO_AdditionalInsurance_El();
		}

		/// <summary>
		/// The array index is the slot number, and each entry finds its field by name through
		/// reflection. Renaming a backing field without updating its string here makes GetField
		/// return null for that entry. The boolean arguments differ only for _id, the key slot.
		/// Passing null as the base class registers the type with no persistent parent.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static DALNEVIO_AdditionalInsurance_El()
		{
			OpenAccessEnhancedSlotCount = 4;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			registryInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_El).GetField("_id", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "Id");
			registryInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_El).GetField("_limit", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Limit");
			registryInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_El).GetField("_premium", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Premium");
			registryInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_El).GetField("_tag", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Tag");
			System.Type baseClass = null;
			System.Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_AdditionalInsurance_El), idType, registryInfo, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// With 4 slots and an inherited count of 0, this returns 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return (OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount);
		}

		/// <summary>
		/// Always throws: the key is a single int, and key data flows only from the object id into
		/// _id, through the method below.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast throws InvalidCastException for any identity type other than IntIdentity, and a
		/// null id throws on getKey. The key is written to _id directly, bypassing the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity castedId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
			_id = castedId.getKey();
		}

		/// <summary>
		/// Builds the identity from the current _id as stored, without consulting the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance_El), _id);
		}

		/// <summary>
		/// Builds the identity from its string form; parsing and its failures are left to
		/// IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance_El), idString);
		}

		/// <summary>
		/// The order matters. The state manager must be attached first, or ReplaceFlags would
		/// return early and leave the flags at 0. The key is copied last, straight into _id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			DALNEVIO_AdditionalInsurance_El result = new DALNEVIO_AdditionalInsurance_El();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above but with no key copied, so _id keeps its default of 0 until
		/// set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			DALNEVIO_AdditionalInsurance_El result = new DALNEVIO_AdditionalInsurance_El();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}

#pragma warning restore 1591
