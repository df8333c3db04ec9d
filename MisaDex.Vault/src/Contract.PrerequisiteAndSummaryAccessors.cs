/*
 * Routes reads and writes of fourteen persisted Contract fields through the Telerik OpenAccess
 * state manager when one is attached, and otherwise uses the plain backing fields. Each field has
 * a static getter and setter pair keyed by a fixed slot number from 188 to 201, added to
 * OpenAccessEnhancedInheritedFieldCount, so the pair and the state manager agree on which slot is
 * meant. Getters ask the state manager only for fields it reports as not loaded. Setters hand it
 * both the old and new values instead of writing the field themselves.
 * OpenAccessEnhancedReplaceStateManager swaps the attached manager, and the current manager
 * decides what replaces it.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace MisaDex.Vault
{
	public partial class Contract : PersistenceCapable
	{
		/// <summary>
		/// Reads the house number for a given owner. A null owner throws at the flags check because
		/// nothing guards it, and every accessor in this partial class behaves the same way. The
		/// attribute hides the method from editor completion but does not restrict calls.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_HouseNumber(Contract owner)
		{
			// Interception happens only for a positive flag value. Zero or any negative value goes
			// straight to the backing field.
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// The slot is 188 plus the inherited field count, so with 12 inherited fields the
				// manager sees slot 200. A field the manager reports as loaded is read directly
				// below, so the manager is consulted only for fields it still has to supply.
				if (stateManager != null && !stateManager.IsLoaded(owner, 188 + OpenAccessEnhancedInheritedFieldCount))
				{
					// The current backing value is passed in and the manager's result is returned
					// as is. This method does not store that result in _p_HouseNumber.
					return stateManager.GetStringField(owner, 188 + OpenAccessEnhancedInheritedFieldCount, owner._p_HouseNumber);
				}
			}
			// Reached when there is no manager, when the flag value is not positive, or when the
			// field is already loaded.
			return owner._p_HouseNumber;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_HouseNumber(Contract owner, string value)
		{
			// The getter's test is positive-only, but here any non-zero flag value, negative
			// included, routes the write to the manager.
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Old and new values both go to the manager, and the method returns without
					// touching _p_HouseNumber, so any update of the backing field is up to the
					// manager.
					stateManager.SetStringField(owner, 188 + OpenAccessEnhancedInheritedFieldCount, owner._p_HouseNumber, value);
					return;
				}
			}
			// With zero flags, or with flags set but no manager attached, the value is stored
			// directly.
			owner._p_HouseNumber = value;
		}
		
		/// <summary>
		/// Same load-on-demand read as the house number getter, keyed to slot 189 plus the
		/// inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_Inhabitancy(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 189 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 189 + OpenAccessEnhancedInheritedFieldCount, owner._p_Inhabitancy);
				}
			}
			return owner._p_Inhabitancy;
		}
		
		/// <summary>
		/// Same write routing as the house number setter, on slot 189. The getter and setter of one
		/// field must use the same slot number, or reads and writes would address different fields
		/// in the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_Inhabitancy(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 189 + OpenAccessEnhancedInheritedFieldCount, owner._p_Inhabitancy, value);
					return;
				}
			}
			owner._p_Inhabitancy = value;
		}
		
		/// <summary>
		/// Load-on-demand read of _p_Location on slot 190.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_Location(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 190 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 190 + OpenAccessEnhancedInheritedFieldCount, owner._p_Location);
				}
			}
			return owner._p_Location;
		}
		
		/// <summary>
		/// Routes the location write to slot 190 when a manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_Location(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 190 + OpenAccessEnhancedInheritedFieldCount, owner._p_Location, value);
					return;
				}
			}
			owner._p_Location = value;
		}
		
		/// <summary>
		/// Load-on-demand read of _p_Maturity on slot 191. The value is kept as a string, and no
		/// parsing or checking happens here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_Maturity(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 191 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 191 + OpenAccessEnhancedInheritedFieldCount, owner._p_Maturity);
				}
			}
			return owner._p_Maturity;
		}
		
		/// <summary>
		/// Routes the maturity write to slot 191.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_Maturity(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 191 + OpenAccessEnhancedInheritedFieldCount, owner._p_Maturity, value);
					return;
				}
			}
			owner._p_Maturity = value;
		}
		
		/// <summary>
		/// Load-on-demand read of _p_ObjectType on slot 192.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_ObjectType(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 192 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 192 + OpenAccessEnhancedInheritedFieldCount, owner._p_ObjectType);
				}
			}
			return owner._p_ObjectType;
		}
		
		/// <summary>
		/// Routes the object type write to slot 192.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_ObjectType(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 192 + OpenAccessEnhancedInheritedFieldCount, owner._p_ObjectType, value);
					return;
				}
			}
			owner._p_ObjectType = value;
		}
		
		/// <summary>
		/// Load-on-demand read of _p_PostCode on slot 193. The string passes through unchanged,
		/// with no format check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_PostCode(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 193 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 193 + OpenAccessEnhancedInheritedFieldCount, owner._p_PostCode);
				}
			}
			return owner._p_PostCode;
		}
		
		/// <summary>
		/// Routes the post code write to slot 193.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_PostCode(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 193 + OpenAccessEnhancedInheritedFieldCount, owner._p_PostCode, value);
					return;
				}
			}
			owner._p_PostCode = value;
		}
		
		/// <summary>
		/// Load-on-demand read of _p_Street on slot 194, the last string field in this sequence.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_p_Street(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 194 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetStringField(owner, 194 + OpenAccessEnhancedInheritedFieldCount, owner._p_Street);
				}
			}
			return owner._p_Street;
		}
		
		/// <summary>
		/// Routes the street write to slot 194.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_Street(Contract owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 194 + OpenAccessEnhancedInheritedFieldCount, owner._p_Street, value);
					return;
				}
			}
			owner._p_Street = value;
		}
		
		/// <summary>
		/// The surface value is a nullable unsigned integer, so the generic
		/// GetNullableField&lt;UInt32&gt; is used instead of the string call. A null result means
		/// no value is set, which is distinct from zero. Slot 195.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.UInt32> OpenAccessEnhancedGet_p_SurfaceInMeters(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 195 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.UInt32>(owner, 195 + OpenAccessEnhancedInheritedFieldCount, owner._p_SurfaceInMeters);
				}
			}
			return owner._p_SurfaceInMeters;
		}
		
		/// <summary>
		/// Writes through SetNullableField&lt;UInt32&gt; on slot 195. Because the type is unsigned,
		/// negative surfaces cannot be stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_p_SurfaceInMeters(Contract owner, System.Nullable<System.UInt32> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.UInt32>(owner, 195 + OpenAccessEnhancedInheritedFieldCount, owner._p_SurfaceInMeters, value);
					return;
				}
			}
			owner._p_SurfaceInMeters = value;
		}
		
		/// <summary>
		/// Nullable boolean read on slot 196. Null, false and true are three separate states, so
		/// callers cannot treat a missing value as false without choosing to.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_s_IsBuildingSelected(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 196 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Boolean>(owner, 196 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsBuildingSelected);
				}
			}
			return owner._s_IsBuildingSelected;
		}
		
		/// <summary>
		/// Routes the nullable boolean write to slot 196.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_IsBuildingSelected(Contract owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Boolean>(owner, 196 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsBuildingSelected, value);
					return;
				}
			}
			owner._s_IsBuildingSelected = value;
		}
		
		/// <summary>
		/// Nullable boolean read on slot 197, with the same three-state rule as
		/// _s_IsBuildingSelected.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_s_IsHomeSelected(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 197 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Boolean>(owner, 197 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsHomeSelected);
				}
			}
			return owner._s_IsHomeSelected;
		}
		
		/// <summary>
		/// Routes the write to slot 197.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_IsHomeSelected(Contract owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Boolean>(owner, 197 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsHomeSelected, value);
					return;
				}
			}
			owner._s_IsHomeSelected = value;
		}
		
		/// <summary>
		/// Nullable boolean read on slot 198.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_s_IsLiabilitySelected(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 198 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Boolean>(owner, 198 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsLiabilitySelected);
				}
			}
			return owner._s_IsLiabilitySelected;
		}
		
		/// <summary>
		/// Routes the write to slot 198.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_IsLiabilitySelected(Contract owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Boolean>(owner, 198 + OpenAccessEnhancedInheritedFieldCount, owner._s_IsLiabilitySelected, value);
					return;
				}
			}
			owner._s_IsLiabilitySelected = value;
		}
		
		/// <summary>
		/// Nullable decimal read on slot 199 through GetNullableField&lt;Decimal&gt;. Null is kept
		/// apart from zero.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_s_PB(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 199 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Decimal>(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._s_PB);
				}
			}
			return owner._s_PB;
		}
		
		/// <summary>
		/// Routes the nullable decimal write to slot 199.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_PB(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._s_PB, value);
					return;
				}
			}
			owner._s_PB = value;
		}
		
		/// <summary>
		/// Nullable decimal read on slot 200.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_s_YP(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 200 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Decimal>(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._s_YP);
				}
			}
			return owner._s_YP;
		}
		
		/// <summary>
		/// Routes the nullable decimal write to slot 200.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_YP(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._s_YP, value);
					return;
				}
			}
			owner._s_YP = value;
		}

		/// <summary>
		/// Nullable decimal read on slot 201, the highest slot used in this file. No calculation
		/// links this value to _s_YP here; each is stored and loaded on its own.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_s_YP_AfterDiscount(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 201 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.Decimal>(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._s_YP_AfterDiscount);
				}
			}
			return owner._s_YP_AfterDiscount;
		}
		
		/// <summary>
		/// Routes the write to slot 201, independent of the value held in _s_YP.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_s_YP_AfterDiscount(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._s_YP_AfterDiscount, value);
					return;
				}
			}
			owner._s_YP_AfterDiscount = value;
		}
		
		/// <summary>
		/// Attaches a state manager to this instance. It is virtual, so a subclass may change how
		/// the handover happens.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
		{
			// If a manager is already attached, it is asked through ReplacingStateManager to
			// produce the successor, and its return value becomes the attached manager, which need
			// not be the argument.
			if (OpenAccessEnhancedStateManager != null)
			{
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return;
			}
			// With nothing attached, the argument is taken as is, null included. A null manager
			// sends later accessor calls to the backing fields.
			OpenAccessEnhancedStateManager = stateManager;
		}
	}
}
