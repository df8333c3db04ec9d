/*
 * Routes reads and writes of nineteen persistent Contract fields through the Telerik OpenAccess
 * state manager when one is attached, and through the plain backing fields otherwise. Each field
 * has a static getter and setter pair that takes the Contract as owner. The pairs share two pieces
 * of instance state: OpenAccessEnhancedFlags, which decides whether the manager is consulted at
 * all, and OpenAccessEnhancedStateManager. A field is named to the manager by a fixed slot from 38
 * to 56 plus OpenAccessEnhancedInheritedFieldCount, so this class's slots sit after those counted
 * for base types. Nullable values, strings, a DateTime and an enum each use the matching typed
 * call.
 */
namespace MisaDex.Vault
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using Telerik.OpenAccess.Query;

    /// <summary>
    /// DataAccess Entity Model
    /// </summary>
    public partial class Contract : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Static OpenAccess Enhanced Set and Get accessors
        /// <summary>
        /// Reads the nullable expertise attachment flag. The state manager is consulted only when
        /// the flags are positive, a manager is attached and slot 38 is not yet loaded. In every
        /// other case the value already held in the backing field is returned unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_cO_ExpertiseAttachment(Contract owner) {
            // A flags value of zero, or a negative one, skips the state manager entirely. The
            // matching setter tests for any non-zero value instead, so a negative flags value
            // reads the field directly but still writes through an attached manager.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Slot numbers are relative to this class. With an inherited count of 0 this
                    // is slot 38; with 4 inherited fields it becomes 42. The setter below uses the
                    // same expression, and the two must stay in step or a read and a write would
                    // address different fields.
                    int index = 38 + OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot means the backing field already holds the persistent value, so
                    // the direct read at the end of the method is used instead.
                    if (!sm.IsLoaded(owner, index)) {
                        // The current field value is passed along with the slot. Whatever the
                        // manager returns is handed back to the caller without being stored in the
                        // backing field by this method.
                        return sm.GetNullableField<bool>(owner, index, owner._cO_ExpertiseAttachment);
                    }
                }
            }
            // Reached for an instance with no manager, for zero or negative flags, or when the
            // slot is already loaded.
            return owner._cO_ExpertiseAttachment;
        }
        
        /// <summary>
        /// Writes the expertise attachment flag. With non-zero flags and an attached manager, the
        /// old and new values go to the manager for slot 38 and the method returns. Otherwise the
        /// backing field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_ExpertiseAttachment(Contract owner, System.Nullable<bool> value) {
            // Any non-zero flags value, negative included, routes the write through the manager
            // when one is attached.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // The old field value is passed before the new one. This method does not
                    // assign the backing field on this path; that is left to the manager call.
                    sm.SetNullableField<bool>(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ExpertiseAttachment, value);
                    // Returning here keeps the direct assignment below from running once the
                    // manager has taken the write.
                    return;
                }
            }
            // Plain assignment used when no manager is attached or the flags are zero, so no
            // manager call sees this change.
            owner._cO_ExpertiseAttachment = value;
        }
        
        /// <summary>
        /// Reads the home attachment flag with the same pattern as the expertise attachment, at
        /// slot 39.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_cO_HomeAttachment(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // One past the previous field's slot. Across this block the slots run in
                    // ordinal order of the backing field names, upper-case letters before
                    // lower-case, from 38 up to 56.
                    int index = 39 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<bool>(owner, index, owner._cO_HomeAttachment);
                    }
                }
            }
            return owner._cO_HomeAttachment;
        }
        
        /// <summary>
        /// Writes the home attachment flag through slot 39, the same slot its getter reads.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_HomeAttachment(Contract owner, System.Nullable<bool> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<bool>(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._cO_HomeAttachment, value);
                    return;
                }
            }
            owner._cO_HomeAttachment = value;
        }
        
        /// <summary>
        /// Reads the immobilisation flag at slot 40. A null result is kept distinct from false by
        /// the nullable type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_cO_Immobilisation(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 40 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<bool>(owner, index, owner._cO_Immobilisation);
                    }
                }
            }
            return owner._cO_Immobilisation;
        }
        
        /// <summary>
        /// Writes the immobilisation flag at slot 40. Passing null stores the absence of a value
        /// rather than false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_Immobilisation(Contract owner, System.Nullable<bool> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<bool>(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._cO_Immobilisation, value);
                    return;
                }
            }
            owner._cO_Immobilisation = value;
        }
        
        /// <summary>
        /// Reads the immobilisation bank text at slot 41. Strings use the dedicated string calls
        /// instead of the generic nullable ones, because string is already a reference type that
        /// can hold null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cO_ImmobilisationBank(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 41 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._cO_ImmobilisationBank);
                    }
                }
            }
            return owner._cO_ImmobilisationBank;
        }
        
        /// <summary>
        /// Writes the bank text at slot 41. The value, null included, is passed to the manager or
        /// stored as is, with no trimming or checking here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_ImmobilisationBank(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ImmobilisationBank, value);
                    return;
                }
            }
            owner._cO_ImmobilisationBank = value;
        }
        
        /// <summary>
        /// Reads the nullable decimal benefit at slot 42 through the generic nullable call with
        /// decimal as its type argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_cO_ImmobilisationBenefit(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 42 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<decimal>(owner, index, owner._cO_ImmobilisationBenefit);
                    }
                }
            }
            return owner._cO_ImmobilisationBenefit;
        }
        
        /// <summary>
        /// Writes the benefit at slot 42. The decimal is passed on unchanged; no rounding or scale
        /// adjustment happens in this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_ImmobilisationBenefit(Contract owner, System.Nullable<decimal> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ImmobilisationBenefit, value);
                    return;
                }
            }
            owner._cO_ImmobilisationBenefit = value;
        }
        
        /// <summary>
        /// Reads the immobilisation client number at slot 43. It is held as text, not as a number,
        /// so leading zeros or letters pass through untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cO_ImmobilisationClientNumber(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 43 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._cO_ImmobilisationClientNumber);
                    }
                }
            }
            return owner._cO_ImmobilisationClientNumber;
        }
        
        /// <summary>
        /// Writes the client number text at slot 43 through the string call, matching its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_ImmobilisationClientNumber(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ImmobilisationClientNumber, value);
                    return;
                }
            }
            owner._cO_ImmobilisationClientNumber = value;
        }
        
        /// <summary>
        /// Reads the nullable indexation flag at slot 44.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_cO_Indexation(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 44 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<bool>(owner, index, owner._cO_Indexation);
                    }
                }
            }
            return owner._cO_Indexation;
        }
        
        /// <summary>
        /// Writes the indexation flag at slot 44; null, true and false are three distinct stored
        /// states.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_Indexation(Contract owner, System.Nullable<bool> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<bool>(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._cO_Indexation, value);
                    return;
                }
            }
            owner._cO_Indexation = value;
        }
        
        /// <summary>
        /// Reads the nullable photo attachment flag at slot 45.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_cO_PhotoAttachment(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 45 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<bool>(owner, index, owner._cO_PhotoAttachment);
                    }
                }
            }
            return owner._cO_PhotoAttachment;
        }
        
        /// <summary>
        /// Writes the photo attachment flag at slot 45.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cO_PhotoAttachment(Contract owner, System.Nullable<bool> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<bool>(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._cO_PhotoAttachment, value);
                    return;
                }
            }
            owner._cO_PhotoAttachment = value;
        }
        
        /// <summary>
        /// Reads the calculation expiration date at slot 46. Unlike the contract date further down,
        /// this date is nullable, so it uses the nullable call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_calculationExpirationDate(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 46 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<System.DateTime>(owner, index, owner._calculationExpirationDate);
                    }
                }
            }
            return owner._calculationExpirationDate;
        }
        
        /// <summary>
        /// Writes the nullable calculation expiration date at slot 46.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_calculationExpirationDate(Contract owner, System.Nullable<System.DateTime> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<System.DateTime>(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._calculationExpirationDate, value);
                    return;
                }
            }
            owner._calculationExpirationDate = value;
        }
        
        /// <summary>
        /// Reads the company enum at slot 47. The state manager handles this field as an int, so
        /// the backing field is cast to int on the way in and the result is cast back to the enum
        /// on the way out.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MisaDex.Infrastructure.Constants.Company OpenAccessEnhancedGet_company(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 47 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        // The cast back does not check that the number names a defined member. For
                        // example, a stored 7 with no Company member of that value still comes
                        // back as (Company)7.
                        return ((MisaDex.Infrastructure.Constants.Company)sm.GetField<int>(owner, index, ((int)(owner._company))));
                    }
                }
            }
            return owner._company;
        }
        
        /// <summary>
        /// Writes the company enum at slot 47 by converting both the old and the new value to their
        /// underlying int, the same form the getter reads back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_company(Contract owner, MisaDex.Infrastructure.Constants.Company value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Both values are cast, so the manager receives old and new in one numeric
                    // form rather than as enum values.
                    sm.SetField<int>(owner, 47 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner._company)), ((int)(value)));
                    return;
                }
            }
            // Without a manager the enum is stored directly, with no int conversion.
            owner._company = value;
        }
        
        /// <summary>
        /// Reads the company abbreviation text at slot 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_companyAbbreviation(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 48 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._companyAbbreviation);
                    }
                }
            }
            return owner._companyAbbreviation;
        }
        
        /// <summary>
        /// Writes the company abbreviation at slot 48. It is a separate field from the company enum
        /// and the company string, and no accessor here updates the others when one changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_companyAbbreviation(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._companyAbbreviation, value);
                    return;
                }
            }
            owner._companyAbbreviation = value;
        }
        
        /// <summary>
        /// Reads the company string at slot 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_companyString(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 49 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._companyString);
                    }
                }
            }
            return owner._companyString;
        }
        
        /// <summary>
        /// Writes the company string at slot 49 through the string call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_companyString(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._companyString, value);
                    return;
                }
            }
            owner._companyString = value;
        }
        
        /// <summary>
        /// Reads the contract date at slot 50. The field is a non-nullable DateTime, so it goes
        /// through the plain generic field call and has no null state to report.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_contractDate(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 50 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetField<System.DateTime>(owner, index, owner._contractDate);
                    }
                }
            }
            return owner._contractDate;
        }
        
        /// <summary>
        /// Writes the contract date at slot 50. The DateTime is passed as is, with no conversion of
        /// its kind or time zone in this method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractDate(Contract owner, System.DateTime value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetField<System.DateTime>(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._contractDate, value);
                    return;
                }
            }
            owner._contractDate = value;
        }
        
        /// <summary>
        /// Reads the contract file name text at slot 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractFileName(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 51 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._contractFileName);
                    }
                }
            }
            return owner._contractFileName;
        }
        
        /// <summary>
        /// Writes the contract file name at slot 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractFileName(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._contractFileName, value);
                    return;
                }
            }
            owner._contractFileName = value;
        }
        
        /// <summary>
        /// Reads contractFileNameElmelia at slot 52. It is a text field separate from
        /// contractFileName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractFileNameElmelia(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 52 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._contractFileNameElmelia);
                    }
                }
            }
            return owner._contractFileNameElmelia;
        }
        
        /// <summary>
        /// Writes contractFileNameElmelia at slot 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractFileNameElmelia(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._contractFileNameElmelia, value);
                    return;
                }
            }
            owner._contractFileNameElmelia = value;
        }
        
        /// <summary>
        /// Reads contractFileNameCPP at slot 53.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractFileNameCPP(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 53 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._contractFileNameCPP);
                    }
                }
            }
            return owner._contractFileNameCPP;
        }
        
        /// <summary>
        /// Writes contractFileNameCPP at slot 53.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractFileNameCPP(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._contractFileNameCPP, value);
                    return;
                }
            }
            owner._contractFileNameCPP = value;
        }
        
        /// <summary>
        /// Reads contractFileNameDALNEVIO at slot 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractFileNameDALNEVIO(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 54 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._contractFileNameDALNEVIO);
                    }
                }
            }
            return owner._contractFileNameDALNEVIO;
        }
        
        /// <summary>
        /// Writes contractFileNameDALNEVIO at slot 54.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractFileNameDALNEVIO(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._contractFileNameDALNEVIO, value);
                    return;
                }
            }
            owner._contractFileNameDALNEVIO = value;
        }
        
        /// <summary>
        /// Reads the contract identifier at slot 55. It is held as text, so identifiers are not
        /// parsed or checked here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractID(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int index = 55 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetStringField(owner, index, owner._contractID);
                    }
                }
            }
            return owner._contractID;
        }
        
        /// <summary>
        /// Writes the contract identifier at slot 55 through the string call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractID(Contract owner, string value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetStringField(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._contractID, value);
                    return;
                }
            }
            owner._contractID = value;
        }
        
        /// <summary>
        /// Reads h_ElmeliaBikes, a nullable decimal at slot 56, the last slot in this block.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_h_ElmeliaBikes(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // 56 is the highest fixed slot here. With an inherited count of n, the fields
                    // in this block cover slots 38 + n through 56 + n.
                    int index = 56 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index)) {
                        return sm.GetNullableField<decimal>(owner, index, owner._h_ElmeliaBikes);
                    }
                }
            }
            return owner._h_ElmeliaBikes;
        }
        
        /// <summary>
        /// Writes h_ElmeliaBikes at slot 56, the same slot its getter reads.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_ElmeliaBikes(Contract owner, System.Nullable<decimal> value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Old and new nullable decimals go to the manager, and the return below skips
                    // the direct assignment.
                    sm.SetNullableField<decimal>(owner, 56 + OpenAccessEnhancedInheritedFieldCount, owner._h_ElmeliaBikes, value);
                    return;
                }
            }
            // Direct assignment for an instance with no manager or with zero flags.
            owner._h_ElmeliaBikes = value;
        }

        #endregion
    }
}
