/*
 * Routes reads and writes of a Contract's persisted decimal, string, bool and date fields through
 * the Telerik OpenAccess state manager when the instance has one, and straight to the backing
 * fields otherwise. Each getter and setter pair is static, takes the owning Contract as an
 * argument, and addresses its field by a fixed slot from 19 to 37 added to
 * OpenAccessEnhancedInheritedFieldCount. Getters call the state manager only while a slot is not
 * yet loaded. Setters pass both the old and the new value to the state manager and then skip the
 * local write. The accessors share OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager as
 * their state.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;
using System.ComponentModel;
namespace MisaDex.Vault
{
	public partial class Contract
	{
		#region Dehydrate / Hydrate / OpenAccessCallback
#pragma warning disable 1591
		/// <summary>
		/// Writes slot 19 plus the inherited count. A null owner throws NullReferenceException at
		/// the flags read, since no argument check comes first. A null value is a valid nullable
		/// bool and is passed on or stored unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_IsOtherStructureInsured(Contract owner, System.Nullable<System.Boolean> value)
		{
			// Zero flags bypass the state manager. The setters test != 0 while the getters test >
			// 0, so a negative flags value sends writes to the state manager but sends reads
			// straight to the field.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				// If the flags are set but no state manager is attached, control falls through to
				// the plain assignment below, so the write still reaches the instance.
				if (stateManager != null)
				{
					// The old value is passed along with the new one, and the early return means
					// the field is not assigned here. With an inherited count of 0 this writes
					// slot 19; with 5 it writes slot 24.
					stateManager.SetNullableField<System.Boolean>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._b_IsOtherStructureInsured, value);
					return;
				}
			}
			owner._b_IsOtherStructureInsured = value;
		}
	
		/// <summary>
		/// Reads slot 20 plus the inherited count. A loaded slot, a missing state manager, or flags
		/// at or below zero all lead to the direct field read, so a state manager call happens only
		/// for an attached instance whose slot is unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_MainStructure(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The slot is computed once and used for both the loaded check and the fetch,
					// which keeps both calls on the same field. With an inherited count of 2 this
					// gives 22.
					int pcField = 20 + OpenAccessEnhancedInheritedFieldCount;
					// Only an unloaded slot takes this branch. The current field value is passed
					// in with the slot, and the result, cast back to decimal?, is returned in
					// place of the field.
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_MainStructure);
				}
			}
			// Reached by detached instances and by loaded slots alike. A null stored value comes
			// back unchanged.
			return owner._b_MainStructure;
		}
		
		/// <summary>
		/// Shares slot 20 with the getter above. If the two numbers ever differed, reads and writes
		/// would touch different slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_MainStructure(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._b_MainStructure, value);
					return;
				}
			}
			// Reached only when the flags are zero or no state manager exists, so this path
			// records no change with the state manager.
			owner._b_MainStructure = value;
		}
	
		/// <summary>
		/// Slot 21 plus the inherited count. It follows the same loaded-check flow as the
		/// _b_MainStructure getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Other1(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 21 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Other1);
				}
			}
			return owner._b_Other1;
		}
		
		/// <summary>
		/// Writes slot 21, the same slot its getter reads. A null decimal is allowed and clears the
		/// value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Other1(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._b_Other1, value);
					return;
				}
			}
			owner._b_Other1 = value;
		}
	
		/// <summary>
		/// Slot 22 plus the inherited count. With an inherited count of 1 the loaded check and the
		/// fetch both use 23.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Other2(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 22 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Other2);
				}
			}
			return owner._b_Other2;
		}
		
		/// <summary>
		/// Hands the old and new decimal? for slot 22 to the state manager when attached; otherwise
		/// it assigns _b_Other2 directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Other2(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._b_Other2, value);
					return;
				}
			}
			owner._b_Other2 = value;
		}
	
		/// <summary>
		/// String slot 23 uses GetStringField. A string is a reference type, so there is no
		/// Nullable wrapper or cast, and a null string is returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_b_OtherName1(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 23 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return stateManager.GetStringField(owner, pcField, owner._b_OtherName1);
				}
			}
			return owner._b_OtherName1;
		}
		
		/// <summary>
		/// SetStringField receives the old and new strings for slot 23. Null and empty strings both
		/// pass through without any check in this method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_OtherName1(Contract owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._b_OtherName1, value);
					return;
				}
			}
			owner._b_OtherName1 = value;
		}
	
		/// <summary>
		/// Slot 24 plus the inherited count, read through GetStringField when the slot is not yet
		/// loaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_b_OtherName2(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 24 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return stateManager.GetStringField(owner, pcField, owner._b_OtherName2);
				}
			}
			return owner._b_OtherName2;
		}
		
		/// <summary>
		/// Writes string slot 24. Attached instances skip the local assignment because of the
		/// return.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_OtherName2(Contract owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._b_OtherName2, value);
					return;
				}
			}
			owner._b_OtherName2 = value;
		}
	
		/// <summary>
		/// Slot 25 plus the inherited count. It is a decimal? read with the same loaded check as
		/// the other decimal getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_OtherStructures(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 25 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_OtherStructures);
				}
			}
			return owner._b_OtherStructures;
		}
		
		/// <summary>
		/// Writes slot 25. The same constant appears in the getter above and must stay matched with
		/// it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_OtherStructures(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._b_OtherStructures, value);
					return;
				}
			}
			owner._b_OtherStructures = value;
		}
	
		/// <summary>
		/// Slot 26 plus the inherited count. With an inherited count of 4 the state manager is
		/// asked about slot 30.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Outbuilding(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 26 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Outbuilding);
				}
			}
			return owner._b_Outbuilding;
		}
		
		/// <summary>
		/// Writes slot 26. The assignment at the end runs only when no state manager handles the
		/// call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Outbuilding(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._b_Outbuilding, value);
					return;
				}
			}
			owner._b_Outbuilding = value;
		}
	
		/// <summary>
		/// Slot 27 plus the inherited count. The slots in this file run consecutively from 19 to
		/// 37, one per field, and each getter and setter pair shares its number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_PB(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 27 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_PB);
				}
			}
			return owner._b_PB;
		}
		
		/// <summary>
		/// Writes slot 27 through SetNullableField&lt;decimal&gt; when attached, passing the
		/// current _b_PB as the old value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_PB(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._b_PB, value);
					return;
				}
			}
			owner._b_PB = value;
		}
	
		/// <summary>
		/// Slot 28 plus the inherited count, for _b_Pool. A loaded slot returns the backing field
		/// without a state manager call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Pool(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 28 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Pool);
				}
			}
			return owner._b_Pool;
		}
		
		/// <summary>
		/// Writes slot 28. The state manager sees the prior value before the new one replaces it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Pool(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._b_Pool, value);
					return;
				}
			}
			owner._b_Pool = value;
		}
	
		/// <summary>
		/// Slot 29 plus the inherited count. A detached Contract with zero flags reads _b_Road
		/// directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Road(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 29 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Road);
				}
			}
			return owner._b_Road;
		}
		
		/// <summary>
		/// Writes slot 29. A null value clears the decimal on either path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Road(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._b_Road, value);
					return;
				}
			}
			owner._b_Road = value;
		}
	
		/// <summary>
		/// Slot 30 plus the inherited count. With an inherited count of 3 this becomes slot 33.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_WasteWaterTreatmentPlant(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 30 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_WasteWaterTreatmentPlant);
				}
			}
			return owner._b_WasteWaterTreatmentPlant;
		}
		
		/// <summary>
		/// Writes slot 30, delegating to the state manager when both the flags and the manager are
		/// present.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_WasteWaterTreatmentPlant(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._b_WasteWaterTreatmentPlant, value);
					return;
				}
			}
			owner._b_WasteWaterTreatmentPlant = value;
		}
	
		/// <summary>
		/// Slot 31 plus the inherited count, a decimal? following the same flow as the other
		/// building values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_Workshop(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 31 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_Workshop);
				}
			}
			return owner._b_Workshop;
		}
		
		/// <summary>
		/// Writes slot 31. It returns early after the state manager call, so _b_Workshop is set
		/// locally only when detached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Workshop(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._b_Workshop, value);
					return;
				}
			}
			owner._b_Workshop = value;
		}
	
		/// <summary>
		/// Slot 32 plus the inherited count, the last decimal slot in this file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Decimal> OpenAccessEnhancedGet_b_YP(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 32 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Decimal>)stateManager.GetNullableField<System.Decimal>(owner, pcField, owner._b_YP);
				}
			}
			return owner._b_YP;
		}
		
		/// <summary>
		/// Writes slot 32 with the same old-value and new-value handoff as the other decimal
		/// setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_YP(Contract owner, System.Nullable<System.Decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Decimal>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._b_YP, value);
					return;
				}
			}
			owner._b_YP = value;
		}
	
		/// <summary>
		/// Slot 33 plus the inherited count. A nullable bool goes through
		/// GetNullableField&lt;bool&gt;, so null, true and false are three distinct stored states.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.Boolean> OpenAccessEnhancedGet_cO_BuildingAttachment(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 33 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.Boolean>)stateManager.GetNullableField<System.Boolean>(owner, pcField, owner._cO_BuildingAttachment);
				}
			}
			return owner._cO_BuildingAttachment;
		}
		
		/// <summary>
		/// Writes nullable bool slot 33. A null value is not the same as false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cO_BuildingAttachment(Contract owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.Boolean>(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._cO_BuildingAttachment, value);
					return;
				}
			}
			owner._cO_BuildingAttachment = value;
		}
	
		/// <summary>
		/// String slot 34 plus the inherited count, read through GetStringField while unloaded.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cO_CliRequirementsSpec(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 34 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return stateManager.GetStringField(owner, pcField, owner._cO_CliRequirementsSpec);
				}
			}
			return owner._cO_CliRequirementsSpec;
		}
		
		/// <summary>
		/// Writes string slot 34. No length or content rule is applied here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cO_CliRequirementsSpec(Contract owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._cO_CliRequirementsSpec, value);
					return;
				}
			}
			owner._cO_CliRequirementsSpec = value;
		}
	
		/// <summary>
		/// Slot 35 plus the inherited count. The DateTime? is fetched through
		/// GetNullableField&lt;DateTime&gt;, and the result is cast back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cO_ContractDate(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 35 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.DateTime>)stateManager.GetNullableField<System.DateTime>(owner, pcField, owner._cO_ContractDate);
				}
			}
			return owner._cO_ContractDate;
		}
		
		/// <summary>
		/// Writes DateTime? slot 35. The value is passed without any time-zone or range adjustment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cO_ContractDate(Contract owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ContractDate, value);
					return;
				}
			}
			owner._cO_ContractDate = value;
		}
	
		/// <summary>
		/// Slot 36 plus the inherited count, the second DateTime? slot, read with the same loaded
		/// check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_cO_ContractIncipience(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 36 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return (System.Nullable<System.DateTime>)stateManager.GetNullableField<System.DateTime>(owner, pcField, owner._cO_ContractIncipience);
				}
			}
			return owner._cO_ContractIncipience;
		}
		
		/// <summary>
		/// Writes slot 36. Null clears the date on both the state manager path and the direct path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cO_ContractIncipience(Contract owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ContractIncipience, value);
					return;
				}
			}
			owner._cO_ContractIncipience = value;
		}
	
		/// <summary>
		/// String slot 37 plus the inherited count, the highest slot in this file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.String OpenAccessEnhancedGet_cO_ContractPlace(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int pcField = 37 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, pcField))
						return stateManager.GetStringField(owner, pcField, owner._cO_ContractPlace);
				}
			}
			return owner._cO_ContractPlace;
		}
		
		/// <summary>
		/// Writes string slot 37. Attached instances return before the local assignment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cO_ContractPlace(Contract owner, System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetStringField(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._cO_ContractPlace, value);
					return;
				}
			}
			// Detached or manager-less instances store _cO_ContractPlace here directly, with no
			// change tracking.
			owner._cO_ContractPlace = value;
		}
#pragma warning restore 1591
		#endregion
	}
}
