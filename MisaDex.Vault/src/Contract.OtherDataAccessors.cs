/*
 * Routes reads and writes of a run of Contract's persistent fields through a Telerik OpenAccess
 * state manager when the object is attached to one, and falls back to the plain backing field
 * otherwise. Every accessor is a static method taking the owning Contract, and each field owns one
 * slot number: OpenAccessEnhancedInheritedFieldCount plus a fixed offset, running 150 through 168
 * in file order with no number shared. Getters consult the state manager only when
 * OpenAccessEnhancedFlags is above zero and the field is not yet loaded. Setters consult it
 * whenever the flags are non-zero. OpenAccessEnhancedFlags and OpenAccessEnhancedStateManager are
 * the shared per-object state that decides which path a call takes.
 */
namespace MisaDex.Vault
{
	using System;
	using System.ComponentModel;
	
	public partial class Contract
	{
		#region Complex field setters/getters
		/// <summary>
		/// Returns the string held in slot offset 150. The state manager is asked for the value
		/// only when three things hold: the owner's flags are positive, a state manager is present,
		/// and that manager reports the slot as not loaded. In every other case the backing field
		/// is returned unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_oD_ElmeliaContractualRelation(Contract owner)
		{
			// The test is strictly greater than zero. Zero or negative flags skip the state
			// manager entirely, so a Contract with no flags set reads like a plain object.
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				// The property is read once into a local, so the null test and the calls after it
				// all use the same state manager instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					// Once the state manager reports the slot as loaded, the backing field is
					// trusted and no further call is made. Only an unloaded slot is handed over.
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 150))
					{
						// The slot is the inherited field count plus this field's own offset; for
						// example, with 12 inherited fields it is 162. The current backing value
						// goes along with the slot, and whatever string comes back is what the
						// caller receives. The backing field is not updated here.
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 150, owner._oD_ElmeliaContractualRelation);
					}
				}
			}
			// Reached when the flags are zero or negative, when there is no state manager, or when
			// the slot is already loaded.
			return owner._oD_ElmeliaContractualRelation;
		}
		/// <summary>
		/// Writes slot offset 150. This tests flags != 0 rather than &gt; 0, so negative flags
		/// still send the write through the state manager, while the matching getter reads the
		/// backing field directly in that case.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaContractualRelation(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					// The state manager receives both the old backing value and the new value. The
					// return that follows means this path never assigns the backing field itself;
					// storing the value is left entirely to the manager.
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 150, owner._oD_ElmeliaContractualRelation, value);
					return;
				}
			}
			// Direct assignment is used only when the flags are zero or no state manager is
			// attached.
			owner._oD_ElmeliaContractualRelation = value;
		}

		/// <summary>
		/// Reads the UInt32 in slot offset 151, using the generic GetField&lt;UInt32&gt; instead of
		/// the string-specific call. It follows the same positive-flags, non-null-manager,
		/// not-loaded gate as the string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_ElmeliaFloorMeters(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 151))
					{
						// The current backing value is passed along with the slot. The result
						// comes from the state manager, not from the field.
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 151, owner._oD_ElmeliaFloorMeters);
					}
				}
			}
			return owner._oD_ElmeliaFloorMeters;
		}
		/// <summary>
		/// Writes slot offset 151 through SetField&lt;UInt32&gt; when the flags are non-zero and a
		/// manager exists, and assigns the field directly otherwise. Because the type is unsigned,
		/// negative values cannot reach it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaFloorMeters(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					// Returning right after the call keeps the backing field from being assigned
					// twice on the managed path.
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 151, owner._oD_ElmeliaFloorMeters, value);
					return;
				}
			}
			owner._oD_ElmeliaFloorMeters = value;
		}

		/// <summary>
		/// Reads slot offset 152 as a UInt32, following the same flag, null and loaded checks as
		/// the other numeric getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_ElmeliaGroundFloorMeters(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 152))
					{
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 152, owner._oD_ElmeliaGroundFloorMeters);
					}
				}
			}
			return owner._oD_ElmeliaGroundFloorMeters;
		}
		/// <summary>
		/// Writes slot offset 152. This must use the same number as the getter above, or reads and
		/// writes would address different slots.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaGroundFloorMeters(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 152, owner._oD_ElmeliaGroundFloorMeters, value);
					return;
				}
			}
			owner._oD_ElmeliaGroundFloorMeters = value;
		}

		/// <summary>
		/// Reads slot offset 153 as a UInt32. The field defaults to 0 until something assigns it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_ElmeliaHouseUnitNumber(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 153))
					{
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 153, owner._oD_ElmeliaHouseUnitNumber);
					}
				}
			}
			return owner._oD_ElmeliaHouseUnitNumber;
		}
		/// <summary>
		/// Writes slot offset 153. A non-zero flag value with a null state manager still ends in
		/// the direct assignment below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaHouseUnitNumber(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 153, owner._oD_ElmeliaHouseUnitNumber, value);
					return;
				}
			}
			owner._oD_ElmeliaHouseUnitNumber = value;
		}

		/// <summary>
		/// Reads the string in slot offset 154 through GetStringField. A null backing value is
		/// passed through to the manager as it stands.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_oD_ElmeliaReconstruction(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 154))
					{
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 154, owner._oD_ElmeliaReconstruction);
					}
				}
			}
			return owner._oD_ElmeliaReconstruction;
		}
		/// <summary>
		/// Writes slot offset 154 through SetStringField. Null is accepted as a value and is
		/// forwarded or assigned like any other string.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaReconstruction(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 154, owner._oD_ElmeliaReconstruction, value);
					return;
				}
			}
			owner._oD_ElmeliaReconstruction = value;
		}

		/// <summary>
		/// Reads slot offset 155 as a UInt32, following the same flag, null and loaded checks as
		/// the other numeric getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_ElmeliaTotalMeters(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 155))
					{
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 155, owner._oD_ElmeliaTotalMeters);
					}
				}
			}
			return owner._oD_ElmeliaTotalMeters;
		}
		/// <summary>
		/// Writes slot offset 155. No range check is made, so any UInt32 from 0 to 4294967295 is
		/// accepted.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_ElmeliaTotalMeters(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 155, owner._oD_ElmeliaTotalMeters, value);
					return;
				}
			}
			owner._oD_ElmeliaTotalMeters = value;
		}

		/// <summary>
		/// Reads slot offset 156 as a UInt32. Nothing here limits the value to 100 or below; any
		/// UInt32 is returned as stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_CPPCommercialAreaPercent(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 156))
					{
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 156, owner._oD_CPPCommercialAreaPercent);
					}
				}
			}
			return owner._oD_CPPCommercialAreaPercent;
		}
		/// <summary>
		/// Writes slot offset 156. Values such as 250 are stored without complaint, because no
		/// bound is applied on either path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_CPPCommercialAreaPercent(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 156, owner._oD_CPPCommercialAreaPercent, value);
					return;
				}
			}
			owner._oD_CPPCommercialAreaPercent = value;
		}

		/// <summary>
		/// Reads the string in slot offset 157, following the same gated path to GetStringField as
		/// the other string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_oD_CPPContractualRelation(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 157))
					{
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 157, owner._oD_CPPContractualRelation);
					}
				}
			}
			return owner._oD_CPPContractualRelation;
		}
		/// <summary>
		/// Writes slot offset 157, through the state manager when one is attached and the flags are
		/// non-zero, and directly otherwise.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_CPPContractualRelation(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 157, owner._oD_CPPContractualRelation, value);
					return;
				}
			}
			owner._oD_CPPContractualRelation = value;
		}

		/// <summary>
		/// Reads the string in slot offset 158, following the same gated path as the other string
		/// getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_oD_CPPReconstruction(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 158))
					{
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 158, owner._oD_CPPReconstruction);
					}
				}
			}
			return owner._oD_CPPReconstruction;
		}
		/// <summary>
		/// Writes slot offset 158 through SetStringField, passing both the old value and the new
		/// one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_CPPReconstruction(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 158, owner._oD_CPPReconstruction, value);
					return;
				}
			}
			owner._oD_CPPReconstruction = value;
		}

		/// <summary>
		/// Reads slot offset 159 as a UInt32, following the same pattern as the other numeric
		/// getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static UInt32 OpenAccessEnhancedGet_oD_CPPTotalAreaMeters(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 159))
					{
						return localSM.GetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 159, owner._oD_CPPTotalAreaMeters);
					}
				}
			}
			return owner._oD_CPPTotalAreaMeters;
		}
		/// <summary>
		/// Writes slot offset 159. On the managed path the old backing value is handed over for the
		/// manager to compare or record.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_CPPTotalAreaMeters(Contract owner, UInt32 value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetField<System.UInt32>(owner, OpenAccessEnhancedInheritedFieldCount + 159, owner._oD_CPPTotalAreaMeters, value);
					return;
				}
			}
			owner._oD_CPPTotalAreaMeters = value;
		}

		/// <summary>
		/// Reads the Nullable&lt;bool&gt; in slot offset 160 through
		/// GetNullableField&lt;Boolean&gt;. Null, true and false are three distinct results, so
		/// callers cannot treat null as false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_oD_DALNEVIOHasOtherOwner(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 160))
					{
						// The nullable variant carries the HasValue state as well, so a stored
						// null comes back as null rather than as default(bool).
						return localSM.GetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 160, owner._oD_DALNEVIOHasOtherOwner);
					}
				}
			}
			return owner._oD_DALNEVIOHasOtherOwner;
		}
		/// <summary>
		/// Writes slot offset 160 through SetNullableField&lt;Boolean&gt;. Passing null is a valid
		/// write that clears the value; it does not skip the write.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOHasOtherOwner(Contract owner, Nullable<bool> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 160, owner._oD_DALNEVIOHasOtherOwner, value);
					return;
				}
			}
			owner._oD_DALNEVIOHasOtherOwner = value;
		}

		/// <summary>
		/// Reads slot offset 161 as Nullable&lt;bool&gt;, with the same three-state result as the
		/// slot 160 getter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_oD_DALNEVIOHasRequisition(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 161))
					{
						return localSM.GetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 161, owner._oD_DALNEVIOHasRequisition);
					}
				}
			}
			return owner._oD_DALNEVIOHasRequisition;
		}
		/// <summary>
		/// Writes slot offset 161. Null, true and false are each stored as given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOHasRequisition(Contract owner, Nullable<bool> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 161, owner._oD_DALNEVIOHasRequisition, value);
					return;
				}
			}
			owner._oD_DALNEVIOHasRequisition = value;
		}

		/// <summary>
		/// Reads slot offset 162 as Nullable&lt;bool&gt; through the same gated path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_oD_DALNEVIOIsInsolvent(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 162))
					{
						return localSM.GetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 162, owner._oD_DALNEVIOIsInsolvent);
					}
				}
			}
			return owner._oD_DALNEVIOIsInsolvent;
		}
		/// <summary>
		/// Writes slot offset 162 through SetNullableField&lt;Boolean&gt;, or assigns the field
		/// directly when the flags are zero or no state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOIsInsolvent(Contract owner, Nullable<bool> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 162, owner._oD_DALNEVIOIsInsolvent, value);
					return;
				}
			}
			owner._oD_DALNEVIOIsInsolvent = value;
		}

		/// <summary>
		/// Reads slot offset 163 as Nullable&lt;bool&gt;. A never-assigned field reads as null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_oD_DALNEVIOIsOwned(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 163))
					{
						return localSM.GetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 163, owner._oD_DALNEVIOIsOwned);
					}
				}
			}
			return owner._oD_DALNEVIOIsOwned;
		}
		/// <summary>
		/// Writes slot offset 163, passing the old and new nullable values to the state manager
		/// when it is used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOIsOwned(Contract owner, Nullable<bool> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 163, owner._oD_DALNEVIOIsOwned, value);
					return;
				}
			}
			owner._oD_DALNEVIOIsOwned = value;
		}

		/// <summary>
		/// Reads slot offset 164 as Nullable&lt;bool&gt;. Although the member name reads like a
		/// plural, the type is a single three-state flag.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGet_oD_DALNEVIOOtherContractualRelations(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 164))
					{
						return localSM.GetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 164, owner._oD_DALNEVIOOtherContractualRelations);
					}
				}
			}
			return owner._oD_DALNEVIOOtherContractualRelations;
		}
		/// <summary>
		/// Writes slot offset 164, following the same nullable setter pattern as slots 160 to 163.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOOtherContractualRelations(Contract owner, Nullable<bool> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetNullableField<System.Boolean>(owner, OpenAccessEnhancedInheritedFieldCount + 164, owner._oD_DALNEVIOOtherContractualRelations, value);
					return;
				}
			}
			owner._oD_DALNEVIOOtherContractualRelations = value;
		}

		/// <summary>
		/// Reads the string in slot offset 165 through GetStringField, under the same
		/// positive-flags gate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_oD_DALNEVIOOtherReason(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 165))
					{
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 165, owner._oD_DALNEVIOOtherReason);
					}
				}
			}
			return owner._oD_DALNEVIOOtherReason;
		}
		/// <summary>
		/// Writes slot offset 165 with no check on length or content.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_oD_DALNEVIOOtherReason(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 165, owner._oD_DALNEVIOOtherReason, value);
					return;
				}
			}
			owner._oD_DALNEVIOOtherReason = value;
		}

		/// <summary>
		/// Reads the string in slot offset 166 through the gated GetStringField path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_pH_City(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 166))
					{
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 166, owner._pH_City);
					}
				}
			}
			return owner._pH_City;
		}
		/// <summary>
		/// Writes slot offset 166 through SetStringField, or directly when the flags are zero or no
		/// state manager is attached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pH_City(Contract owner, String value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					localSM.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 166, owner._pH_City, value);
					return;
				}
			}
			owner._pH_City = value;
		}

		/// <summary>
		/// Reads slot offset 167 as Nullable&lt;DateTime&gt; through
		/// GetNullableField&lt;DateTime&gt;. A null result means no date is set, which is distinct
		/// from DateTime.MinValue.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<System.DateTime> OpenAccessEnhancedGet_pH_DateOfBirth(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 167))
					{
						// The DateTime, including its Kind, is whatever the state manager returns.
						// Nothing here converts or normalises it.
						return localSM.GetNullableField<System.DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 167, owner._pH_DateOfBirth);
					}
				}
			}
			return owner._pH_DateOfBirth;
		}
		/// <summary>
		/// Writes slot offset 167. Null clears the date, and any DateTime value is accepted without
		/// range checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pH_DateOfBirth(Contract owner, Nullable<System.DateTime> value)
		{
			if ((owner.OpenAccessEnhancedFlags != 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					// Old and new nullable dates are both handed over. The early return leaves the
					// backing field untouched on this path.
					localSM.SetNullableField<System.DateTime>(owner, OpenAccessEnhancedInheritedFieldCount + 167, owner._pH_DateOfBirth, value);
					return;
				}
			}
			owner._pH_DateOfBirth = value;
		}

		/// <summary>
		/// Reads the string in slot offset 168, the highest slot used here, through the same gated
		/// GetStringField path as the other string getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static String OpenAccessEnhancedGet_pH_Degree(Contract owner)
		{
			if ((owner.OpenAccessEnhancedFlags > 0))
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
				if ((localSM != null))
				{
					if (!localSM.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 168))
					{
						// As with the other getters, the backing field is not refreshed from the
						// returned value. Repeated reads while the slot is unloaded go back to the
						// state manager each time.
						return localSM.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 168, owner._pH_Degree);
					}
				}
			}
			return owner._pH_Degree;
		}
		#endregion
	}
}
