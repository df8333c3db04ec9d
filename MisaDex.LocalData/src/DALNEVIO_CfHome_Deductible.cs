/*
 * Defines a persistent record that holds a decimal Amount and a float Coefficient, and ties it
 * into the Telerik OpenAccess runtime so that reads and writes can pass through an attached state
 * manager. The public properties call static get and set helpers. These helpers either touch the
 * private fields directly or hand the old and new values to the state manager by slot number. The
 * static constructor registers the class, its two field slots and a factory method with the
 * persistent classes registry. Amount also serves as the object's identity: new object ids are
 * built from it, and it is restored from an id when the runtime creates an instance for that id.
 * While no state manager is attached, the object acts as a plain data holder and the state queries
 * report false.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.RT.Linq;
using Telerik.OpenAccess.RT.Query;

#pragma warning disable 1591

namespace MisaDex.LocalData
{
	public class DALNEVIO_CfHome_Deductible : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

		#region private fields
		
		/// <summary>
		/// Slot 0, and the only value copied into and out of the object id below.
		/// </summary>
		private global::System.Decimal _amount;

		/// <summary>
		/// Slot 1; unlike Amount, its getter can defer to the state manager when the value has not
		/// been loaded yet.
		/// </summary>
		private global::System.Single _coefficient;

		#endregion
		#region Methods
		
		/// <summary>
		/// Null while the instance is detached, and most hooks below check it before use.
		/// NonSerialized means a serialized copy comes back without a manager.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Set only through OpenAccessEnhancedReplaceFlags from the state manager. The coefficient
		/// accessors read it to decide whether to consult the manager, and 0 makes them use the
		/// field directly. Being NonSerialized, it is 0 after deserialization.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Never assigned in this class, so it keeps its default of 0 and the slot numbers come out
		/// as 0 for Amount and 1 for Coefficient. It is added to every local index so that local
		/// slots start after any inherited ones.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Returns false for a detached instance instead of failing on the null manager; the other
		/// state queries below use the same guard.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		/// <summary>
		/// fieldName is passed straight to the state manager; with no manager attached, every field
		/// reports clean.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null)
				return false;

			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		
		/// <summary>
		/// Mark the given field name as modified
		/// </summary>
		/// <param name="fieldName"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			// With no manager attached the call is silently ignored, so marking a detached object
			// dirty has no effect.
			if (OpenAccessEnhancedStateManager == null)
				return;

			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		
		/// <summary>
		/// Return the persistence manager that this instance is bound to.
		/// </summary>
		/// <returns>the object or <code>null</code> if this instance is in transient mode</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;

			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		/// <summary>
		/// Return the ObjectID instance, which holds this instances identity.
		/// </summary>
		/// <returns>the object id or <code>null</code> if this instance is in transient mode</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null)
				return null;

			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		#endregion

		#region Persistent Fields
		
		/// <summary>
		/// Reads the field with no load check, unlike the coefficient getter. Amount is the key
		/// copied in by OpenAccessEnhancedCopyKeyFieldsFromObjectId, so it is already set when an
		/// instance is created for an id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Decimal OpenAccessEnhancedGet_amount(DALNEVIO_CfHome_Deductible owner)
		{
			return owner._amount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_amount(DALNEVIO_CfHome_Deductible owner, global::System.Decimal value)
		{
			// Copied to a local so that the null check and the call use the same reference.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessLocalStateManager = owner.OpenAccessEnhancedStateManager;
			// A detached object stores the value directly. An attached one passes slot 0 and the
			// old and new values to SetField and does not write _amount here, so the new value
			// reaches the field only through the state manager, for example via
			// OpenAccessEnhancedReplaceField.
			if (OpenAccessLocalStateManager == null)
				owner._amount = value;
			else
				OpenAccessLocalStateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._amount, value);
		}

		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Single OpenAccessEnhancedGet_coefficient(DALNEVIO_CfHome_Deductible owner)
		{
			// Flags above 0 mean the manager may need to supply the value; at 0 or below, or with
			// no manager, the cached field is returned as is.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				var stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// With the inherited count at 0 this is slot 1, matching case 1 in the replace
					// and provide switches.
					int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot goes to GetField, which receives the current field
					// value along with the index; a loaded slot falls through to the field.
					if (!stateManager.IsLoaded(owner, fieldIndex))
						return stateManager.GetField(owner, fieldIndex, owner._coefficient);
				}
			} 
			return owner._coefficient;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_coefficient(DALNEVIO_CfHome_Deductible owner, global::System.Single value)
		{
			{
				// Flags of 0 skip the manager and write the field; otherwise the same
				// detached-or-attached choice as in the amount setter applies.
				if (owner.OpenAccessEnhancedFlags == 0)
					owner._coefficient = value;
				else
				{
					global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessLocalStateManager = owner.OpenAccessEnhancedStateManager;
					if (OpenAccessLocalStateManager == null)
						owner._coefficient = value;
					else
						OpenAccessLocalStateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
				}
			}
		}

		
		#endregion

		#region Replace, Provide & Co

		/// <summary>
		/// When a manager is already attached, the current one is asked via ReplacingStateManager
		/// which manager to keep; a detached object simply takes the given one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				OpenAccessEnhancedStateManager = stateManager;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Slot numbers are shifted back by the inherited count so that 0 and 1 map to this
			// class's fields; any other value throws MemberAccessException.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: // Amount
				{
					// Pulls the value from the state manager into the field. The setters call
					// SetField rather than writing the field once a manager is attached (and, for
					// Coefficient, the flags are non-zero), so this is how such values reach the
					// private fields.
					this._amount = OpenAccessEnhancedStateManager.ReplacingField<global::System.Decimal>(this, fieldNumber);
					break;
				}
				case 1: // Coefficient
				{
					this._coefficient = OpenAccessEnhancedStateManager.ReplacingField<global::System.Single>(this, fieldNumber);
					break;
				}
				default:
				{
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of OpenAccessEnhancedReplaceField: each slot's current value is handed
			// to ProvidedField, with the same slot mapping and the same exception for unknown
			// slots. There is no null check, so a manager must be attached.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: // Amount
				{
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._amount);
					break;
				}
				case 1: // Coefficient
				{
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._coefficient);
					break;
				}
				default:
				{
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
				}
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// Does nothing when detached; otherwise the manager's PreSerialize is called with this
			// instance.
			if (OpenAccessEnhancedStateManager == null)
				return;

			OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Leaves the flags unchanged when no manager is attached, which is why the NewInstance
			// methods attach the manager first.
			if (OpenAccessEnhancedStateManager == null)
				return;

			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies each slot in array order; an invalid slot number throws partway, after
			// earlier slots have already been replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Same loop for providing values; an invalid slot throws after the earlier slots were
			// provided.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		#endregion

		#region static meta data
		
		
		/// <summary>
		/// Factory handed to RegisterType in the static constructor below.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new MisaDex.LocalData.DALNEVIO_CfHome_Deductible();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static DALNEVIO_CfHome_Deductible()
		{
			// Two managed slots; this count, the registry array size, GetManagedFieldCount and the
			// switch cases all have to agree if a field is added.
			OpenAccessEnhancedSlotCount = 2;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryInfoArray = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// Fields are looked up by their private names, so renaming _amount or _coefficient
			// would make GetField return null here. The two entries differ in their three boolean
			// arguments.
			registryInfoArray[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof(MisaDex.LocalData.DALNEVIO_CfHome_Deductible).GetField("_amount", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "Amount");
			registryInfoArray[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof(MisaDex.LocalData.DALNEVIO_CfHome_Deductible).GetField("_coefficient", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Coefficient");
			// A null base type registers this class without a persistent parent, which fits the
			// inherited field count of 0.
			System.Type OpenAccessEnhancedBaseType = null;
			// ObjectId is the identity type; OpenAccessEnhancedNewObjectIdInstance builds
			// instances of it from _amount.
			System.Type OpenAccessEnhancedObjectIdType = typeof(ObjectId);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(MisaDex.LocalData.DALNEVIO_CfHome_Deductible), OpenAccessEnhancedObjectIdType, registryInfoArray, OpenAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 2 + 0 = 2 with nothing inherited.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion

		#region Constructors

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		
		/// <summary>
		/// Creates a detached instance with Amount 0m, Coefficient 0f and no state manager.
		/// </summary>
		public DALNEVIO_CfHome_Deductible()
		{
		}
		
		#endregion

		#region 

		#region methods
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
		}

		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any other IObjectId implementation, and
			// element 0 must hold a boxed decimal to unbox, matching the array built in
			// OpenAccessEnhancedNewObjectIdInstance.
			ObjectId local = (ObjectId) id;
			this._amount = (System.Decimal) local[0];
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// The id holds a single key value, the current _amount. For example, an Amount of 250
			// gives an id whose element 0 is 250m, which
			// OpenAccessEnhancedCopyKeyFieldsFromObjectId reads back.
			return new global::Telerik.OpenAccess.ObjectId(typeof(MisaDex.LocalData.DALNEVIO_CfHome_Deductible), new object[] { this._amount });
		}
		
		/// <summary>
		/// Create a ObjectId instance from a String representation. This can be use as parameter for the OpenAccessContext.GetObjectById() method.
		/// To generate a string representation, call .toString() on an existing ObjectId instance.
		/// </summary>
		/// <param name="idString">The string representation of the object id.</param>
		/// <returns>An Object Id instance representing the same value as the string.</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Parses the id from its string form for this type; no field of the current instance
			// is used.
			return new global::Telerik.OpenAccess.ObjectId(idString, typeof(MisaDex.LocalData.DALNEVIO_CfHome_Deductible));
		}

		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Order matters: the manager must be attached before OpenAccessEnhancedReplaceFlags,
			// which returns early without one. The key is copied last, from the given id into
			// _amount.
			DALNEVIO_CfHome_Deductible result = new DALNEVIO_CfHome_Deductible();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps without an id, so Amount stays 0 until it is set.
			DALNEVIO_CfHome_Deductible result = new DALNEVIO_CfHome_Deductible();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	
		#endregion
		#endregion


		#region Properties
		
		/// <summary>
		/// Both accessors go through the static helpers so that changes are reported to an attached
		/// state manager; writing _amount directly would bypass it.
		/// </summary>
		public virtual global::System.Decimal Amount
		{
			get
			{
				return OpenAccessEnhancedGet_amount(this);
			}
			set
			{
				OpenAccessEnhancedSet_amount(this, value);
			}
		}
		/// <summary>
		/// Goes through the flag- and load-aware helpers, so a read may fetch the value from the
		/// state manager and a write may be passed to it.
		/// </summary>
		public virtual global::System.Single Coefficient
		{
			get
			{
				return OpenAccessEnhancedGet_coefficient(this);
			}
			set
			{
				OpenAccessEnhancedSet_coefficient(this, value);
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
