using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;

namespace MisaDex.Vault
{
    public partial class Contract
    {
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_b_BuildingDate(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 14 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<System.DateTime>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._b_BuildingDate);
				}
			}
			return owner._b_BuildingDate;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_BuildingDate(Contract owner, System.Nullable<System.DateTime> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<System.DateTime>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._b_BuildingDate, value);
					return;
				}
			}
			owner._b_BuildingDate = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_b_Fencing(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 15 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._b_Fencing);
				}
			}
			return owner._b_Fencing;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Fencing(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._b_Fencing, value);
					return;
				}
			}
			owner._b_Fencing = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_b_Garage(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 16 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._b_Garage);
				}
			}
			return owner._b_Garage;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_Garage(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._b_Garage, value);
					return;
				}
			}
			owner._b_Garage = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_b_GasStorage(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 17 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._b_GasStorage);
				}
			}
			return owner._b_GasStorage;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_GasStorage(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._b_GasStorage, value);
					return;
				}
			}
			owner._b_GasStorage = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_b_IsMainStructureInsured(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 18 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<bool>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._b_IsMainStructureInsured);
				}
			}
			return owner._b_IsMainStructureInsured;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_b_IsMainStructureInsured(Contract owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<bool>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._b_IsMainStructureInsured, value);
					return;
				}
			}
			owner._b_IsMainStructureInsured = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_b_IsOtherStructureInsured(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 19 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<bool>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._b_IsOtherStructureInsured);
				}
			}
			return owner._b_IsOtherStructureInsured;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_BaseSumInsured(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 70 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._h_BaseSumInsured);
				}
			}
			return owner._h_BaseSumInsured;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_BaseSumInsured(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 70 + OpenAccessEnhancedInheritedFieldCount, owner._h_BaseSumInsured, value);
					return;
				}
			}
			owner._h_BaseSumInsured = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Bikes(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 71 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._h_Bikes);
				}
			}
			return owner._h_Bikes;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Bikes(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 71 + OpenAccessEnhancedInheritedFieldCount, owner._h_Bikes, value);
					return;
				}
			}
			owner._h_Bikes = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_BuildingComponents(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 72 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._h_BuildingComponents);
				}
			}
			return owner._h_BuildingComponents;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_BuildingComponents(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 72 + OpenAccessEnhancedInheritedFieldCount, owner._h_BuildingComponents, value);
					return;
				}
			}
			owner._h_BuildingComponents = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Cameras(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 101 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 101 + OpenAccessEnhancedInheritedFieldCount, owner._h_Cameras);
				}
			}
			return owner._h_Cameras;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Cameras(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 101 + OpenAccessEnhancedInheritedFieldCount, owner._h_Cameras, value);
					return;
				}
			}
			owner._h_Cameras = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Commercial(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 102 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 102 + OpenAccessEnhancedInheritedFieldCount, owner._h_Commercial);
				}
			}
			return owner._h_Commercial;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Commercial(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 102 + OpenAccessEnhancedInheritedFieldCount, owner._h_Commercial, value);
					return;
				}
			}
			owner._h_Commercial = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Electonics(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 103 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 103 + OpenAccessEnhancedInheritedFieldCount, owner._h_Electonics);
				}
			}
			return owner._h_Electonics;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Electonics(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 103 + OpenAccessEnhancedInheritedFieldCount, owner._h_Electonics, value);
					return;
				}
			}
			owner._h_Electonics = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_GainfulActivity(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 104 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 104 + OpenAccessEnhancedInheritedFieldCount, owner._h_GainfulActivity);
				}
			}
			return owner._h_GainfulActivity;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_GainfulActivity(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 104 + OpenAccessEnhancedInheritedFieldCount, owner._h_GainfulActivity, value);
					return;
				}
			}
			owner._h_GainfulActivity = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_HistoricalArtifacts(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 105 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 105 + OpenAccessEnhancedInheritedFieldCount, owner._h_HistoricalArtifacts);
				}
			}
			return owner._h_HistoricalArtifacts;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_HistoricalArtifacts(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 105 + OpenAccessEnhancedInheritedFieldCount, owner._h_HistoricalArtifacts, value);
					return;
				}
			}
			owner._h_HistoricalArtifacts = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Leathers(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 106 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 106 + OpenAccessEnhancedInheritedFieldCount, owner._h_Leathers);
				}
			}
			return owner._h_Leathers;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Leathers(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 106 + OpenAccessEnhancedInheritedFieldCount, owner._h_Leathers, value);
					return;
				}
			}
			owner._h_Leathers = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Money(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 107 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 107 + OpenAccessEnhancedInheritedFieldCount, owner._h_Money);
				}
			}
			return owner._h_Money;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Money(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 107 + OpenAccessEnhancedInheritedFieldCount, owner._h_Money, value);
					return;
				}
			}
			owner._h_Money = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Overvoltage(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 108 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 108 + OpenAccessEnhancedInheritedFieldCount, owner._h_Overvoltage);
				}
			}
			return owner._h_Overvoltage;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Overvoltage(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 108 + OpenAccessEnhancedInheritedFieldCount, owner._h_Overvoltage, value);
					return;
				}
			}
			owner._h_Overvoltage = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_PB(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 109 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 109 + OpenAccessEnhancedInheritedFieldCount, owner._h_PB);
				}
			}
			return owner._h_PB;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_PB(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 109 + OpenAccessEnhancedInheritedFieldCount, owner._h_PB, value);
					return;
				}
			}
			owner._h_PB = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Personal(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 110 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 110 + OpenAccessEnhancedInheritedFieldCount, owner._h_Personal);
				}
			}
			return owner._h_Personal;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_h_Personal(Contract owner, System.Nullable<decimal> value)
		{
			if (owner.OpenAccessEnhancedFlags != (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<decimal>(owner, 110 + OpenAccessEnhancedInheritedFieldCount, owner._h_Personal, value);
					return;
				}
			}
			owner._h_Personal = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Nullable<decimal> OpenAccessEnhancedGet_h_Pets(Contract owner)
		{
			if (owner.OpenAccessEnhancedFlags > (short)0)
			{
				StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null && !stateManager.IsLoaded(owner, 111 + OpenAccessEnhancedInheritedFieldCount))
				{
					return stateManager.GetNullableField<decimal>(owner, 111 + OpenAccessEnhancedInheritedFieldCount, owner._h_Pets);
				}
			}
			return owner._h_Pets;
		}
    }
}
