/*
 * Reads and writes eighteen nullable decimal fields of Contract through pairs of static accessors.
 * Each accessor goes through the object's OpenAccess state manager when one is attached and the
 * flags allow it, and otherwise uses the plain backing field. Every field is identified by a fixed
 * local index from 75 to 92 added to OpenAccessEnhancedInheritedFieldCount, so a getter and a
 * setter for the same field must use the same number. Getters call the state manager only for
 * fields it reports as not yet loaded. Setters hand it both the old and the new value and then
 * skip their own assignment.
 */
namespace MisaDex.Vault {
	
	
	public partial class Contract : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable  {

		#region Methods

        /// <summary>
        /// Returns _h_CPPCameras, fetched through the state manager when needed. Because the method
        /// is static and takes the owner as an argument, a null owner throws NullReferenceException
        /// on the first member access rather than returning null. A null result means the stored
        /// decimal? itself is null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPCameras(Contract owner) {
            // Flags of zero or below skip the state manager, and the backing field is returned as
            // is. The setter tests != 0 instead, so a negative flags value is handled differently
            // on the two paths.
            if (owner.OpenAccessEnhancedFlags > 0) {
                // The state manager is read once into a local, so the null check and both later
                // calls use the same instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // The state manager numbers fields across the whole class hierarchy, so local
                    // index 75 is shifted by the count of fields inherited from base types: with
                    // an inherited count of 0 the id is 75, and with 3 it is 78.
                    int fieldId = 75 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded field goes to GetNullableField, which receives the current
                    // backing value along with the id. Once the field is loaded, the backing field
                    // is returned with no further call.
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPCameras);
                }
            }
            // Reached when there is no state manager, when the flags are not positive, or when the
            // field is already loaded.
            return owner._h_CPPCameras;
        }

        /// <summary>
        /// Stores value into _h_CPPCameras, either by passing it to the state manager or by writing
        /// the field directly. Passing null clears the amount, since the field is decimal?.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPCameras(Contract owner, decimal? value) {
            // Any nonzero flags value, negative included, sends the write toward the state manager
            // if one exists.
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // The old field value and the new one go to SetNullableField under the same
                    // id, 75 plus the inherited count, that the getter uses. If the two numbers
                    // ever differed, reads and writes would be tracked under different slots.
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 75 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPCameras, value);
                    // Returning here means this method never assigns the backing field itself when
                    // a state manager is present.
                    return;
                }
            }
            // With zero flags or no state manager, the value goes straight into the field and
            // nothing records the change.
            owner._h_CPPCameras = value;
        }

        /// <summary>
        /// Reads _h_CPPCommercial the same way as the _h_CPPCameras getter, under local index 76,
        /// so an inherited count of 2 gives id 78.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPCommercial(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 76 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPCommercial);
                }
            }
            return owner._h_CPPCommercial;
        }

        /// <summary>
        /// Writes _h_CPPCommercial. Its index 76 must match the getter above, and a null value is
        /// accepted as a clear.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPCommercial(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 76 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPCommercial, value);
                    return;
                }
            }
            owner._h_CPPCommercial = value;
        }

        /// <summary>
        /// Reads _h_CPPElectonics at local index 77. Flags of zero or less, or a missing state
        /// manager, return the backing field unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPElectonics(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 77 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPElectonics);
                }
            }
            return owner._h_CPPElectonics;
        }

        /// <summary>
        /// Writes _h_CPPElectonics through SetNullableField at index 77 when the flags are nonzero
        /// and a state manager exists, and otherwise assigns the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPElectonics(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 77 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPElectonics, value);
                    return;
                }
            }
            owner._h_CPPElectonics = value;
        }

        /// <summary>
        /// Reads _h_CPPGainfulActivity at local index 78. With an inherited count of 4 the state
        /// manager sees id 82.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPGainfulActivity(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 78 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPGainfulActivity);
                }
            }
            return owner._h_CPPGainfulActivity;
        }

        /// <summary>
        /// Writes _h_CPPGainfulActivity under index 78, passing the previous value so the state
        /// manager receives both sides of the change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPGainfulActivity(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 78 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPGainfulActivity, value);
                    return;
                }
            }
            owner._h_CPPGainfulActivity = value;
        }

        /// <summary>
        /// Reads _h_CPPHistoricalArtifacts at local index 79. A loaded field short-circuits to the
        /// backing value without calling GetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPHistoricalArtifacts(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 79 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPHistoricalArtifacts);
                }
            }
            return owner._h_CPPHistoricalArtifacts;
        }

        /// <summary>
        /// Writes _h_CPPHistoricalArtifacts at index 79. The early return keeps the direct
        /// assignment from running after the state manager has been handed the write.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPHistoricalArtifacts(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 79 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPHistoricalArtifacts, value);
                    return;
                }
            }
            owner._h_CPPHistoricalArtifacts = value;
        }

        /// <summary>
        /// Reads _h_CPPLeathers at local index 80. An inherited count of 10 shifts it to id 90.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPLeathers(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 80 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPLeathers);
                }
            }
            return owner._h_CPPLeathers;
        }

        /// <summary>
        /// Writes _h_CPPLeathers at index 80. Renumbering this field means changing this call and
        /// the getter's fieldId together.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPLeathers(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 80 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPLeathers, value);
                    return;
                }
            }
            owner._h_CPPLeathers = value;
        }

        /// <summary>
        /// Reads _h_CPPMoney at local index 81. A null return can come either from the backing
        /// field or from GetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPMoney(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 81 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPMoney);
                }
            }
            return owner._h_CPPMoney;
        }

        /// <summary>
        /// Writes _h_CPPMoney at index 81, or assigns the field directly when the flags are zero or
        /// no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPMoney(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 81 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPMoney, value);
                    return;
                }
            }
            owner._h_CPPMoney = value;
        }

        /// <summary>
        /// Reads _h_CPPOvervoltage at local index 82. With an inherited count of 0, 82 is also the
        /// id the state manager sees.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPOvervoltage(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 82 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPOvervoltage);
                }
            }
            return owner._h_CPPOvervoltage;
        }

        /// <summary>
        /// Writes _h_CPPOvervoltage at index 82, after the same nonzero-flags and state-manager
        /// checks that every setter here makes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPOvervoltage(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 82 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPOvervoltage, value);
                    return;
                }
            }
            owner._h_CPPOvervoltage = value;
        }

        /// <summary>
        /// Reads _h_CPPPersonal at local index 83. When the field is not loaded, the backing value
        /// is also passed into GetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPPersonal(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 83 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPPersonal);
                }
            }
            return owner._h_CPPPersonal;
        }

        /// <summary>
        /// Writes _h_CPPPersonal at index 83. The value may be null, which stores no amount rather
        /// than zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPPersonal(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 83 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPPersonal, value);
                    return;
                }
            }
            owner._h_CPPPersonal = value;
        }

        /// <summary>
        /// Reads _h_CPPPets at local index 84. An inherited count of 6 yields id 90.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPPets(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 84 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPPets);
                }
            }
            return owner._h_CPPPets;
        }

        /// <summary>
        /// Writes _h_CPPPets at index 84. When the state manager handles the write, this method
        /// never touches _h_CPPPets itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPPets(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 84 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPPets, value);
                    return;
                }
            }
            owner._h_CPPPets = value;
        }

        /// <summary>
        /// Reads _h_CPPPrams at local index 85, the second-to-last of the twelve _h_CPP fields
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPPrams(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 85 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPPrams);
                }
            }
            return owner._h_CPPPrams;
        }

        /// <summary>
        /// Writes _h_CPPPrams at index 85, using the same index arithmetic as its getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPPrams(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 85 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPPrams, value);
                    return;
                }
            }
            owner._h_CPPPrams = value;
        }

        /// <summary>
        /// Reads _h_CPPValuables at local index 86, the last of the _h_CPP fields. With an
        /// inherited count of 1 the id is 87.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_CPPValuables(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    int fieldId = 86 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_CPPValuables);
                }
            }
            return owner._h_CPPValuables;
        }

        /// <summary>
        /// Writes _h_CPPValuables at index 86. Like the other setters, it compares the flags with
        /// != 0 rather than &gt; 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_CPPValuables(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 86 + OpenAccessEnhancedInheritedFieldCount, owner._h_CPPValuables, value);
                    return;
                }
            }
            owner._h_CPPValuables = value;
        }

        /// <summary>
        /// The _h_DALNEVIO accessors follow the same pattern, with numbering continuing from 87
        /// directly after _h_CPPValuables at 86, with no gap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOBikes(Contract owner) {
            // As in the _h_CPP getters, only a positive flags value leads to the state manager.
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 87 belongs to _h_DALNEVIOBikes. Moved into the example above, an inherited
                    // count of 5 gives 92.
                    int fieldId = 87 + OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded _h_DALNEVIOBikes is fetched through GetNullableField, with its
                    // current value as the third argument.
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOBikes);
                }
            }
            return owner._h_DALNEVIOBikes;
        }

        /// <summary>
        /// Writes _h_DALNEVIOBikes at index 87, the same index its getter uses, so the state
        /// manager tracks reads and writes of this field under one id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOBikes(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 87 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOBikes, value);
                    return;
                }
            }
            owner._h_DALNEVIOBikes = value;
        }

        /// <summary>
        /// Reads _h_DALNEVIOBuildingComponents. Zero or negative flags and a missing state manager
        /// both end at the direct return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOBuildingComponents(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 88 belongs to _h_DALNEVIOBuildingComponents.
                    int fieldId = 88 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOBuildingComponents);
                }
            }
            return owner._h_DALNEVIOBuildingComponents;
        }

        /// <summary>
        /// Writes _h_DALNEVIOBuildingComponents at index 88, handing the old and new values to
        /// SetNullableField when a state manager is present.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOBuildingComponents(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 88 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOBuildingComponents, value);
                    return;
                }
            }
            owner._h_DALNEVIOBuildingComponents = value;
        }

        /// <summary>
        /// Reads _h_DALNEVIOCameras. With an inherited count of 2 the state manager sees id 91.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOCameras(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 89 belongs to _h_DALNEVIOCameras, which is distinct from _h_CPPCameras at
                    // 75.
                    int fieldId = 89 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOCameras);
                }
            }
            return owner._h_DALNEVIOCameras;
        }

        /// <summary>
        /// Writes _h_DALNEVIOCameras at index 89. A write here never changes _h_CPPCameras, which
        /// has its own backing field and index.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOCameras(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 89 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOCameras, value);
                    return;
                }
            }
            owner._h_DALNEVIOCameras = value;
        }

        /// <summary>
        /// Reads _h_DALNEVIOCommercial. Once the state manager reports the field as loaded, the
        /// backing field is returned without another lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOCommercial(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 90 belongs to _h_DALNEVIOCommercial, which is distinct from
                    // _h_CPPCommercial at 76.
                    int fieldId = 90 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOCommercial);
                }
            }
            return owner._h_DALNEVIOCommercial;
        }

        /// <summary>
        /// Writes _h_DALNEVIOCommercial at index 90, falling back to a plain assignment when the
        /// flags are zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOCommercial(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 90 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOCommercial, value);
                    return;
                }
            }
            owner._h_DALNEVIOCommercial = value;
        }

        /// <summary>
        /// Reads _h_DALNEVIOElectonics under index 91, returning the field directly when no state
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOElectonics(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 91 belongs to _h_DALNEVIOElectonics, which is distinct from
                    // _h_CPPElectonics at 77.
                    int fieldId = 91 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOElectonics);
                }
            }
            return owner._h_DALNEVIOElectonics;
        }

        /// <summary>
        /// Writes _h_DALNEVIOElectonics at index 91. The early return after SetNullableField keeps
        /// the direct assignment below from also running.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOElectonics(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 91 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOElectonics, value);
                    return;
                }
            }
            owner._h_DALNEVIOElectonics = value;
        }

        /// <summary>
        /// Reads _h_DALNEVIOGainfulActivity. With an inherited count of 3 its id is 95.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_h_DALNEVIOGainfulActivity(Contract owner) {
            if (owner.OpenAccessEnhancedFlags > 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    // Index 92 is the highest index used here, for _h_DALNEVIOGainfulActivity.
                    int fieldId = 92 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId))
                        return sm.GetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldId, owner._h_DALNEVIOGainfulActivity);
                }
            }
            return owner._h_DALNEVIOGainfulActivity;
        }

        /// <summary>
        /// Writes _h_DALNEVIOGainfulActivity at index 92. As with every setter here, a null owner
        /// throws before any flag check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_h_DALNEVIOGainfulActivity(Contract owner, decimal? value) {
            if (owner.OpenAccessEnhancedFlags != 0) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null) {
                    sm.SetNullableField<decimal>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 92 + OpenAccessEnhancedInheritedFieldCount, owner._h_DALNEVIOGainfulActivity, value);
                    return;
                }
            }
            owner._h_DALNEVIOGainfulActivity = value;
        }

		#endregion

	}
}
