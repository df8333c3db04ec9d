/*
 * Lets the Telerik OpenAccess runtime track and persist a record that pairs an integer post code
 * with a float coefficient. The static constructor registers both fields by slot number
 * (coefficient 0, post code 1) along with an IntIdentity key type and a factory. Property access
 * goes through static get/set helpers: they read or write the backing field directly until a state
 * manager is attached and flags are set, and after that they route through the state manager. The
 * post code is the object's identity and moves between the object and IntIdentity ids. When the
 * runtime builds an instance, it attaches the state manager before reading flags.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.ComponentModel;
using System.Reflection;

namespace MisaDex.LocalData
{
	/// <summary>
	/// Slot numbers are used in four places: the registry array, the GetField/SetField indices, and
	/// the ReplaceField and ProvideField switches. All four must agree, so reordering fields means
	/// changing every one of them.
	/// </summary>
	public class DALNEVIO_CfHome_PostCode : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		 #region Persistent Fields

		/// <summary>
		/// Identity value, slot 1. It is copied into and out of IntIdentity keys.
		/// </summary>
		private int _postCode;
		
		public virtual int PostCode
		{
			get
			{
				return OpenAccessEnhancedGet_postCode(this);
			}
			set
			{
				OpenAccessEnhancedSet_postCode(this, value);
			}
		}
		
		/// <summary>
		/// Slot 0. It is the only field whose reads can be served by the state manager.
		/// </summary>
		private float _coefficient;
		
		public virtual float Coefficient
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
		#region Relations
		#endregion // Relations
		#region OpenAccess Internals



#region OpenAccess Internal methods
/// <summary>
/// Stays 0 because the registered base type is null, so local slot numbers are also the absolute
/// field numbers.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
static int OpenAccessEnhancedInheritedFieldCount = 0;
/// <summary>
/// Not serialized, so a deserialized copy has no state manager and acts as transient until one is
/// attached again.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
[NonSerialized]
		protected	Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
/// <summary>
/// Set only by OpenAccessEnhancedReplaceFlags. While it is 0, the coefficient accessors skip the
/// state manager.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
[NonSerialized]
		protected short OpenAccessEnhancedFlags = 0;

/// <summary>
/// This and the other status queries report false, and the id and manager lookups report null, for
/// an object with no state manager.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public bool OpenAccessEnhancedIsPersistent()
{
	if (this.OpenAccessEnhancedStateManager == null)
		return false;
	else
		return this.OpenAccessEnhancedStateManager.IsPersistent(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public bool OpenAccessEnhancedIsTransactional()
{
	if (this.OpenAccessEnhancedStateManager == null)
		return false;
	else
		return this.OpenAccessEnhancedStateManager.IsTransactional(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public bool OpenAccessEnhancedIsNew()
{
if (this.OpenAccessEnhancedStateManager == null)
		return false;
	else
		return this.OpenAccessEnhancedStateManager.IsNew(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public bool OpenAccessEnhancedIsDirty(string fieldName)
{
	if (this.OpenAccessEnhancedStateManager == null)
		return false;
	else
		return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public bool OpenAccessEnhancedIsDeleted()
{
	if (this.OpenAccessEnhancedStateManager == null)
		return false;
	else
		return this.OpenAccessEnhancedStateManager.IsDeleted(this);
}

/// <summary>
/// With no state manager this does nothing, so marking a transient object dirty records nothing.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public void OpenAccessEnhancedMakeDirty(string fieldName)
{
	if (this.OpenAccessEnhancedStateManager == null)
		return;
	else
		this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
{
	if (this.OpenAccessEnhancedStateManager == null)
		return null;
	else
		return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
{
	if (this.OpenAccessEnhancedStateManager == null)
		return null;
	else
		return this.OpenAccessEnhancedStateManager.GetObjectId(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public static float OpenAccessEnhancedGet_coefficient(DALNEVIO_CfHome_PostCode owner)
{
        // Reads are mediated only when flags are positive. With flags of -1, reads come straight
        // from the field, while the setter below still routes writes to the state manager.
        if (owner.OpenAccessEnhancedFlags <= 0)
	return owner._coefficient;
	else
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		// The field value is returned as is when there is no manager or slot 0 is already loaded.
		// Otherwise GetField receives the current value as its fallback.
		if (sm == null)
			return owner._coefficient;
		else if (sm.IsLoaded(owner, 0 + OpenAccessEnhancedInheritedFieldCount))
			return owner._coefficient;
		else
			return sm.GetField<float>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient);
	}
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public static void OpenAccessEnhancedSet_coefficient(DALNEVIO_CfHome_PostCode owner, float value)
{
        // This test is an exact zero test, unlike the getter's, so any nonzero flag value sends
        // writes through the state manager when one exists.
        if (owner.OpenAccessEnhancedFlags == 0)
	owner._coefficient = value;
	else
	{
		// SetField receives both the old and the new value, so the manager can compare them and
		// record the change.
		Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		if (sm == null)
			owner._coefficient = value;
		else
			sm.SetField<float>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
	}
}

/// <summary>
/// Never consults the state manager, so the key is always read from the field.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public static int OpenAccessEnhancedGet_postCode(DALNEVIO_CfHome_PostCode owner)
{
	return owner._postCode;	
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public static void OpenAccessEnhancedSet_postCode(DALNEVIO_CfHome_PostCode owner, int value)
{
	
        // Ignores flags. Once a state manager exists, every key write goes through SetField at
        // slot 1.
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
	if (sm == null)
		owner._postCode = value;
	else
		sm.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._postCode, value);
}



[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	// An existing manager decides which manager replaces it. A null current manager is simply
	// overwritten.
	if (this.OpenAccessEnhancedStateManager != null)
		this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
	else
		this.OpenAccessEnhancedStateManager = stateManager;
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
{
	// Subtracting the inherited count (0) turns an absolute field number into a local slot. Any
	// number other than 0 or 1 falls to the default case.
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
		
		 		
		// Requires a state manager, which supplies the new value for the slot.
		case 0: this._coefficient = this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber); break; 
		case 1: this._postCode = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break; 
		
		// Thrown for any unmapped field number, such as 2 or -1.
		default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
	}
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
{
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
		
		 		
		// Pushes the current field value to the state manager, the reverse of ReplaceField.
		case 0: this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._coefficient); break; 
		case 1: this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._postCode); break; 
		
		default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
	}
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedPreSerialize()
{
	// Lets the manager prepare the object before serialization drops the non-serialized manager
	// and flags.
	if (this.OpenAccessEnhancedStateManager == null)
		return;
	else
		this.OpenAccessEnhancedStateManager.PreSerialize(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedReplaceFlags()
{
	// With no manager the flags keep their value, which is 0 on a fresh instance.
	if (this.OpenAccessEnhancedStateManager == null)
		return;
	else
		this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
{
	// Handles the numbers in array order. An empty array does nothing.
	for (int i = 0; i < fieldNumbers.Length; i++)
	{
		OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	}
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
{
	for (int i = 0; i < fieldNumbers.Length; i++)
	{
		OpenAccessEnhancedProvideField(fieldNumbers[i]);
	}
}

/// <summary>
/// Passed to the registry as a delegate. It returns a bare instance with no state manager and zero
/// flags.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
	return new DALNEVIO_CfHome_PostCode();
}

/// <summary>
/// Matches the two entries registered below and the count returned by
/// OpenAccessEnhancedGetManagedFieldCount.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
static int OpenAccessEnhancedSlotCount = 0;
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
static DALNEVIO_CfHome_PostCode()
{
	OpenAccessEnhancedSlotCount = 2;

	// The array index is the slot number, so fields[0] must be the coefficient and fields[1] the
	// post code.
	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			
		fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_PostCode).GetField("_coefficient",  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Coefficient");
		
		fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfHome_PostCode).GetField("_postCode",  System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "PostCode");
		// A null base type means no inherited slots.
		System.Type baseType = null;

	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_CfHome_PostCode), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(DALNEVIO_CfHome_PostCode.OpenAccessEnhancedCreateInstance));
	
}

/// <summary>
/// 2 + 0 = 2, which must equal the number of registered slots.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public static int OpenAccessEnhancedGetManagedFieldCount()
{
	return 2 + OpenAccessEnhancedInheritedFieldCount;
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
{
	// The key already lives in the single-field IntIdentity, so copying into an id always throws.
	throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
{
	//Now fetch the full id 		
	Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
	// The cast throws for any id that is not an IntIdentity. The key is written directly,
	// bypassing SetField.
	this._postCode = key.getKey();
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
{
	// Builds the id from the current post code. For example, a post code of 1000 yields an
	// IntIdentity for this type with key 1000.
	return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfHome_PostCode), this._postCode);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
{
	// Builds the id from its string form instead of from the field.
	return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfHome_PostCode), idString);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
	DALNEVIO_CfHome_PostCode instance =new DALNEVIO_CfHome_PostCode();
	// The state manager must be attached before the next call, because ReplaceFlags returns early
	// without one and would leave the flags at 0.
	instance.OpenAccessEnhancedReplaceStateManager(stateManager);
	instance.OpenAccessEnhancedReplaceFlags();
	// The key is set last, straight into the field, so it does not pass through the newly attached
	// manager.
	instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
	return instance;
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]		
public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	// Same order as the overload above, but without a key, so the post code stays 0 until it is
	// set.
	DALNEVIO_CfHome_PostCode instance =new DALNEVIO_CfHome_PostCode();
	instance.OpenAccessEnhancedReplaceStateManager(stateManager);
	instance.OpenAccessEnhancedReplaceFlags();
	return instance;
}
#endregion // OpenAccess Internal methods
		#endregion // OpenAccess Internal
	}
}
