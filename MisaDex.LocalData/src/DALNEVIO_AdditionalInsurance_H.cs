/*
 * Holds one persistent record for the Telerik OpenAccess runtime: an integer key, two decimal
 * values and two strings. Each public property forwards to a static get/set pair. That pair uses
 * the plain backing field while no StateManager is attached and otherwise lets the manager load,
 * track or store the value by slot number. The static constructor registers the type, its five
 * fields in slot order and an IntIdentity key with PersistentClassesRegistry. The runtime then
 * moves values through the replace/provide methods and builds instances through the NewInstance
 * overloads, which attach the manager before reading flags and copying the key.
 */
namespace MisaDex.LocalData
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;

	/// <summary>
	/// Implements PersistenceCapable so the runtime can drive loading, change tracking and identity
	/// through the OpenAccessEnhanced members instead of touching the fields directly.
	/// </summary>
	public class DALNEVIO_AdditionalInsurance_H : PersistenceCapable{

		#region Generated fields
		/// <summary>
		/// Slot numbers follow the alphabetical order of these names, not their declaration order:
		/// _description 0, _id 1, _limit 2, _premium 3, _tag 4, each offset by
		/// OpenAccessEnhancedInheritedFieldCount. The switch cases, the accessor slots and the
		/// registry array must all keep this mapping.
		/// </summary>
		private int _id;
		private decimal _limit;
		private string _tag;
		private decimal _premium;
		private string _description;

		/// <summary>
		/// Nothing in this class assigns it, so it keeps the default 0 and the slot numbers equal
		/// the case labels below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Null until the runtime attaches a manager. While it is null, every accessor and state
		/// query falls back to the plain fields or to false/null. It is not serialized, so a
		/// deserialized copy starts detached.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Changed only by OpenAccessEnhancedReplaceFlags. At 0 the getters and the non-key setters
		/// use the backing fields without consulting the manager.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 5 by the static constructor, matching the five registered fields.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion

		#region Generated properties
		/// <summary>
		/// Reads return _id directly even when a manager is attached. Writes go through the manager
		/// whenever one exists, regardless of flags.
		/// </summary>
		public virtual int Id {
			get{
				return OpenAccessEnhancedGet_id(this);
			}
			set{
				OpenAccessEnhancedSet_id(this, value);
			}
		}

		public virtual decimal Limit {
			get{
				return OpenAccessEnhancedGet_limit(this);
			}
			set{
				OpenAccessEnhancedSet_limit(this, value);
			}
		}

		public virtual string Tag {
			get{
				return OpenAccessEnhancedGet_tag(this);
			}
			set{
				OpenAccessEnhancedSet_tag(this, value);
			}
		}

		public virtual decimal Premium {
			get{
				return OpenAccessEnhancedGet_premium(this);
			}
			set{
				OpenAccessEnhancedSet_premium(this, value);
			}
		}

		public virtual string Description {
			get{
				return OpenAccessEnhancedGet_description(this);
			}
			set{
				OpenAccessEnhancedSet_description(this, value);
			}
		}
		#endregion

		#region Default Constructor
		/// <summary>
		/// A new instance has no state manager and flags 0, so its properties behave as plain
		/// fields until the runtime attaches it.
		/// </summary>
		public DALNEVIO_AdditionalInsurance_H () {
		}
		#endregion

		#region PersistenceCapable implementation

		/// <summary>
		/// This and the following state queries answer false or null for a detached object, so they
		/// are safe to call before persistence starts.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) {
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(DALNEVIO_AdditionalInsurance_H owner) {
			// The manager is asked for the value only when flags are positive, a manager exists
			// and slot 0 is not yet loaded. For example, with flags 1 and the slot unloaded,
			// GetStringField supplies the value, passing _description as the current one. In every
			// other case the stored field is returned.
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetStringField(owner, slot, owner._description);
				}
			}
			return owner._description;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_description(DALNEVIO_AdditionalInsurance_H owner, string value) {
			// Any nonzero flags with an attached manager hand the old and new values to
			// SetStringField and skip the direct assignment. Otherwise the field is written as is.
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
					return;
				}
			}
			owner._description = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_id(DALNEVIO_AdditionalInsurance_H owner) {
			// The key is never lazily loaded. It is filled by
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId or by the runtime through ReplaceField
			// slot 1.
			return owner._id;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_id(DALNEVIO_AdditionalInsurance_H owner, int value) {
			// Unlike the other setters, this checks only for an attached manager, so key changes
			// are reported even when flags are 0.
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
				return;
			}
			owner._id = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_limit(DALNEVIO_AdditionalInsurance_H owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Slot 2 is _limit; the decimal getter and setter follow the same rules as the
					// string ones.
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField<decimal>(owner, slot, owner._limit);
				}
			}
			return owner._limit;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_limit(DALNEVIO_AdditionalInsurance_H owner, decimal value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<decimal>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._limit, value);
					return;
				}
			}
			owner._limit = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static decimal OpenAccessEnhancedGet_premium(DALNEVIO_AdditionalInsurance_H owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Slot 3 is _premium.
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetField<decimal>(owner, slot, owner._premium);
				}
			}
			return owner._premium;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_premium(DALNEVIO_AdditionalInsurance_H owner, decimal value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField<decimal>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._premium, value);
					return;
				}
			}
			owner._premium = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_tag(DALNEVIO_AdditionalInsurance_H owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					// Slot 4 is _tag.
					int slot = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, slot))
						return stateManager.GetStringField(owner, slot, owner._tag);
				}
			}
			return owner._tag;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_tag(DALNEVIO_AdditionalInsurance_H owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._tag, value);
					return;
				}
			}
			owner._tag = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) {
			// If a manager is already attached, it decides the successor through
			// ReplacingStateManager and the result is kept. Otherwise the new manager is adopted
			// directly.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// The manager pushes stored values into the fields by slot. Assigning the fields here
			// bypasses the setters, so no change tracking is triggered.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					_description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					_id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					_limit = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 3:
					_premium = OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 4:
					_tag = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				// Any number outside slots 0 to 4 after the inherited offset, such as 5 or -1,
				// throws MemberAccessException.
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
			// The reverse of ReplaceField: each field's current value is handed to the manager for
			// the given slot, with the same slot mapping and the same exception for unknown
			// numbers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _id);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _limit);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber, _premium);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _tag);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize() {
			// Does nothing when detached; otherwise the manager prepares the object before it is
			// serialized.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
	

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() {
			// Without a manager the flags stay unchanged, which is why the NewInstance methods
			// attach the manager first.
			if (OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			// Processes numbers in array order. An empty array does nothing, and a repeated number
			// is replaced twice.
			int len = fieldNumbers.Length;
			for (int i = 0; i < len; ++i)
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			// Same iteration as ReplaceFields, but each slot is provided to the manager instead.
			int len = fieldNumbers.Length;
			for (int i = 0; i < len; ++i)
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		#region Class Registration
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new DALNEVIO_AdditionalInsurance_H();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static DALNEVIO_AdditionalInsurance_H() {
			// Runs once before first use of the type, so the registry knows the class before the
			// runtime creates or loads any instance.
			OpenAccessEnhancedSlotCount = 5;
			
			// The array index is the slot number, so entry 0 is _description and entry 1 is _id.
			// The fields are found by name through reflection, so renaming a backing field makes
			// GetField return null for that entry.
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoList = new PersistentClassesRegistry.RegistryFieldInfo[5];
			fieldInfoList[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_H).GetField("_description", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Description");
			// Only the _id entry passes true as the first flag and false as the second, the
			// reverse of every other entry.
			fieldInfoList[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_H).GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "Id");
			fieldInfoList[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_H).GetField("_limit", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Limit");
			fieldInfoList[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_H).GetField("_premium", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Premium");
			fieldInfoList[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_AdditionalInsurance_H).GetField("_tag", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Tag");

			// No persistent base type and an integer identity type: the object id is built from
			// the single int key.
			Type persistenceCapableBaseType = null;
			Type oIDType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_AdditionalInsurance_H), oIDType, fieldInfoList, persistenceCapableBaseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// With the inherited count at 0 this returns 5.
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) {
			// Always throws, since the single int key is read from _id when an id is made rather
			// than copied into an existing one.
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
			// Any IObjectId that is not an IntIdentity makes this cast throw InvalidCastException.
			// The key is written straight to _id, bypassing the setter and its change reporting.
			Telerik.OpenAccess.RT.OID.IntIdentity oIDTypedValue = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			_id = oIDTypedValue.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			// Builds the identity from the current _id, so it reflects whatever key the object
			// holds at that moment.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance_H), _id);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			// Builds the identity from a string form of the key instead of from _id.
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_AdditionalInsurance_H), idString);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
			// The order matters: the manager must be attached before ReplaceFlags can read flags
			// from it, and the key is copied last from the supplied id.
			DALNEVIO_AdditionalInsurance_H result = new DALNEVIO_AdditionalInsurance_H();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
			// Same as the overload above but leaves _id at 0, for objects whose key is set later.
			DALNEVIO_AdditionalInsurance_H result = new DALNEVIO_AdditionalInsurance_H();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion

	}

}
