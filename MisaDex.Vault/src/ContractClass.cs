/*
 * Static accessors read and write Contract's persistent fields. When an instance is attached to an
 * OpenAccess StateManager, the work goes through that manager; otherwise the plain backing field
 * is used. A getter asks the manager only when the flags are positive, a manager is present and
 * the field is not yet loaded, and it passes the field's current value along. A setter with
 * nonzero flags and a manager hands the manager both the old and new values and returns without
 * assigning the field itself. Each field is addressed by a fixed slot from 168 to 187 plus
 * OpenAccessEnhancedInheritedFieldCount, and a field's getter and setter must use the same slot.
 */
namespace MisaDex.Vault
{
    using System;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

	public partial class Contract : PersistenceCapable { 
	
	#region Enhanced Code
	/// <summary>
	/// Writes _pH_Degree using slot 168 plus the inherited field count. For example, with an
	/// inherited count of 0 the slot passed is 168, and with 3 it is 171. The offset places this
	/// class's slots after the inherited ones, so changing the base constant here without changing
	/// the matching getter would make the two disagree.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_Degree(Contract owner, string value) {
	    // Only a flag value of exactly zero skips the manager and stores directly. Any other
	    // value, negative ones included, tries the managed path first.
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        // Even with nonzero flags, an instance with no attached manager falls through to the
	        // direct assignment below instead of failing.
	        if(stateManager != null) {
	            // The manager receives the current backing value as the old value and the incoming
	            // value as the new one. The upcast to PersistenceCapable matches the manager's
	            // parameter type.
	            stateManager.SetStringField((PersistenceCapable)owner, 168 + OpenAccessEnhancedInheritedFieldCount, owner._pH_Degree, value);
	        // Returning here means _pH_Degree is not assigned by this method on the managed path.
	        // Any change to the stored value is left to the SetStringField call.
	        return;
	        }
	    }
	    // Reached when the flags are zero or no manager is attached; the value, null included,
	    // goes straight into the field.
	    owner._pH_Degree = value;
	}
	/// <summary>
	/// Reads _pH_Email at slot 169 plus the inherited count, the same slot its setter writes.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_Email(Contract owner) {
	    // Unlike the setters' nonzero test, this requires strictly positive flags. A zero or
	    // negative value reads the backing field directly without consulting the manager.
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            // The slot is computed once so that IsLoaded and GetStringField are asked about
	            // the same field. With an inherited count of 2 both calls receive 171.
	            int fieldNo = 169 + OpenAccessEnhancedInheritedFieldCount;
	            // A field the manager already reports as loaded is returned straight from
	            // _pH_Email. Only an unloaded field costs a manager call.
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                // The current backing value is passed alongside the slot, and the result of
	                // this call, not the field, is what the caller receives.
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_Email);
	            }
	        }
	    }
	    // This is the common exit: unmanaged, no manager, or already loaded.
	    return owner._pH_Email;
	}
	/// <summary>
	/// Writes _pH_Email through slot 169. It follows the same two paths as the _pH_Degree setter:
	/// managed hand-off with the old and new values, or direct assignment.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_Email(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 169 + OpenAccessEnhancedInheritedFieldCount, owner._pH_Email, value);
	        return;
	        }
	    }
	    // Direct store used when the flags are zero or the manager is null.
	    owner._pH_Email = value;
	}
	/// <summary>
	/// Reads _pH_FirstName at slot 170 plus the inherited count; the manager is consulted only for
	/// an unloaded field on a positively flagged instance with a manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_FirstName(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 170 + OpenAccessEnhancedInheritedFieldCount;
	            // A loaded field skips the manager and falls to the plain return below.
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_FirstName);
	            }
	        }
	    }
	    return owner._pH_FirstName;
	}
	/// <summary>
	/// Writes _pH_FirstName through slot 170. On the managed path the method returns before the
	/// direct assignment runs.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_FirstName(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 170 + OpenAccessEnhancedInheritedFieldCount, owner._pH_FirstName, value);
	        return;
	        }
	    }
	    owner._pH_FirstName = value;
	}
	/// <summary>
	/// Reads _pH_HouseNumber at slot 171 plus the inherited count, which its setter must also use.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_HouseNumber(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 171 + OpenAccessEnhancedInheritedFieldCount;
	            // Only when the slot is not yet loaded does the manager supply the value, given
	            // the current field as input.
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_HouseNumber);
	            }
	        }
	    }
	    return owner._pH_HouseNumber;
	}
	/// <summary>
	/// Writes _pH_HouseNumber through slot 171. For example, with an inherited count of 4 the
	/// manager is called with slot 175.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_HouseNumber(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 171 + OpenAccessEnhancedInheritedFieldCount, owner._pH_HouseNumber, value);
	        return;
	        }
	    }
	    // Unmanaged or manager-less instances keep the value only in this field.
	    owner._pH_HouseNumber = value;
	}
	/// <summary>
	/// Reads _pH_LastName at slot 172 plus the inherited count, using the same positive-flag,
	/// manager-present and not-loaded checks as the other getters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_LastName(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 172 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_LastName);
	            }
	        }
	    }
	    return owner._pH_LastName;
	}
	/// <summary>
	/// Writes _pH_LastName through slot 172. A zero flag value or a missing manager assigns the
	/// field directly.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_LastName(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 172 + OpenAccessEnhancedInheritedFieldCount, owner._pH_LastName, value);
	        return;
	        }
	    }
	    owner._pH_LastName = value;
	}
	/// <summary>
	/// Reads _pH_Nationality at slot 173 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_Nationality(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 173 + OpenAccessEnhancedInheritedFieldCount;
	            // An already-loaded slot bypasses the manager, so the backing field is returned as
	            // is.
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_Nationality);
	            }
	        }
	    }
	    return owner._pH_Nationality;
	}
	/// <summary>
	/// Writes _pH_Nationality through slot 173, passing the old field value together with the new
	/// one.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_Nationality(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 173 + OpenAccessEnhancedInheritedFieldCount, owner._pH_Nationality, value);
	        return;
	        }
	    }
	    owner._pH_Nationality = value;
	}
	/// <summary>
	/// Reads _pH_PersonalID at slot 174 plus the inherited count. With an inherited count of 0 both
	/// IsLoaded and GetStringField see 174.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PersonalID(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 174 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PersonalID);
	            }
	        }
	    }
	    return owner._pH_PersonalID;
	}
	/// <summary>
	/// Writes _pH_PersonalID through slot 174. On the managed path the field is not assigned by
	/// this method.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PersonalID(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 174 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PersonalID, value);
	        return;
	        }
	    }
	    owner._pH_PersonalID = value;
	}
	/// <summary>
	/// Reads _pH_PhoneNumber at slot 175 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PhoneNumber(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 175 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PhoneNumber);
	            }
	        }
	    }
	    return owner._pH_PhoneNumber;
	}
	/// <summary>
	/// Writes _pH_PhoneNumber through slot 175, which must stay equal to the getter's slot.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PhoneNumber(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 175 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PhoneNumber, value);
	        return;
	        }
	    }
	    owner._pH_PhoneNumber = value;
	}
	/// <summary>
	/// Reads _pH_PostCode at slot 176 plus the inherited count, returning the manager's value only
	/// for an unloaded field.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PostCode(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 176 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PostCode);
	            }
	        }
	    }
	    return owner._pH_PostCode;
	}
	/// <summary>
	/// Writes _pH_PostCode through slot 176, either by manager hand-off or by direct assignment.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PostCode(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 176 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PostCode, value);
	        return;
	        }
	    }
	    owner._pH_PostCode = value;
	}
	/// <summary>
	/// Reads _pH_PostalCity at slot 177 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PostalCity(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 177 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PostalCity);
	            }
	        }
	    }
	    return owner._pH_PostalCity;
	}
	/// <summary>
	/// Writes _pH_PostalCity through slot 177. Negative flags still take the managed path here when
	/// a manager is attached.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PostalCity(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 177 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PostalCity, value);
	        return;
	        }
	    }
	    owner._pH_PostalCity = value;
	}
	/// <summary>
	/// Reads _pH_PostalHouseNumber at slot 178 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PostalHouseNumber(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 178 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PostalHouseNumber);
	            }
	        }
	    }
	    return owner._pH_PostalHouseNumber;
	}
	/// <summary>
	/// Writes _pH_PostalHouseNumber through slot 178, passing the existing value as the old value.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PostalHouseNumber(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 178 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PostalHouseNumber, value);
	        return;
	        }
	    }
	    owner._pH_PostalHouseNumber = value;
	}
	/// <summary>
	/// Reads _pH_PostalPostalCode at slot 179 plus the inherited count. The name stands as
	/// declared.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PostalPostalCode(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 179 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PostalPostalCode);
	            }
	        }
	    }
	    return owner._pH_PostalPostalCode;
	}
	/// <summary>
	/// Writes _pH_PostalPostalCode through slot 179.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PostalPostalCode(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 179 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PostalPostalCode, value);
	        return;
	        }
	    }
	    owner._pH_PostalPostalCode = value;
	}
	/// <summary>
	/// Reads _pH_PostalStreet at slot 180 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_PostalStreet(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 180 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_PostalStreet);
	            }
	        }
	    }
	    return owner._pH_PostalStreet;
	}
	/// <summary>
	/// Writes _pH_PostalStreet through slot 180, returning early once the manager has been called.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_PostalStreet(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 180 + OpenAccessEnhancedInheritedFieldCount, owner._pH_PostalStreet, value);
	        return;
	        }
	    }
	    owner._pH_PostalStreet = value;
	}
	/// <summary>
	/// Reads _pH_Street at slot 181 plus the inherited count, the last of the pH-prefixed fields in
	/// this numbering.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_pH_Street(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 181 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._pH_Street);
	            }
	        }
	    }
	    return owner._pH_Street;
	}
	/// <summary>
	/// Writes _pH_Street through slot 181.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_pH_Street(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 181 + OpenAccessEnhancedInheritedFieldCount, owner._pH_Street, value);
	        return;
	        }
	    }
	    owner._pH_Street = value;
	}
	/// <summary>
	/// Reads _p_ElmeliaFloodZone at slot 182 plus the inherited count. The p-prefixed fields
	/// continue the same numbering right after the pH-prefixed ones.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_p_ElmeliaFloodZone(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 182 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._p_ElmeliaFloodZone);
	            }
	        }
	    }
	    return owner._p_ElmeliaFloodZone;
	}
	/// <summary>
	/// Writes _p_ElmeliaFloodZone through slot 182.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_ElmeliaFloodZone(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 182 + OpenAccessEnhancedInheritedFieldCount, owner._p_ElmeliaFloodZone, value);
	        return;
	        }
	    }
	    owner._p_ElmeliaFloodZone = value;
	}
	/// <summary>
	/// Reads _p_Bonus at slot 183 plus the inherited count. The field is a string, so it goes
	/// through the string accessor of the manager.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_p_Bonus(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 183 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._p_Bonus);
	            }
	        }
	    }
	    return owner._p_Bonus;
	}
	/// <summary>
	/// Writes _p_Bonus through slot 183, handing the old and new strings to the manager when one is
	/// attached.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_Bonus(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 183 + OpenAccessEnhancedInheritedFieldCount, owner._p_Bonus, value);
	        return;
	        }
	    }
	    owner._p_Bonus = value;
	}
	/// <summary>
	/// Reads _p_CPPFloodZone at slot 184 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_p_CPPFloodZone(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 184 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._p_CPPFloodZone);
	            }
	        }
	    }
	    return owner._p_CPPFloodZone;
	}
	/// <summary>
	/// Writes _p_CPPFloodZone through slot 184.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_CPPFloodZone(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 184 + OpenAccessEnhancedInheritedFieldCount, owner._p_CPPFloodZone, value);
	        return;
	        }
	    }
	    owner._p_CPPFloodZone = value;
	}
	/// <summary>
	/// Reads _p_City at slot 185 plus the inherited count.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_p_City(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 185 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._p_City);
	            }
	        }
	    }
	    return owner._p_City;
	}
	/// <summary>
	/// Writes _p_City through slot 185.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_City(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 185 + OpenAccessEnhancedInheritedFieldCount, owner._p_City, value);
	        return;
	        }
	    }
	    owner._p_City = value;
	}
	/// <summary>
	/// Reads _p_Deductible at slot 186 plus the inherited count. It is the only nullable decimal
	/// here, so it uses the generic nullable accessor instead of the string one, and null is a
	/// valid result on both paths.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static System.Nullable<decimal> OpenAccessEnhancedGet_p_Deductible(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 186 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                // The type argument decimal must match the field's Nullable<decimal> type and
	                // the setter's SetNullableField<decimal>.
	                return stateManager.GetNullableField<decimal>(owner, fieldNo, owner._p_Deductible);
	            }
	        }
	    }
	    return owner._p_Deductible;
	}
	/// <summary>
	/// Writes _p_Deductible through slot 186 with the nullable accessor. For example, setting null
	/// on an unmanaged instance simply clears the field.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_Deductible(Contract owner, System.Nullable<decimal> value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            // Both the previous and the new nullable values go to the manager, so a change
	            // from 100 to null is passed as those two values.
	            stateManager.SetNullableField<decimal>((PersistenceCapable)owner, 186 + OpenAccessEnhancedInheritedFieldCount, owner._p_Deductible, value);
	        return;
	        }
	    }
	    owner._p_Deductible = value;
	}
	/// <summary>
	/// Reads _p_Flooding at slot 187 plus the inherited count, the highest slot used by these
	/// accessors.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static string OpenAccessEnhancedGet_p_Flooding(Contract owner) {
	    if(owner.OpenAccessEnhancedFlags > 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            int fieldNo = 187 + OpenAccessEnhancedInheritedFieldCount;
	            if (!stateManager.IsLoaded(owner, fieldNo)) {
	                return stateManager.GetStringField(owner, fieldNo, owner._p_Flooding);
	            }
	        }
	    }
	    return owner._p_Flooding;
	}
	/// <summary>
	/// Writes _p_Flooding through slot 187. With an inherited count of 0 the manager receives 187.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void OpenAccessEnhancedSet_p_Flooding(Contract owner, string value) {
	    if(owner.OpenAccessEnhancedFlags != 0) {
	        StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	        if(stateManager != null) {
	            stateManager.SetStringField((PersistenceCapable)owner, 187 + OpenAccessEnhancedInheritedFieldCount, owner._p_Flooding, value);
	        return;
	        }
	    }
	    // Reached only when the flags are zero or no manager is attached.
	    owner._p_Flooding = value;
	}

	#endregion Enhanced Code
    
	} 
}
