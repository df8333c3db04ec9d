/*
 * Maps a maturity record onto the Telerik OpenAccess persistence runtime. The record has three
 * persisted values: an Id of the Maturity enum, a float Coefficient and an optional decimal
 * Minimum. The public properties forward to static accessor pairs. These either touch the private
 * backing field directly or, once a state manager and flags are attached, route through the
 * StateManager so it can load values on demand and record changes. Each value has a slot number
 * (coefficient 0, id 1, minimum 2, plus the inherited count), and that number must agree across
 * the accessors, the ReplaceField and ProvideField switches and the metadata array registered by
 * the static constructor.
 */
using System;
using System.ComponentModel;

namespace MisaDex.LocalData
{
    public class DALNEVIO_Cf_Maturity : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Sole key field: OpenAccessEnhancedNewObjectIdInstance wraps it as element 0 of the
        /// object id, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it back from there.
        /// The state manager sees it as an int in slot 1.
        /// </summary>
        private MisaDex.Infrastructure.Constants.Maturity _id;

        private float _coefficient;

        /// <summary>
        /// Null means no minimum is stored, so it travels through the nullable variants of the
        /// state manager calls rather than the plain ones.
        /// </summary>
        private System.Nullable<decimal> _minimum;

        /// <summary>
        /// Never assigned in this class, so it stays 0 and the slots here are exactly 0, 1 and 2.
        /// Every slot computation adds it, so a nonzero value would shift all three together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Not serialized, so a deserialized copy has no manager and behaves as detached: the
        /// status queries return false or null, and the accessors use the backing fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags from the manager. Getters go through the
        /// manager only when it is positive, setters whenever it is nonzero. At 0 both use the
        /// backing fields directly, and at -1 a read bypasses the manager while a write does not.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 3 in the static constructor, one per persisted field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Unlike the other two properties, reads of Id never consult the manager, while writes go
        /// through it whenever one is attached, regardless of the flags.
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

        public virtual System.Nullable<decimal> Minimum
        {
            get
            {
                return OpenAccessEnhancedGet_minimum(this);
            }

            set
            {
                OpenAccessEnhancedSet_minimum(this, value);
            }
        }

        #region OpenAccessEnhancedEntityMembers

        public DALNEVIO_Cf_Maturity()
        {
        }

        #endregion

        #region OpenAccessEnhancedSPIMembers

        /// <summary>
        /// Each status query below returns false, or null for the two returning references, when no
        /// state manager is attached. Otherwise it delegates to the manager, passing this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a manager the call returns at once, so marking a detached object dirty has no
        /// effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads slot 0 on demand. The manager supplies the value only when the flags are positive,
        /// a manager is attached and it reports the slot not loaded; the current field value is
        /// passed along with the request. In every other case the backing field is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static float OpenAccessEnhancedGet_coefficient(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (localOpenAccessEnhancedStateManager != null)
                {
                    int localOpenAccessEnhancedFieldNumber = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if (!localOpenAccessEnhancedStateManager.IsLoaded(owner, localOpenAccessEnhancedFieldNumber))
                    {
                        return localOpenAccessEnhancedStateManager.GetField<float>(owner, localOpenAccessEnhancedFieldNumber, owner._coefficient);
                    }
                }
            }

            return owner._coefficient;
        }

        /// <summary>
        /// Passes both the old and the new value to the manager so it can track the change, then
        /// returns; this branch does not write _coefficient itself. Without a manager, or with
        /// flags at 0, the field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_coefficient(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner, float value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (localOpenAccessEnhancedStateManager != null)
                {
                    localOpenAccessEnhancedStateManager.SetField<float>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._coefficient, value);
                    return;
                }
            }

            owner._coefficient = value;
        }

        /// <summary>
        /// The key is filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId when the runtime
        /// creates an instance with an id, and no load check is made here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MisaDex.Infrastructure.Constants.Maturity OpenAccessEnhancedGet_id(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner)
        {
            return owner._id;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner, MisaDex.Infrastructure.Constants.Maturity value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager localOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (localOpenAccessEnhancedStateManager != null)
            {
                // The enum travels as its int value in both the old and new arguments, matching
                // the int used for slot 1 in ReplaceField and ProvideField.
                localOpenAccessEnhancedStateManager.SetField<int>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), ((int)owner._id), ((int)value));
                return;
            }

            owner._id = value;
        }

        /// <summary>
        /// Same on-demand pattern as the coefficient getter, for slot 2, using the nullable variant
        /// so a stored null stays null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_minimum(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (localOpenAccessEnhancedStateManager != null)
                {
                    int localOpenAccessEnhancedFieldNumber = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!localOpenAccessEnhancedStateManager.IsLoaded(owner, localOpenAccessEnhancedFieldNumber))
                    {
                        return localOpenAccessEnhancedStateManager.GetNullableField<decimal>(owner, localOpenAccessEnhancedFieldNumber, owner._minimum);
                    }
                }
            }

            return owner._minimum;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_minimum(MisaDex.LocalData.DALNEVIO_Cf_Maturity owner, System.Nullable<decimal> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localOpenAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
                if (localOpenAccessEnhancedStateManager != null)
                {
                    localOpenAccessEnhancedStateManager.SetNullableField<decimal>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._minimum, value);
                    return;
                }
            }

            owner._minimum = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    _coefficient = OpenAccessEnhancedStateManager.ReplacingField<float>(this, fieldNumber);
                    return;
                case 1:
                    // The manager holds the key as an int, which is cast back to Maturity here.
                    _id = ((MisaDex.Infrastructure.Constants.Maturity)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    return;
                case 2:
                    _minimum = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<float>(this, fieldNumber, _coefficient);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)_id));
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<decimal>(this, fieldNumber, _minimum);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new DALNEVIO_Cf_Maturity();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static DALNEVIO_Cf_Maturity()
        {
            OpenAccessEnhancedSlotCount = 3;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedMetadata = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The array index equals the slot number. Each entry finds its backing field by name
            // through reflection, so renaming a field without updating its string here makes
            // GetField return null.
            OpenAccessEnhancedMetadata[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_Cf_Maturity).GetField("_coefficient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Coefficient");
            // The Id entry differs from the other two in its first two boolean flags; it is the
            // one field copied into and out of object ids.
            OpenAccessEnhancedMetadata[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_Cf_Maturity).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            OpenAccessEnhancedMetadata[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_Cf_Maturity).GetField("_minimum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Minimum");
            System.Type OpenAccessEnhancedType = null;
            System.Type OpenAccessEnhancedOidType = typeof(Telerik.OpenAccess.ObjectId);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_Cf_Maturity),OpenAccessEnhancedOidType, OpenAccessEnhancedMetadata, OpenAccessEnhancedType, OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the inherited count at 0 this returns 3.
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
        }

        /// <summary>
        /// Copy the fields from the passed object id to the corresponding fields of
        /// the current instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException for any IObjectId that is not an ObjectId.
            // Element 0 holds the key, matching the single-element array built by
            // OpenAccessEnhancedNewObjectIdInstance.
            Telerik.OpenAccess.ObjectId oid = ((Telerik.OpenAccess.ObjectId)(id));
            _id = ((MisaDex.Infrastructure.Constants.Maturity)(oid[0]));
        }

        /// <summary>
        /// Create a new instance of the type OID for the current instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The key array holds a boxed copy of _id taken at the time of the call, so changing
            // Id afterwards does not alter an id already made.
            return new Telerik.OpenAccess.ObjectId(typeof(DALNEVIO_Cf_Maturity), new object[] { _id });
        }

        /// <summary>
        /// Create a new instance of the type OID for the current instance using the passed
        /// string representation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.ObjectId(idString, typeof(DALNEVIO_Cf_Maturity));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Order matters: the manager must be attached before ReplaceFlags, which does nothing
            // without one, and the key is copied only after both.
            DALNEVIO_Cf_Maturity newInstance = new DALNEVIO_Cf_Maturity();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            newInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return newInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but with no id, so _id keeps the enum's default value
            // until it is set or replaced.
            DALNEVIO_Cf_Maturity newInstance = new DALNEVIO_Cf_Maturity();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }
        #endregion
    }
}
