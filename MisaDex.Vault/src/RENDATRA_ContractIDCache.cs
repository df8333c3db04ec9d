/*
 * Holds one persistent record for Telerik OpenAccess: a string ContractID that is the object's
 * identity key, and a boolean IsUsed flag. Each property goes through static get/set helpers.
 * These read or write the backing field directly, or pass the change to an attached state manager
 * so the runtime can track and load values. The runtime attaches a manager through
 * ReplaceStateManager, then refreshes flags and copies the key, and moves values in and out by
 * field number through ReplaceField and ProvideField. The static constructor registers the field
 * layout, the StringIdentity key type and a factory with PersistentClassesRegistry when the type
 * is first used.
 */
using System;
using System.Data;
using Telerik.OpenAccess.SPI.dataobjects;

namespace MisaDex.Vault
{
    public class RENDATRA_ContractIDCache : PersistenceCapable
    {
        /// <summary>
        /// Field number 0 (0 plus the inherited count). Its value is the key that
        /// OpenAccessEnhancedNewObjectIdInstance wraps in a StringIdentity.
        /// </summary>
        private string _contractID;
        
        public virtual string ContractID
        {
            get
            {
        		// The getter reads the field without asking the state manager. The key is written
        		// by OpenAccessEnhancedCopyKeyFieldsFromObjectId when a managed instance is
        		// created, so it is already present.
        		return OpenAccessEnhancedGet_contractID(this);
                
            }
            set
            {
        		OpenAccessEnhancedSet_contractID(this, value);
            }
        }
        
        /// <summary>
        /// Field number 1, the only field whose getter can ask the state manager to load it on
        /// demand.
        /// </summary>
        private bool _isUsed;
        
        public virtual bool IsUsed
        {
            get
            {
        		return OpenAccessEnhancedGet_isUsed(this);
                
            }
            set
            {
        		OpenAccessEnhancedSet_isUsed(this, value);
            }
        }
        
        // Constructors

        public RENDATRA_ContractIDCache()
        {
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
          // With no state manager the object is transient, so each status query in this group
          // answers false (or null for the manager and id lookups).
          if (OpenAccessEnhancedStateManager == null)
            return false;
          return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
          if (OpenAccessEnhancedStateManager == null)
            return false;
          return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
          if (OpenAccessEnhancedStateManager == null)
            return false;
          return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
          if (OpenAccessEnhancedStateManager == null)
            return false;
          return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
          if (OpenAccessEnhancedStateManager == null)
            return false;
          return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
          if (OpenAccessEnhancedStateManager == null)
            return;
          OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
          if (OpenAccessEnhancedStateManager == null)
            return null;
          return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
          if (OpenAccessEnhancedStateManager == null)
            return null;
          return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_contractID(MisaDex.Vault.RENDATRA_ContractIDCache owner)
        {
            // Reads straight from the field with no lazy-load check, unlike
            // OpenAccessEnhancedGet_isUsed.
            return owner._contractID;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contractID(MisaDex.Vault.RENDATRA_ContractIDCache owner, string value)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
          // Only the presence of a state manager decides the path; OpenAccessEnhancedFlags is not
          // checked here. With a manager, it gets both the old and new value so it can record the
          // change, and it is left to store the value.
          if (stateManager != null)
            stateManager.SetStringField(owner, (int) 0 + OpenAccessEnhancedInheritedFieldCount, owner._contractID, value);
          else
            owner._contractID = value;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_isUsed(MisaDex.Vault.RENDATRA_ContractIDCache owner)
        {
          // The manager is consulted only when flags are positive, a manager is attached and field
          // 1 is not yet loaded. Otherwise the cached _isUsed is returned as it stands.
          if (owner.OpenAccessEnhancedFlags > (short) 0)
          {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
              int fieldNo = (int) 1 + OpenAccessEnhancedInheritedFieldCount;
              if (!stateManager.IsLoaded(owner, fieldNo))
                return stateManager.GetField<bool>(owner, fieldNo, owner._isUsed);
            }
          }
          return owner._isUsed;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_isUsed(MisaDex.Vault.RENDATRA_ContractIDCache owner, bool value)
        {
          // This test is non-zero, while the getter tests greater than zero. A negative flag value
          // therefore sends sets through the manager but sends gets straight to the field.
          if (owner.OpenAccessEnhancedFlags != (short) 0)
          {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
              stateManager.SetField<bool>(owner, (int) 1 + OpenAccessEnhancedInheritedFieldCount, owner._isUsed, value);
              // Returning here leaves storing _isUsed to the state manager. Assigning the field as
              // well would bypass its change tracking.
              return;
            }
          }
          owner._isUsed = value;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
          // When a manager is already attached, it decides what replaces it through
          // ReplacingStateManager. It is not simply overwritten.
          if (OpenAccessEnhancedStateManager != null)
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
          else
            OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Marked NonSerialized, so a deserialized copy has no manager and every accessor falls
        /// back to direct field access.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
          // OpenAccessEnhancedInheritedFieldCount is never assigned, so it stays 0. For example,
          // fieldNumber 1 gives 1 - 0 = 1, which selects _isUsed.
          switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
            case 0:
              // Writes the field directly, using a value taken from the state manager, which must
              // be non-null here.
              _contractID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
              break;
            case 1:
              _isUsed = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
              break;
            default:
              // Any number other than the two known slots throws MemberAccessException, whatever
              // the inherited offset.
              throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
          }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
          switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
            case 0:
              // The opposite direction from OpenAccessEnhancedReplaceField: hands the current
              // field value to the state manager under the same numbering.
              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _contractID);
              break;
            case 1:
              OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _isUsed);
              break;
            default:
              throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
          }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
          if (OpenAccessEnhancedStateManager == null)
            return;
          // Lets the manager prepare the object before it is serialized. Without a manager there
          // is nothing to prepare.
          OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Also NonSerialized. It defaults to 0, which makes both isUsed accessors skip the state
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
          if (OpenAccessEnhancedStateManager == null)
            return;
          // Flags are refreshed only from an attached manager, so
          // OpenAccessEnhancedReplaceStateManager must run first.
          OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
          // Fields are replaced in array order. If a number is invalid, an exception is thrown,
          // and fields earlier in the array stay replaced. A null array throws before any change.
          for (int index = 0; index < fieldNumbers.Length; ++index)
            OpenAccessEnhancedReplaceField(fieldNumbers[index]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
          for (int index = 0; index < fieldNumbers.Length; ++index)
            OpenAccessEnhancedProvideField(fieldNumbers[index]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
          // Factory passed to RegisterType, so the runtime can build empty instances without
          // reflection over constructors.
          return new RENDATRA_ContractIDCache();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static RENDATRA_ContractIDCache()
        {
          // Two slots, matching the two RegistryFieldInfo entries registered below.
          RENDATRA_ContractIDCache.OpenAccessEnhancedSlotCount = 2;
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] roles = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
          // Fields are found by their private names through reflection. Renaming _contractID or
          // _isUsed makes GetField return null for that entry.
          roles[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (RENDATRA_ContractIDCache).GetField("_contractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "ContractID");
          roles[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (RENDATRA_ContractIDCache).GetField("_isUsed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsUsed");
          // Registers StringIdentity as the id type, matching
          // OpenAccessEnhancedNewObjectIdInstance and OpenAccessEnhancedCopyKeyFieldsFromObjectId.
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (RENDATRA_ContractIDCache), typeof (Telerik.OpenAccess.RT.OID.StringIdentity), roles, (Type) null, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(RENDATRA_ContractIDCache.OpenAccessEnhancedCreateInstance));
          // The three other listed types are registered from this constructor too, so their
          // registration runs when this class is first used.
          Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new Type[4]{typeof (RENDATRA_ContractIDCache), typeof (Contract), typeof (CPP_ContractIDCache), typeof (DALNEVIO_ContractIDCache)});
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
          // Equals 2 + 0 = 2, because the inherited count is never assigned.
          return 2 + RENDATRA_ContractIDCache.OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
          // Always throws. The key moves only from an id into the object, never the other way.
          throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
          // The id must be a StringIdentity, or the cast throws InvalidCastException. A null id
          // makes getKey throw.
          Telerik.OpenAccess.RT.OID.StringIdentity stringIdentity = (Telerik.OpenAccess.RT.OID.StringIdentity) id;
          // Assigns the key field directly, bypassing the state manager.
          _contractID = stringIdentity.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
          // Uses the current _contractID, which is null on an object whose key was never set.
          return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof (RENDATRA_ContractIDCache), _contractID);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
          // Builds an id from the given string without touching this instance's fields.
          return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof (RENDATRA_ContractIDCache), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
          RENDATRA_ContractIDCache contractIdCache = new RENDATRA_ContractIDCache();
          // Order matters: the manager is attached first so OpenAccessEnhancedReplaceFlags can
          // read flags from it, and then the key is copied from the id.
          contractIdCache.OpenAccessEnhancedReplaceStateManager(stateManager);
          contractIdCache.OpenAccessEnhancedReplaceFlags();
          contractIdCache.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
          return (PersistenceCapable) contractIdCache;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
          RENDATRA_ContractIDCache contractIdCache = new RENDATRA_ContractIDCache();
          contractIdCache.OpenAccessEnhancedReplaceStateManager(stateManager);
          contractIdCache.OpenAccessEnhancedReplaceFlags();
          // Unlike the overload above, no key is copied, so _contractID stays null until set.
          return (PersistenceCapable) contractIdCache;
        }

        /// <summary>
        /// Private static readonly and never assigned, so every field-number offset in this class
        /// is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Assigned 2 in the static constructor; not read by any method shown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
