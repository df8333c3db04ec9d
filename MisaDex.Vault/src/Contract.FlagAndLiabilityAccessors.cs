/*
 * Routes reads and writes of nineteen Contract fields through a Telerik OpenAccess state manager
 * when one is attached, and falls back to the plain backing field when none is. Each field has a
 * static getter and setter pair that takes the Contract as an explicit owner argument. Both
 * methods of a pair compute the field's absolute slot as a fixed local offset plus
 * OpenAccessEnhancedInheritedFieldCount, and the offsets run from 131 to 149 in the order the
 * fields appear here. A getter consults the manager only when OpenAccessEnhancedFlags is positive,
 * a manager exists and the slot is not yet loaded. A setter hands the write to the manager
 * whenever the flags are nonzero and a manager exists.
 */
namespace MisaDex.Vault
{
    #region ResenjeOsiguranja

    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using StateManager = Telerik.OpenAccess.SPI.dataobjects.StateManager;

    /// <summary>
    /// Represents a persistable type
    /// </summary>
    
    public partial class Contract : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Reads Bonus at local offset 131. With an inherited field count of 0 the manager is asked
        /// for slot 131; with a count of 4 it is asked for slot 135. A null owner throws
        /// NullReferenceException at the flags read, before any manager work, and
        /// EditorBrowsable(Never) only hides the method from IntelliSense, not from callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_Bonus(Contract owner)
        {
            // Only positive flag values enable the managed path. Zero and negative values fall
            // through to the direct field read below. The setter instead tests for any nonzero
            // value, so a negative flag value gives direct reads but managed writes.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The manager is read once into a local, so the null test and the later calls use
                // the same instance.
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    // Adding the count of fields declared by base types makes the same local
                    // offset map to a later slot in a deeper hierarchy.
                    int idx = 131 + OpenAccessEnhancedInheritedFieldCount;
                    // When the slot is already loaded, the manager is skipped and the backing
                    // field is returned. Only unloaded slots cost a call into the manager.
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // For an unloaded slot the value comes from the manager, which receives
                        // the owner, the slot and the current backing value. The result is cast
                        // back to int? to match the return type.
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_Bonus);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            // Reached when there is no manager, when the flags are not positive, or when the slot
            // is loaded. A null Bonus is returned as-is, with no default put in its place.
            return owner._internal_P_Bonus;
        }

        /// <summary>
        /// Writes Bonus at local offset 131, the same offset its getter uses. If the two offsets
        /// differ, reads and writes go to different slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_Bonus(Contract owner, Nullable<System.Int32> value)
        {
            // Any nonzero flag value, negative ones included, routes the write to the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    // The manager gets both the old backing value and the new one. Here the slot
                    // is computed inline rather than through a local.
                    sm.SetNullableField<System.Int32>(owner, 131 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_Bonus, value);
                    // On the managed path this method never assigns the backing field itself, so
                    // any change to it is left to the manager.
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            // Without flags or without a manager, the value, null included, is stored straight
            // into the backing field.
            owner._internal_P_Bonus = value;
        }

        /// <summary>
        /// Same read sequence as the Bonus getter, at local offset 131 plus one, which is 132. With
        /// an inherited count of 3 the manager is asked for slot 135, the number Maturity uses when
        /// the count is 0. The offsets therefore only identify a field together with the inherited
        /// count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_Flooding(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 132 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // The current _internal_P_Flooding value goes to the manager alongside
                        // slot 132 plus the inherited count.
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_Flooding);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._internal_P_Flooding;
        }

        /// <summary>
        /// Writes Flooding at local offset 132, paired with the getter above. A null value is
        /// forwarded to the manager or stored unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_Flooding(Contract owner, Nullable<System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Int32>(owner, 132 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_Flooding, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._internal_P_Flooding = value;
        }

        /// <summary>
        /// Reads Inhabitancy at local offset 133 through the same sequence: flags, manager, loaded
        /// check, then the manager or the backing field. A null result is passed through as-is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_Inhabitancy(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    // 133 plus the inherited count. With a count of 2 this is slot 135.
                    int idx = 133 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_Inhabitancy);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._internal_P_Inhabitancy;
        }

        /// <summary>
        /// Writes Inhabitancy at local offset 133. The offset is written out separately in the
        /// getter and the setter, so changing one without the other splits reads from writes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_Inhabitancy(Contract owner, Nullable<System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Int32>(owner, 133 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_Inhabitancy, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._internal_P_Inhabitancy = value;
        }

        /// <summary>
        /// Reads Location at local offset 134. With an inherited count of 10 the manager is asked
        /// for slot 144. A loaded slot or an unmanaged owner returns _internal_P_Location directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_Location(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 134 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_Location);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._internal_P_Location;
        }

        /// <summary>
        /// Writes Location at local offset 134. On the managed path the old value
        /// _internal_P_Location and the new value both go to SetNullableField&lt;int&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_Location(Contract owner, Nullable<System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Int32>(owner, 134 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_Location, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._internal_P_Location = value;
        }

        /// <summary>
        /// Reads Maturity at local offset 135, the fifth of the six int? fields, which use offsets
        /// 131 through 136 in a row.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_Maturity(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 135 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // Unloaded Maturity comes from GetNullableField<int>, and its result is
                        // cast to int? before it is returned.
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_Maturity);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._internal_P_Maturity;
        }

        /// <summary>
        /// Writes Maturity at local offset 135. A zero flag value or a missing manager makes this a
        /// plain field assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_Maturity(Contract owner, Nullable<System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Int32>(owner, 135 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_Maturity, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._internal_P_Maturity = value;
        }

        /// <summary>
        /// Reads ObjectType at local offset 136, the last of the int? fields. The next offset, 137,
        /// starts the boolean fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Int32> OpenAccessEnhancedGet_internal_P_ObjectType(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 136 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Int32?)sm.GetNullableField<System.Int32>(owner, idx, owner._internal_P_ObjectType);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._internal_P_ObjectType;
        }

        /// <summary>
        /// Writes ObjectType at local offset 136. Like every setter here, it returns right after
        /// the manager call and does not touch the backing field on that path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_internal_P_ObjectType(Contract owner, Nullable<System.Int32> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Int32>(owner, 136 + OpenAccessEnhancedInheritedFieldCount, owner._internal_P_ObjectType, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._internal_P_ObjectType = value;
        }

        /// <summary>
        /// Reads isArchived at local offset 137, the first non-nullable field. It uses
        /// GetField&lt;bool&gt; instead of the nullable overload, so the return value can never be
        /// null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Boolean OpenAccessEnhancedGet_isArchived(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 137 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // The result of GetField<bool> is cast to bool to match the declared
                        // return type. The current _isArchived value goes along with the slot.
                        return (System.Boolean)sm.GetField<System.Boolean>(owner, idx, owner._isArchived);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._isArchived;
        }

        /// <summary>
        /// Writes isArchived at local offset 137 through SetField&lt;bool&gt;, the non-nullable
        /// counterpart of SetNullableField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isArchived(Contract owner, System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.Boolean>(owner, 137 + OpenAccessEnhancedInheritedFieldCount, owner._isArchived, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._isArchived = value;
        }

        /// <summary>
        /// Reads isCalculation at local offset 138. With an inherited count of 1 this is slot 139,
        /// the slot isOnServer gets when the count is 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Boolean OpenAccessEnhancedGet_isCalculation(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 138 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Boolean)sm.GetField<System.Boolean>(owner, idx, owner._isCalculation);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._isCalculation;
        }

        /// <summary>
        /// Writes isCalculation at local offset 138. It routes to the manager whenever the flags
        /// are nonzero and a manager exists, and otherwise assigns _isCalculation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isCalculation(Contract owner, System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.Boolean>(owner, 138 + OpenAccessEnhancedInheritedFieldCount, owner._isCalculation, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._isCalculation = value;
        }

        /// <summary>
        /// Reads isOnServer at local offset 139 using the same loaded check. Positive flags without
        /// a manager still read the backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Boolean OpenAccessEnhancedGet_isOnServer(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 139 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Boolean)sm.GetField<System.Boolean>(owner, idx, owner._isOnServer);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._isOnServer;
        }

        /// <summary>
        /// Writes isOnServer at local offset 139 through SetField&lt;bool&gt;, passing the old and
        /// the new value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isOnServer(Contract owner, System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.Boolean>(owner, 139 + OpenAccessEnhancedInheritedFieldCount, owner._isOnServer, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._isOnServer = value;
        }

        /// <summary>
        /// Reads isSendedOnEmail at local offset 140, the last of the four boolean fields, which
        /// use offsets 137 through 140.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Boolean OpenAccessEnhancedGet_isSendedOnEmail(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 140 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Boolean)sm.GetField<System.Boolean>(owner, idx, owner._isSendedOnEmail);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._isSendedOnEmail;
        }

        /// <summary>
        /// Writes isSendedOnEmail at local offset 140. A negative flag value still sends this write
        /// to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isSendedOnEmail(Contract owner, System.Boolean value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.Boolean>(owner, 140 + OpenAccessEnhancedInheritedFieldCount, owner._isSendedOnEmail, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._isSendedOnEmail = value;
        }

        /// <summary>
        /// Reads l_LiabilityLevel at local offset 141, the only string field here. It uses
        /// GetStringField, which takes no type argument and needs no cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_l_LiabilityLevel(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 141 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // A null or empty _l_LiabilityLevel is passed to the manager as it is,
                        // with no trimming or defaulting in this method.
                        return sm.GetStringField(owner, idx, owner._l_LiabilityLevel);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_LiabilityLevel;
        }

        /// <summary>
        /// Writes l_LiabilityLevel at local offset 141 through SetStringField. No checks run on the
        /// value, so null and empty strings are forwarded or stored unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_LiabilityLevel(Contract owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetStringField(owner, 141 + OpenAccessEnhancedInheritedFieldCount, owner._l_LiabilityLevel, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_LiabilityLevel = value;
        }

        /// <summary>
        /// Reads l_PB at local offset 142, the first of six decimal? fields, which use offsets 142
        /// through 147 in a row.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_PB(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 142 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // Unloaded l_PB comes from GetNullableField<decimal>, and the result is
                        // cast to decimal?.
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_PB);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_PB;
        }

        /// <summary>
        /// Writes l_PB at local offset 142 through SetNullableField&lt;decimal&gt;. A null value is
        /// a valid input.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_PB(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 142 + OpenAccessEnhancedInheritedFieldCount, owner._l_PB, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_PB = value;
        }

        /// <summary>
        /// Reads l_PB_Building at local offset 143. With an inherited count of 5 the manager is
        /// asked for slot 148.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_PB_Building(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 143 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_PB_Building);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_PB_Building;
        }

        /// <summary>
        /// Writes l_PB_Building at local offset 143, the same offset its getter uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_PB_Building(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 143 + OpenAccessEnhancedInheritedFieldCount, owner._l_PB_Building, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_PB_Building = value;
        }

        /// <summary>
        /// Reads l_PB_Home at local offset 144. The loaded check decides between the manager and
        /// _l_PB_Home.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_PB_Home(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 144 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_PB_Home);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_PB_Home;
        }

        /// <summary>
        /// Writes l_PB_Home at local offset 144. Without a manager the new value, null included,
        /// goes straight to _l_PB_Home.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_PB_Home(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 144 + OpenAccessEnhancedInheritedFieldCount, owner._l_PB_Home, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_PB_Home = value;
        }

        /// <summary>
        /// Reads l_YP at local offset 145, the first of the three l_YP fields, which use offsets
        /// 145 through 147.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_YP(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 145 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_YP);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_YP;
        }

        /// <summary>
        /// Writes l_YP at local offset 145 through SetNullableField&lt;decimal&gt;, passing the old
        /// value _l_YP and the new value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_YP(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 145 + OpenAccessEnhancedInheritedFieldCount, owner._l_YP, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_YP = value;
        }

        /// <summary>
        /// Reads l_YP_Building at local offset 146. With an inherited count of 0 this slot sits
        /// three places after l_PB_Building's 143, matching the field order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_YP_Building(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 146 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_YP_Building);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_YP_Building;
        }

        /// <summary>
        /// Writes l_YP_Building at local offset 146. On the managed path it returns without
        /// assigning _l_YP_Building.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_YP_Building(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 146 + OpenAccessEnhancedInheritedFieldCount, owner._l_YP_Building, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_YP_Building = value;
        }

        /// <summary>
        /// Reads l_YP_Home at local offset 147, the last decimal? field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Decimal> OpenAccessEnhancedGet_l_YP_Home(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 147 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.Decimal?)sm.GetNullableField<System.Decimal>(owner, idx, owner._l_YP_Home);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._l_YP_Home;
        }

        /// <summary>
        /// Writes l_YP_Home at local offset 147. Zero flags, or nonzero flags with no manager, mean
        /// a direct assignment.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_l_YP_Home(Contract owner, Nullable<System.Decimal> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetNullableField<System.Decimal>(owner, 147 + OpenAccessEnhancedInheritedFieldCount, owner._l_YP_Home, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._l_YP_Home = value;
        }

        /// <summary>
        /// Reads oD_ElmeliaAtticMeters at local offset 148 as a UInt32 through
        /// GetField&lt;uint&gt;. The value can be neither negative nor null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.UInt32 OpenAccessEnhancedGet_oD_ElmeliaAtticMeters(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 148 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        // The result of GetField<uint> is cast to uint, and the current
                        // _oD_ElmeliaAtticMeters value goes along with the slot.
                        return (System.UInt32)sm.GetField<System.UInt32>(owner, idx, owner._oD_ElmeliaAtticMeters);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._oD_ElmeliaAtticMeters;
        }

        /// <summary>
        /// Writes oD_ElmeliaAtticMeters at local offset 148. The parameter is uint, so a caller
        /// holding a signed int must convert it, and deal with any negative value, before calling.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oD_ElmeliaAtticMeters(Contract owner, System.UInt32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.UInt32>(owner, 148 + OpenAccessEnhancedInheritedFieldCount, owner._oD_ElmeliaAtticMeters, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            owner._oD_ElmeliaAtticMeters = value;
        }

        /// <summary>
        /// Reads oD_ElmeliaCellarMeters at local offset 149, the highest offset here. With an
        /// inherited count of 0 it is slot 149; with a count of 2 it is slot 151.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.UInt32 OpenAccessEnhancedGet_oD_ElmeliaCellarMeters(Contract owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    int idx = 149 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return (System.UInt32)sm.GetField<System.UInt32>(owner, idx, owner._oD_ElmeliaCellarMeters);
                    }
                }
                #pragma warning restore CS0252, CS0253
            }


            return owner._oD_ElmeliaCellarMeters;
        }

        /// <summary>
        /// Writes oD_ElmeliaCellarMeters at local offset 149 through SetField&lt;uint&gt;, the same
        /// offset its getter uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_oD_ElmeliaCellarMeters(Contract owner, System.UInt32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                #pragma warning disable CS0252, CS0253
                if (!(sm is null))
                {
                    sm.SetField<System.UInt32>(owner, 149 + OpenAccessEnhancedInheritedFieldCount, owner._oD_ElmeliaCellarMeters, value);
                    return;
                }
                #pragma warning restore CS0252, CS0253
            }


            // Reached only when the flags are zero or no manager is attached. The uint value is
            // stored as given.
            owner._oD_ElmeliaCellarMeters = value;
        }
    }

    #endregion
}
