/*
 * Holds one persistent record keyed by a Maturity enum value, with a float coefficient and four
 * optional decimal minimums, and connects it to the Telerik OpenAccess runtime. Each public
 * property forwards to a static accessor. That accessor either reads or writes the private field
 * directly or goes through the attached StateManager, depending on whether a manager is attached
 * and on OpenAccessEnhancedFlags. The static constructor registers the six private fields with
 * PersistentClassesRegistry in slot order 0 to 5. The same slot numbers are hard-coded in every
 * accessor, in the Replace and Provide switches and in the registry array, so they must all change
 * together. When the runtime creates an instance, it attaches a state manager first, then loads
 * the flags, then copies the key from an ObjectId.
 */
using System;
using System.Reflection;

namespace MisaDex.LocalData
{
    #region SMCODEGEN

    public partial class CPP_Cf_Maturity : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
    #endregion ; end SMCODEGEN

          
        
        /// <summary>
        /// Primary key and the single value placed in the ObjectId key array and restored from it;
        /// managed as slot 1 and exchanged with the state manager as an int rather than as the
        /// enum.
        /// </summary>
        private MisaDex.Infrastructure.Constants.Maturity _id;
        /// <summary>
        /// Reads never consult the state manager or the flags, while writes go through the manager
        /// whenever one is attached, whatever the flags hold.
        /// </summary>
        public virtual MisaDex.Infrastructure.Constants.Maturity Id
        {
        	get
        	{
				return OpenAccessEnhancedGet_id(this);
        	}
        	set
        	{
				OpenAccessEnhancedSet_id(this, value);
        	}
        }

        /// <summary>
        /// Slot 0. Not nullable, so a never-set coefficient reads as 0.0f rather than null.
        /// </summary>
        private float _coefficient;
        /// <summary>
        /// Both accessors forward to static helpers that test OpenAccessEnhancedFlags and the state
        /// manager before touching _coefficient.
        /// </summary>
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

        /// <summary>
        /// Slot 3; null means no value is stored, as distinct from zero, and it reaches the state
        /// manager through the nullable field calls.
        /// </summary>
        private decimal? _minimumBuilding;
        public virtual decimal? MinimumBuilding
        {
        	get
        	{
				return OpenAccessEnhancedGet_minimumBuilding(this);
        	}
        	set
        	{
				OpenAccessEnhancedSet_minimumBuilding(this, value);
        	}
        }

        /// <summary>
        /// Slot 4; nullable like the other minimums, so null and 0 are different stored values.
        /// </summary>
        private decimal? _minimumHome;
        public virtual decimal? MinimumHome
        {
        	get
        	{
				return OpenAccessEnhancedGet_minimumHome(this);
        	}
        	set
        	{
				OpenAccessEnhancedSet_minimumHome(this, value);
        	}
        }

        /// <summary>
        /// Slot 5; routed through GetNullableField and SetNullableField like the other decimal
        /// minimums.
        /// </summary>
        private decimal? _minimumLiability;
        public virtual decimal? MinimumLiability
        {
        	get
        	{
				return OpenAccessEnhancedGet_minimumLiability(this);
        	}
        	set
        	{
				OpenAccessEnhancedSet_minimumLiability(this, value);
        	}
        }

        /// <summary>
        /// Slot 2, even though it is declared last among the properties.
        /// </summary>
        private decimal? _minimumApartment;
        public virtual decimal? MinimumApartment
        {
        	get
        	{
				return OpenAccessEnhancedGet_minimumApartment(this);
        	}
        	set
        	{
				OpenAccessEnhancedSet_minimumApartment(this, value);
        	}
        }

    }
    #region SMCODEGEN

    /// Enhanced class CPP_Cf_Maturity. Do not change!
    partial class CPP_Cf_Maturity
    {
        /// <summary>
        /// Offset added to every local slot number. Nothing in this class assigns it, so it keeps
        /// the default 0 and local slot n is also absolute field number n; for example, field
        /// number 3 selects case 3, _minimumBuilding.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Set only through OpenAccessEnhancedReplaceStateManager; null while the object is
        /// detached, in which case the checks below fall back to the plain field or answer false or
        /// null. NonSerialized keeps it out of serialized copies.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Changed only by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when
        /// this is positive, setters whenever it is nonzero, so a negative value sends writes
        /// through the manager but reads straight from the fields; zero skips the manager for every
        /// accessor except the Id setter.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of slots this class declares, set to 6 in the static constructor; it must equal
        /// the registry array length and the number of non-default switch cases.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // The five state queries, OpenAccessEnhancedMakeDirty and the two getters below share
            // one pattern: a detached object answers false, null or does nothing, otherwise the
            // manager decides.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // fieldName is passed through unchanged; with no manager any name, even one that
            // matches no field, yields false.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Without a manager the dirty mark is dropped, so calling this before attachment
            // leaves no trace.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Null here means the object is detached; callers must handle it as well as any null
            // the manager itself returns.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // Detached objects have no identity through this call, even if _id has been set.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_coefficient(CPP_Cf_Maturity owner)
        {
            // Goes to the state manager only when flags are positive, a manager is attached and
            // slot 0 is reported not loaded; the current _coefficient is passed into GetField
            // along with the slot. In every other case the stored field is returned as is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
                	// Absolute field number is local slot 0 plus the inherited offset, 0 + 0 = 0
                	// here.
                	int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return ((float)(stateManager.GetField<float>(owner, fieldNo, owner._coefficient)));
                    }
                }            
            }
            return owner._coefficient;
        }

        //Setter
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_coefficient(CPP_Cf_Maturity owner, float value)
        {
            // Uses != 0, unlike the getter's > 0 test, so negative flags still route this write to
            // the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
					// The manager receives both the old and the new value, and the method returns
					// without assigning _coefficient; only the detached or zero-flag path writes
					// the field here.
					stateManager.SetField<float>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._coefficient, value);
                    return;
                }
            }
            owner._coefficient = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static
        MisaDex.Infrastructure.Constants.Maturity
        OpenAccessEnhancedGet_id(CPP_Cf_Maturity owner)
        {
            // No flag or load check, so Id never triggers a state-manager read; the key is filled
            // by OpenAccessEnhancedCopyKeyFieldsFromObjectId when the runtime creates the instance
            // through OpenAccessEnhancedNewInstance with an id.
            return owner._id;
        }

        //Setter
        
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(CPP_Cf_Maturity owner, MisaDex.Infrastructure.Constants.Maturity value)
        {
               // No flags test: any attached manager receives the write, even with flags at 0.
               global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
               stateManager = owner.OpenAccessEnhancedStateManager;
               
               if (stateManager != null)
               {
					// The enum crosses to the manager as int for slot 1, matching the conversions
					// in OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
					stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner._id, (int)value);
                    return;
               }
               owner._id = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_minimumApartment(CPP_Cf_Maturity owner)
        {
            // Same lazy-read pattern as the coefficient getter, using GetNullableField<decimal> so
            // a null stored value can be handed over and returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
                	// Slot numbers follow the alphabetical order of the field names (_coefficient,
                	// _id, _minimumApartment, _minimumBuilding, _minimumHome, _minimumLiability),
                	// not the order the properties are declared in.
                	int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return ((decimal?)(stateManager.GetNullableField<decimal>(owner, fieldNo, owner._minimumApartment)));
                    }
                }            
            }
            return owner._minimumApartment;
        }

        //Setter
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_minimumApartment(CPP_Cf_Maturity owner, decimal? value)
        {
            // Same write routing as the coefficient setter; a null value is passed through
            // unchanged.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
					// Returns without assigning _minimumApartment when a manager takes the write.
					stateManager.SetNullableField<decimal>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._minimumApartment, value);
                    return;
                }
            }
            owner._minimumApartment = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_minimumBuilding(CPP_Cf_Maturity owner)
        {
            // Lazy-read pattern for slot 3, identical apart from the field and slot number.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
                	int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return ((decimal?)(stateManager.GetNullableField<decimal>(owner, fieldNo, owner._minimumBuilding)));
                    }
                }            
            }
            return owner._minimumBuilding;
        }

        //Setter
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_minimumBuilding(CPP_Cf_Maturity owner, decimal? value)
        {
            // Nonzero flags plus an attached manager send the write to SetNullableField for slot
            // 3; otherwise the field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
					stateManager.SetNullableField<decimal>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._minimumBuilding, value);
                    return;
                }
            }
            owner._minimumBuilding = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_minimumHome(CPP_Cf_Maturity owner)
        {
            // Lazy-read pattern for slot 4.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
                	int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return ((decimal?)(stateManager.GetNullableField<decimal>(owner, fieldNo, owner._minimumHome)));
                    }
                }            
            }
            return owner._minimumHome;
        }

        //Setter
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_minimumHome(CPP_Cf_Maturity owner, decimal? value)
        {
            // Write routing for slot 4, same rules as the other nullable setters.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
					stateManager.SetNullableField<decimal>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._minimumHome, value);
                    return;
                }
            }
            owner._minimumHome = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGet_minimumLiability(CPP_Cf_Maturity owner)
        {
            // Lazy-read pattern for slot 5, the highest slot; a new field would need slot 6 and a
            // larger OpenAccessEnhancedSlotCount.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
                	int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return ((decimal?)(stateManager.GetNullableField<decimal>(owner, fieldNo, owner._minimumLiability)));
                    }
                }            
            }
            return owner._minimumLiability;
        }

        //Setter
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_minimumLiability(CPP_Cf_Maturity owner, decimal? value)
        {
            // Write routing for slot 5.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                stateManager = owner.OpenAccessEnhancedStateManager;
                
                if (stateManager != null)
                {
					stateManager.SetNullableField<decimal>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._minimumLiability, value);
                    return;
                }
            }
            owner._minimumLiability = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // An attached manager decides its successor: whatever ReplacingStateManager returns is
            // stored, which need not be the argument. Only a detached object takes the argument
            // directly.
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Loads the manager's value for one absolute field number into the matching private
            // field, subtracting the offset to get the local slot. Anything outside 0 to 5 after
            // the subtraction throws MemberAccessException, and the message always reads slot=-1
            // whatever number was passed.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                // Requires an attached manager, since it is dereferenced here without a null
                // check.
                this._coefficient = (float)(this.OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber));
                break;
            case 1:
                // The manager returns an int that is cast to Maturity; a C# enum cast accepts any
                // int, including one that matches no named member.
                this._id = (MisaDex.Infrastructure.Constants.Maturity)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber));
                break;
            case 2:
                // Nullable fields use the ReplacingNullableField variant, so the manager can set
                // them back to null.
                this._minimumApartment = (decimal?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber));
                break;
            case 3:
                this._minimumBuilding = (decimal?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber));
                break;
            case 4:
                this._minimumHome = (decimal?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber));
                break;
            case 5:
                this._minimumLiability = (decimal?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber));
                break;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");    
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField: pushes the current private field for one
            // absolute field number to the manager, with the same slot mapping, the same int
            // conversion for _id and the same exception for unknown slots.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                this.OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, this._coefficient);
                break;
            case 1:
                // _id is provided as int, the same representation the Id setter uses with
                // SetField<int>.
                this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._id);
                break;
            case 2:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._minimumApartment);
                break;
            case 3:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._minimumBuilding);
                break;
            case 4:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._minimumHome);
                break;
            case 5:
                this.OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, this._minimumLiability);
                break;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");    
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // No-op when detached.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Flags keep their previous value when no manager is attached; a fresh instance keeps
            // 0, so the flag-checked accessors use the plain fields.
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Applies numbers in array order. An invalid number throws after earlier ones have
            // been applied, and a null array throws NullReferenceException at Length.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);                
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same ordering and partial-progress behaviour as OpenAccessEnhancedReplaceFields.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to RegisterType; the object it returns has no manager and zero flags.
            return new CPP_Cf_Maturity();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CPP_Cf_Maturity()
        {
            // Runs once, before the type is first used, and registers the class with
            // PersistentClassesRegistry.
            OpenAccessEnhancedSlotCount = 6;
            // The array index equals the local slot number, so reordering entries without changing
            // the accessors and switches would attach the wrong field to a slot. Backing fields
            // are looked up by name through reflection, and renaming one makes GetField return
            // null for that entry.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] arr = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            arr[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_coefficient", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Coefficient");
            // The _id entry carries a different flag pattern from the other five entries, and _id
            // is the only field used as the ObjectId key.
            arr[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            arr[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_minimumApartment", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MinimumApartment");
            arr[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_minimumBuilding", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MinimumBuilding");
            arr[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_minimumHome", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MinimumHome");
            arr[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(CPP_Cf_Maturity).GetField("_minimumLiability", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "MinimumLiability");
            // No persistent base type, which agrees with an inherited field count of 0.
            Type baseType = null;
            // Identity uses the ObjectId class, matching the casts and constructors in the key
            // methods below.
            Type idType = typeof(global::Telerik.OpenAccess.ObjectId);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CPP_Cf_Maturity), idType, arr, baseType, OpenAccessEnhancedCreateInstance);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 6 + 0 = 6 managed fields.
            return OpenAccessEnhancedSlotCount + CPP_Cf_Maturity.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Empty: no key is written into a passed-in id; OpenAccessEnhancedNewObjectIdInstance
        /// builds a fresh ObjectId from _id instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // Throws InvalidCastException if id is some other IObjectId, and a null id fails at
            // the indexer below.
            global::Telerik.OpenAccess.ObjectId oid = ((global::Telerik.OpenAccess.ObjectId)id);
            // Key element 0 is taken as the Maturity value and written straight to the field,
            // bypassing the Id setter and any state manager.
            this._id = (MisaDex.Infrastructure.Constants.Maturity)oid[0];
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Exactly one key element, matching the single index read in
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId.
            object[] keys = new object[1];
            keys[0] = this._id;
            return new global::Telerik.OpenAccess.ObjectId(typeof(CPP_Cf_Maturity), keys);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from its string form; nothing is read from this instance.
            return new global::Telerik.OpenAccess.ObjectId(idString, typeof(CPP_Cf_Maturity));
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Order matters: the manager is attached before ReplaceFlags, which returns early
            // without one, and the key is copied last from the given id. Because _id is assigned
            // directly, the new manager receives no SetField call for the key.
            CPP_Cf_Maturity res = new CPP_Cf_Maturity();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return res;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, but _id keeps the enum's default value of zero.
            CPP_Cf_Maturity res = new CPP_Cf_Maturity();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }

    }
    #endregion ; end SMCODEGEN
}
