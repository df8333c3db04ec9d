/*
 * Defines a persistent Telerik OpenAccess entity with an int Id, a nullable decimal Limit and a
 * string Tag, through the PersistenceCapable contract. The static constructor registers the type
 * with PersistentClassesRegistry, along with its three field slots, a factory and IntIdentity as
 * its key type. Properties go through static get/set helpers that consult the attached
 * StateManager; for Limit and Tag, a zero flags value makes them use the backing fields directly.
 * A manager attaches through NewInstance or ReplaceStateManager, then moves values in and out by
 * slot number through ReplaceField and ProvideField.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI;

namespace MisaDex.LocalData
{
	/// <summary>
	/// The metadata object.
	/// </summary>
	public class CPP_AdditionalInsurance_Un_El : PersistenceCapable {
		/// <summary>
		/// Slot 0 and the key; its value is copied to and from IntIdentity object ids.
		/// </summary>
		private int _id;
		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		public virtual int Id {
			// Reads the backing field directly; unlike Limit and Tag, no load check happens on
			// read.
			get { return OpenAccessEnhancedGet_id(this); }
			set { OpenAccessEnhancedSet_id(this, value); }
		}

		/// <summary>
		/// Slot 1, exchanged with the manager through its nullable-decimal calls.
		/// </summary>
		private decimal? _limit;
		/// <summary>
		/// Gets or sets the Limit.
		/// </summary>
		public virtual decimal? Limit {
			get { return OpenAccessEnhancedGet_limit(this); }
			set { OpenAccessEnhancedSet_limit(this, value); }
		}

		/// <summary>
		/// Slot 2, exchanged with the manager through its string calls.
		/// </summary>
		private string _tag;
		/// <summary>
		/// Gets or sets the Tag.
		/// </summary>
		public virtual string Tag {
			get { return OpenAccessEnhancedGet_tag(this); }
			set { OpenAccessEnhancedSet_tag(this, value); }
		}

		/// <summary>
		/// Never assigned, so it stays 0 and each slot index equals its local offset: Id 0, Limit
		/// 1, Tag 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Null until a manager attaches; the state queries below treat null as detached and return
		/// false, null or nothing.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags; the Limit and Tag accessors skip the manager
		/// when this is zero.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// One slot per managed field.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CPP_AdditionalInsurance_Un_El()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static CPP_AdditionalInsurance_Un_El()
		{
			OpenAccessEnhancedSlotCount = 3;

			// Entry order must match the slot numbers used by the accessors and the switches
			// below. GetField looks up the private fields by name, so renaming a field without
			// changing its string here makes the lookup return null.
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[]{
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_Un_El).GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "Id"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_Un_El).GetField("_limit", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Limit"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_AdditionalInsurance_Un_El).GetField("_tag", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Tag"),
			};
			// No persistent base type is passed, which matches the zero inherited field count.
			Type baseType = null;
			// Factory the registry receives for creating blank instances.
			PersistentClassesRegistry.CreateInstance objectCreator = new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance);
			Type s = typeof(CPP_AdditionalInsurance_Un_El);
			Type k = typeof(IntIdentity);
			// IntIdentity as the identity class ties this type's object ids to the int _id key.
			PersistentClassesRegistry.RegisterType(s, k, fieldInfos, baseType, objectCreator);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// Each state query defers to the manager when one is attached; a detached object
			// reports false.
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
	
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
	
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
	
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
	
			// fieldName is passed through unchanged to the manager.
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
	
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
	
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				// A detached object has no persistence manager.
				return null;
			}
	
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				// A detached object has no object id.
				return null;
			}
	
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_id(CPP_AdditionalInsurance_Un_El owner)
		{
			return owner._id;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_id(CPP_AdditionalInsurance_Un_El owner, int value)
		{
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// This branch does not assign _id itself; the manager gets the slot and both the
				// old and new values, and the store is left to it.
				manager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
			}
			else
			{
				owner._id = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal? OpenAccessEnhancedGet_limit(CPP_AdditionalInsurance_Un_El owner)
		{
			// Only a positive flags value triggers the load check. If slot 1 is not loaded yet,
			// the manager's value is returned, with the current _limit passed along.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, index))
					{
						return manager.GetNullableField<decimal>(owner, index, owner._limit);
					}
				}
			}
			// Reached when there is no manager, when flags are not positive, or when the slot is
			// already loaded.
			return owner._limit;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_limit(CPP_AdditionalInsurance_Un_El owner, decimal? value)
		{
			// Zero flags write straight to the field even with a manager attached. Any nonzero
			// value, negative included, hands the slot and the old and new values to the manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					manager.SetNullableField<decimal>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._limit, value);
				}
				else
				{
					owner._limit = value;
				}
			}
			else
			{
				owner._limit = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_tag(CPP_AdditionalInsurance_Un_El owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int index = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, index))
					{
						// Same lazy path as Limit, for slot 2.
						return manager.GetStringField(owner, index, owner._tag);
					}
				}
			}
			return owner._tag;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tag(CPP_AdditionalInsurance_Un_El owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// As with Id, this branch leaves the store into _tag to the manager.
					manager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._tag, value);
				}
				else
				{
					owner._tag = value;
				}
			}
			else
			{
				owner._tag = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// An attached manager chooses its successor through ReplacingStateManager instead of
			// being overwritten.
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				OpenAccessEnhancedStateManager = stateManager;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Maps a global field number to a local slot. For example, fieldNumber 1 minus 0 gives
			// case 1, which loads _limit from the manager.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					_id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					_limit = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 2:
					_tag = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					// Any number outside 0 to 2 is rejected.
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Mirror of ReplaceField that hands the slot's current value to the manager. For
			// example, fieldNumber 2 provides _tag.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _id);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _limit);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tag);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
	
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null)
			{
				return;
			}
	
			// The Limit and Tag accessors read this cached value to decide whether to involve the
			// manager.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Numbers are applied in order, so an invalid number throws midway and leaves the
			// earlier slots already replaced.
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same order and failure behaviour as OpenAccessEnhancedReplaceFields.
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new CPP_AdditionalInsurance_Un_El();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 3 local fields plus 0 inherited gives 3.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
		{
			// With a single-field IntIdentity, keys move through CopyKeyFieldsFromObjectId and
			// NewObjectIdInstance instead.
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
		{
			// Throws InvalidCastException if id is not an IntIdentity. The key is assigned to _id
			// directly, without going through the manager.
			IntIdentity oid = (IntIdentity)id;
			_id = oid.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Built from the current _id, so a new object that still has the default _id gets key
			// 0.
			return new IntIdentity(typeof(CPP_AdditionalInsurance_Un_El), _id);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Interpreting idString is left to IntIdentity.
			return new IntIdentity(typeof(CPP_AdditionalInsurance_Un_El), idString);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			CPP_AdditionalInsurance_Un_El result = new CPP_AdditionalInsurance_Un_El();
			// Order matters here. The manager must be attached before flags are fetched, because
			// ReplaceFlags does nothing while the manager is null.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			// The key is copied last, straight into _id.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			CPP_AdditionalInsurance_Un_El result = new CPP_AdditionalInsurance_Un_El();
			// Same setup as the overload above but with no key, so _id keeps its default of 0.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
