/*
 * Routes reads and writes of one block of persistent Contract fields through the Telerik
 * OpenAccess state manager attached to the object. A getter asks the state manager for a value
 * only when the object's flags are positive, a state manager is attached and the field's slot is
 * not yet loaded. In every other case the getter returns the backing field. A setter hands the
 * slot, the old value and the new value to the state manager when the flags are nonzero and one is
 * attached, and otherwise assigns the backing field. Each slot is a fixed offset, from 111 to 130,
 * plus Contract.OpenAccessEnhancedInheritedFieldCount, and the id pair skips most of these checks.
 */
namespace MisaDex.Vault
{
    using System;
    using System.Data.Common;
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata;
    
    
    public partial class Contract : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes the nullable decimal _h_Pets at offset 111. The absolute slot is 111 plus the
        /// inherited field count, so with an inherited count of 4 the state manager receives slot
        /// 115. The editor attribute only hides this helper from IntelliSense and does not restrict
        /// who can call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_Pets(Contract owner, System.Nullable<decimal> value)
        {
            // Setters test for flags different from zero, while getters test for flags greater
            // than zero. With a negative flag value, a write still goes to the state manager, but
            // a read under the same flags returns the in-memory value.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The state manager is read once into a local, so the null check and the call that
                // follows use the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // When no state manager is attached, control drops out of both ifs to the direct
                // assignment at the end of the method.
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<decimal>(owner, (111 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._h_Pets, value);
                    // Returning here means this method does not itself write _h_Pets when a state
                    // manager exists. Storing the value is left to that call, which receives both
                    // the old and the new value.
                    return;
                }
            }
            // Reached when the flags are zero or no state manager is attached. The field is then
            // written directly, and this code records no change.
            owner._h_Pets = value;
        }
        
        /// <summary>
        /// Reads the nullable decimal _h_Prams at offset 112, the same offset its setter uses. If
        /// the getter and setter of a field used different offsets, each would address a different
        /// slot in the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Prams(Contract owner)
        {
            // Flags that are zero or negative skip the state manager entirely and go straight to
            // the in-memory return at the bottom.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                // A null state manager also leads to the in-memory value, even when the flags are
                // positive.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // The absolute slot is computed once and used for both the IsLoaded test and
                    // the fetch, so the two cannot disagree. With an inherited count of 0, the
                    // slot is 112.
                    int f = (112 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot is handed to the state manager, together with the
                    // current field value. The result goes straight back to the caller, and this
                    // code does not assign it to _h_Prams.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<decimal>(owner, f, owner._h_Prams);
                    }
                }
            }
            // Return the value of field from memory
            return owner._h_Prams;
        }
        
        /// <summary>
        /// Writes _h_Prams through slot 112 plus the inherited count, which matches the getter
        /// above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_Prams(Contract owner, System.Nullable<decimal> value)
        {
            // As in every setter guarded by flags in this file, any nonzero value, including a
            // negative one, takes the state manager path.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Without a state manager, the value lands in _h_Prams directly.
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<decimal>(owner, (112 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._h_Prams, value);
                    // Skips the direct assignment below, because the state manager already
                    // received the old and the new value.
                    return;
                }
            }
            // This is the plain-field path, taken when the flags are zero or no state manager is
            // attached.
            owner._h_Prams = value;
        }
        
        /// <summary>
        /// Reads the string _h_SecurityLevel at offset 113. This field is separate from the
        /// nullable int _internal_H_SecurityLevel at offset 129, and writing one never changes the
        /// other here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_h_SecurityLevel(Contract owner)
        {
            // Positive flags are required before the loaded state is checked at all.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // For string fields the same pattern applies, but through GetStringField
                    // instead of the nullable generic. With an inherited count of 2, the slot is
                    // 115.
                    int f = (113 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // A null string in _h_SecurityLevel is passed as the current value like any
                    // other. Whether the slot is loaded is decided by IsLoaded, not by the field
                    // being null.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._h_SecurityLevel);
                    }
                }
            }
            // Return the value of field from memory
            return owner._h_SecurityLevel;
        }
        
        /// <summary>
        /// Writes _h_SecurityLevel through SetStringField at slot 113 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_SecurityLevel(Contract owner, string value)
        {
            // Nonzero flags, including negative ones, send the write to the state manager when one
            // is attached.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (113 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._h_SecurityLevel, value);
                    // Returning prevents the direct assignment from running as well.
                    return;
                }
            }
            // This is the direct write, used when the flags are zero or the state manager is null.
            owner._h_SecurityLevel = value;
        }
        
        /// <summary>
        /// Reads the nullable decimal _h_Valuables at offset 114, using the same load check as the
        /// other nullable getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Valuables(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 10, this resolves to slot 124.
                    int f = (114 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // If IsLoaded reports true, the method skips the fetch and returns the backing
                    // field.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<decimal>(owner, f, owner._h_Valuables);
                    }
                }
            }
            // Return the value of field from memory
            return owner._h_Valuables;
        }
        
        /// <summary>
        /// Writes _h_Valuables at offset 114, which matches its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_Valuables(Contract owner, System.Nullable<decimal> value)
        {
            // Writes take the state manager path for any nonzero flags, as opposed to the stricter
            // test for positive flags in the getter.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<decimal>(owner, (114 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._h_Valuables, value);
                    // The early return leaves _h_Valuables to the state manager.
                    return;
                }
            }
            owner._h_Valuables = value;
        }
        
        /// <summary>
        /// Reads the nullable decimal _h_YP at offset 115, the last of the h_ fields in this block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_h_YP(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 115 plus the inherited count, which gives 118 when that count is 3.
                    int f = (115 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // An unloaded slot is fetched by the state manager, and the current _h_YP is
                    // passed along with the request.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<decimal>(owner, f, owner._h_YP);
                    }
                }
            }
            // Return the value of field from memory
            return owner._h_YP;
        }
        
        /// <summary>
        /// Writes _h_YP at offset 115.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_YP(Contract owner, System.Nullable<decimal> value)
        {
            // When the flags are zero, the state manager is not consulted and the field is
            // assigned below.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<decimal>(owner, (115 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._h_YP, value);
                    return;
                }
            }
            // This is the direct assignment, used when the state manager path was not taken.
            owner._h_YP = value;
        }
        
        /// <summary>
        /// Reads the string _iP_City at offset 116. The iP_ fields in this file occupy consecutive
        /// offsets from 116 through 127.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_City(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 116.
                    int f = (116 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_City);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_City;
        }
        
        /// <summary>
        /// Writes _iP_City at offset 116 through SetStringField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_City(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (116 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_City, value);
                    // Returns after handing the change to the state manager, so no second write
                    // happens.
                    return;
                }
            }
            owner._iP_City = value;
        }
        
        /// <summary>
        /// Reads the nullable DateTime _iP_DateOfBirth at offset 117, so null stands for no date.
        /// The DateTime type argument must match the field type for the generic fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_iP_DateOfBirth(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 117. The same slot is used by the
                    // setter below.
                    int f = (117 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // A loaded slot, or a path without a state manager, returns the in-memory date
                    // as is.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<System.DateTime>(owner, f, owner._iP_DateOfBirth);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_DateOfBirth;
        }
        
        /// <summary>
        /// Writes _iP_DateOfBirth at offset 117 through SetNullableField with DateTime. A null
        /// value is passed through like any other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_DateOfBirth(Contract owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<System.DateTime>(owner, (117 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_DateOfBirth, value);
                    return;
                }
            }
            // A direct write that involves no state manager.
            owner._iP_DateOfBirth = value;
        }
        
        /// <summary>
        /// Reads the string _iP_Degree at offset 118.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_Degree(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 118.
                    int f = (118 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_Degree);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_Degree;
        }
        
        /// <summary>
        /// Writes _iP_Degree at offset 118.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_Degree(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (118 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_Degree, value);
                    return;
                }
            }
            owner._iP_Degree = value;
        }
        
        /// <summary>
        /// Reads the string _iP_Email at offset 119. No format check happens in this accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_Email(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 119.
                    int f = (119 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_Email);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_Email;
        }
        
        /// <summary>
        /// Writes _iP_Email at offset 119 without validating the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_Email(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (119 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_Email, value);
                    return;
                }
            }
            owner._iP_Email = value;
        }
        
        /// <summary>
        /// Reads the string _iP_FirstName at offset 120.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_FirstName(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 120.
                    int f = (120 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_FirstName);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_FirstName;
        }
        
        /// <summary>
        /// Writes _iP_FirstName at offset 120.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_FirstName(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (120 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_FirstName, value);
                    return;
                }
            }
            owner._iP_FirstName = value;
        }
        
        /// <summary>
        /// Reads _iP_HouseNumber at offset 121. It is held as a string, so no numeric parsing
        /// happens in this getter or its setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_HouseNumber(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 121.
                    int f = (121 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_HouseNumber);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_HouseNumber;
        }
        
        /// <summary>
        /// Writes _iP_HouseNumber at offset 121.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_HouseNumber(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (121 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_HouseNumber, value);
                    return;
                }
            }
            owner._iP_HouseNumber = value;
        }
        
        /// <summary>
        /// Reads the string _iP_LastName at offset 122.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_LastName(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 122.
                    int f = (122 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_LastName);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_LastName;
        }
        
        /// <summary>
        /// Writes _iP_LastName at offset 122.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_LastName(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (122 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_LastName, value);
                    return;
                }
            }
            owner._iP_LastName = value;
        }
        
        /// <summary>
        /// Reads the string _iP_Nationality at offset 123.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_Nationality(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 123.
                    int f = (123 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_Nationality);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_Nationality;
        }
        
        /// <summary>
        /// Writes _iP_Nationality at offset 123.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_Nationality(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (123 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_Nationality, value);
                    return;
                }
            }
            owner._iP_Nationality = value;
        }
        
        /// <summary>
        /// Reads the string _iP_PersonalID at offset 124, through the same loaded check as the
        /// other string getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_PersonalID(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 124.
                    int f = (124 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_PersonalID);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_PersonalID;
        }
        
        /// <summary>
        /// Writes _iP_PersonalID at offset 124. The value is stored as given, with no trimming or
        /// format check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_PersonalID(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (124 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_PersonalID, value);
                    return;
                }
            }
            owner._iP_PersonalID = value;
        }
        
        /// <summary>
        /// Reads the string _iP_PhoneNumber at offset 125.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_PhoneNumber(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 125.
                    int f = (125 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_PhoneNumber);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_PhoneNumber;
        }
        
        /// <summary>
        /// Writes _iP_PhoneNumber at offset 125.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_PhoneNumber(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (125 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_PhoneNumber, value);
                    return;
                }
            }
            owner._iP_PhoneNumber = value;
        }
        
        /// <summary>
        /// Reads the string _iP_PostCode at offset 126.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_PostCode(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 126.
                    int f = (126 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_PostCode);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_PostCode;
        }
        
        /// <summary>
        /// Writes _iP_PostCode at offset 126.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_PostCode(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (126 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_PostCode, value);
                    return;
                }
            }
            owner._iP_PostCode = value;
        }
        
        /// <summary>
        /// Reads the string _iP_Street at offset 127, the last iP_ slot in this block.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_iP_Street(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 127.
                    int f = (127 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetStringField(owner, f, owner._iP_Street);
                    }
                }
            }
            // Return the value of field from memory
            return owner._iP_Street;
        }
        
        /// <summary>
        /// Writes _iP_Street at offset 127.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iP_Street(Contract owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetStringField(owner, (127 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._iP_Street, value);
                    return;
                }
            }
            owner._iP_Street = value;
        }
        
        /// <summary>
        /// Unlike every other getter here, this one never checks flags, a state manager or the
        /// loaded state. It always returns the in-memory _id, so slot 128 is never fetched through
        /// this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(Contract owner)
        {
            return owner._id;
        }
        
        /// <summary>
        /// Writes the plain int _id at offset 128. This is the only setter here without a flags
        /// check, so any attached state manager receives the write, even when the flags are zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(Contract owner, int value)
        {
            // The state manager is read without a flags check.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // A null state manager leads to the direct assignment below.
            if ((sm != null))
            {
                // Update normal field
                sm.SetField<int>(owner, (128 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._id, value);
                // Uses SetField<int> rather than the nullable variant, because _id is a
                // non-nullable int.
                return;
            }
            // This is the direct assignment, used only when no state manager is attached.
            owner._id = value;
        }
        
        /// <summary>
        /// Reads the nullable int _internal_H_SecurityLevel at offset 129. It is distinct from the
        /// string _h_SecurityLevel at offset 113.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_internal_H_SecurityLevel(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 129.
                    int f = (129 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // An unloaded slot is fetched with GetNullableField<int>, and the current
                    // _internal_H_SecurityLevel is passed along.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<int>(owner, f, owner._internal_H_SecurityLevel);
                    }
                }
            }
            // Return the value of field from memory
            return owner._internal_H_SecurityLevel;
        }
        
        /// <summary>
        /// Writes _internal_H_SecurityLevel at offset 129 and leaves _h_SecurityLevel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_H_SecurityLevel(Contract owner, System.Nullable<int> value)
        {
            // Nonzero flags, negative ones included, route the write through the state manager
            // when one exists.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<int>(owner, (129 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._internal_H_SecurityLevel, value);
                    return;
                }
            }
            // This is the plain write, used when the flags are zero or no state manager is
            // attached.
            owner._internal_H_SecurityLevel = value;
        }
        
        /// <summary>
        /// Reads the nullable int _internal_L_LiabilityLevel at offset 130, the highest offset in
        /// this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_internal_L_LiabilityLevel(Contract owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // With an inherited count of 0, the slot is 130. With 5, it is 135.
                    int f = (130 + Contract.OpenAccessEnhancedInheritedFieldCount);
                    // Only an unloaded slot goes to the state manager. Otherwise the in-memory
                    // value is returned.
                    if ((sm.IsLoaded(owner, f) == false))
                    {
                        // Reload field from database
                        return sm.GetNullableField<int>(owner, f, owner._internal_L_LiabilityLevel);
                    }
                }
            }
            // Return the value of field from memory
            return owner._internal_L_LiabilityLevel;
        }
        
        /// <summary>
        /// Writes _internal_L_LiabilityLevel at offset 130, which matches its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_L_LiabilityLevel(Contract owner, System.Nullable<int> value)
        {
            // Nonzero flags send the write to the state manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Update normal field
                    sm.SetNullableField<int>(owner, (130 + Contract.OpenAccessEnhancedInheritedFieldCount), owner._internal_L_LiabilityLevel, value);
                    // The early return skips the direct assignment.
                    return;
                }
            }
            // This is the direct write, taken when the flags are zero or the state manager is
            // null.
            owner._internal_L_LiabilityLevel = value;
        }
    }
}
