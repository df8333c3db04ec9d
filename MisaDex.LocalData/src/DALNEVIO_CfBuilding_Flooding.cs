/*
 * Holds one persistent record with an integer key, a description string and four nullable float
 * values for the Telerik OpenAccess runtime. Each public property forwards to a static accessor
 * pair. That pair either works on the private backing field or, once a state manager is attached
 * and the flags are set, routes the read or write through that state manager so it can load fields
 * on demand and track changes. The runtime reaches fields by number through
 * OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField, whose numbering must match
 * the metadata array registered in the static constructor. Managed instances are built by
 * attaching the state manager first, then reading flags, then copying the key.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Exceptions;

namespace MisaDex.LocalData
{
    /// <summary>
    /// Implements PersistenceCapable so the runtime can manage instances; with no state manager
    /// attached the object behaves as a plain object whose properties read and write the private
    /// fields.
    /// </summary>
    public class DALNEVIO_CfBuilding_Flooding : PersistenceCapable
    {
        /// <summary>
        /// The getter always returns the backing field with no load check, while the setter defers
        /// to any attached state manager regardless of the flags value.
        /// </summary>
        public virtual int Id
        {
            get { return OpenAccessEnhancedGet_id(this); }
            set { OpenAccessEnhancedSet_id(this, value); }
        }

        /// <summary>
        /// TZ1 through TZ4 and Description share one pattern: the getter may fetch an unloaded
        /// value through the state manager and the setter may hand the change to it, as described
        /// at their static accessors.
        /// </summary>
        public virtual Nullable<float> TZ1
        {
            get { return OpenAccessEnhancedGet_tZ1(this); }
            set { OpenAccessEnhancedSet_tZ1(this, value); }
        }

        public virtual string Description
        {
            get { return OpenAccessEnhancedGet_description(this); }
            set { OpenAccessEnhancedSet_description(this, value); }
        }

        public virtual Nullable<float> TZ2
        {
            get { return OpenAccessEnhancedGet_tZ2(this); }
            set { OpenAccessEnhancedSet_tZ2(this, value); }
        }

        public virtual Nullable<float> TZ3
        {
            get { return OpenAccessEnhancedGet_tZ3(this); }
            set { OpenAccessEnhancedSet_tZ3(this, value); }
        }

        public virtual Nullable<float> TZ4
        {
            get { return OpenAccessEnhancedGet_tZ4(this); }
            set { OpenAccessEnhancedSet_tZ4(this, value); }
        }

        #region Persistent Members

        /// <summary>
        /// Offset added to every field number of this class; nothing here assigns it, so as a
        /// static readonly int it stays 0 and this class's field numbers run 0 to 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runtime object that tracks this instance; null while the object is unmanaged. Being
        /// NonSerialized, it is absent from a serialized copy, which then acts as a plain object.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Set only through OpenAccessEnhancedReplaceFlags from the state manager. Getters consult
        /// the state manager only when it is positive and setters whenever it is non-zero, so at 0
        /// every accessor except the Id setter works on the backing fields. NonSerialized too, so
        /// it is 0 after deserialization.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// The numbering used with the state manager is description 0, id 1, tZ1 2, tZ2 3, tZ3 4,
        /// tZ4 5, fixed by the registry array in the static constructor rather than by the
        /// declaration order here.
        /// </summary>
        private int _id;

        private Nullable<float> _tZ1;

        private string _description;

        private Nullable<float> _tZ2;

        private Nullable<float> _tZ3;

        private Nullable<float> _tZ4;

        /// <summary>
        /// Assigned 6 in the static constructor, equal to the number of fields registered for this
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Each of these state queries returns false when no state manager is attached, so a
        /// freshly constructed object reports itself as not persistent, transactional, new, dirty
        /// or deleted; otherwise the state manager answers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return false;
           return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return false;
           return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return false;
           return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return false;
           return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return false;
           return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on an unmanaged object; otherwise asks the state manager to mark the named
        /// field as changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return;
           this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Both this and OpenAccessEnhancedGetObjectId return null for an unmanaged object, so
        /// callers must handle a missing persistence manager or object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return null;
           return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
           if(this.OpenAccessEnhancedStateManager == null)
              return null;
           return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public static string OpenAccessEnhancedGet_description(DALNEVIO_CfBuilding_Flooding owner)
         {
            // Returns the cached field unless the object is managed (flags positive and a state
            // manager attached) and field 0 is not yet loaded; then the state manager supplies the
            // value, receiving the cached one as well. Example: with flags 1 and description
            // unloaded, the call becomes GetStringField(owner, 0, _description).
            if( owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int zeroBasedInheritedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, zeroBasedInheritedFieldNumber))
                        return stateManager.GetStringField(owner, zeroBasedInheritedFieldNumber, owner._description);
                }
             }
             return owner._description;
         }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(DALNEVIO_CfBuilding_Flooding owner, string value)
        {
           // With non-zero flags and a state manager, old and new value go to SetStringField and
           // the method returns without writing _description itself; otherwise the new value is
           // stored directly.
           if( owner.OpenAccessEnhancedFlags != 0)
           {
              StateManager stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                 stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._description, value);
                 return;
              }
           }
           owner._description = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(DALNEVIO_CfBuilding_Flooding owner)
        {
            // Reads _id with no flags or load check, so the key always comes from the instance.
            return owner._id;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(DALNEVIO_CfBuilding_Flooding owner, int value)
        {
           // Unlike the other setters this ignores the flags and forwards to the state manager as
           // field 1 whenever one is attached, even before flags have been read.
           StateManager stateManager = owner.OpenAccessEnhancedStateManager;
           if (stateManager != null)
           {
              stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
              return;
           }
           owner._id = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public static Nullable<float> OpenAccessEnhancedGet_tZ1(DALNEVIO_CfBuilding_Flooding owner)
         {
            // Same on-demand load rule as the description getter, for field number 2 through the
            // nullable float path.
            if( owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int zeroBasedInheritedFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, zeroBasedInheritedFieldNumber))
                        return stateManager.GetNullableField<float>(owner, zeroBasedInheritedFieldNumber, owner._tZ1);
                }
             }
             return owner._tZ1;
         }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ1(DALNEVIO_CfBuilding_Flooding owner, Nullable<float> value)
        {
           // Field number 2; a managed object routes the write through SetNullableField and skips
           // the direct assignment.
           if( owner.OpenAccessEnhancedFlags != 0)
           {
              StateManager stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                 stateManager.SetNullableField<float>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._tZ1, value);
                 return;
              }
           }
           owner._tZ1 = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public static Nullable<float> OpenAccessEnhancedGet_tZ2(DALNEVIO_CfBuilding_Flooding owner)
         {
            // Field number 3; a change to the numbering must be mirrored here, in both switches
            // and in the registry array.
            if( owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int zeroBasedInheritedFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, zeroBasedInheritedFieldNumber))
                        return stateManager.GetNullableField<float>(owner, zeroBasedInheritedFieldNumber, owner._tZ2);
                }
             }
             return owner._tZ2;
         }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ2(DALNEVIO_CfBuilding_Flooding owner, Nullable<float> value)
        {
           // Field number 3; same routing rule as the other setters.
           if( owner.OpenAccessEnhancedFlags != 0)
           {
              StateManager stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                 stateManager.SetNullableField<float>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._tZ2, value);
                 return;
              }
           }
           owner._tZ2 = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public static Nullable<float> OpenAccessEnhancedGet_tZ3(DALNEVIO_CfBuilding_Flooding owner)
         {
            // Field number 4, same pattern as the TZ1 getter.
            if( owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int zeroBasedInheritedFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, zeroBasedInheritedFieldNumber))
                        return stateManager.GetNullableField<float>(owner, zeroBasedInheritedFieldNumber, owner._tZ3);
                }
             }
             return owner._tZ3;
         }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ3(DALNEVIO_CfBuilding_Flooding owner, Nullable<float> value)
        {
           // Field number 4, same pattern as the TZ1 setter.
           if( owner.OpenAccessEnhancedFlags != 0)
           {
              StateManager stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                 stateManager.SetNullableField<float>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._tZ3, value);
                 return;
              }
           }
           owner._tZ3 = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
         public static Nullable<float> OpenAccessEnhancedGet_tZ4(DALNEVIO_CfBuilding_Flooding owner)
         {
            // Field number 5, the highest slot of this class.
            if( owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int zeroBasedInheritedFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, zeroBasedInheritedFieldNumber))
                        return stateManager.GetNullableField<float>(owner, zeroBasedInheritedFieldNumber, owner._tZ4);
                }
             }
             return owner._tZ4;
         }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tZ4(DALNEVIO_CfBuilding_Flooding owner, Nullable<float> value)
        {
           // Field number 5, same pattern as the TZ1 setter.
           if( owner.OpenAccessEnhancedFlags != 0)
           {
              StateManager stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                 stateManager.SetNullableField<float>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._tZ4, value);
                 return;
              }
           }
           owner._tZ4 = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // If a state manager is already attached, its ReplacingStateManager result becomes the
            // new value rather than the argument directly; with no current manager the argument is
            // taken as is.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Called by the state manager to overwrite one backing field with the value it holds.
            // The number is shifted by the inherited count before the switch; for example,
            // fieldNumber 3 gives case 3 and sets _tZ2. A number outside 0 to 5 after the shift
            // throws MemberAccessException, and a state manager must be attached since it is used
            // without a null check.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                  _description = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                  return;
                case 1:
                  _id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                  return;
                case 2:
                  _tZ1 = OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
                  return;
                case 3:
                  _tZ2 = OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
                  return;
                case 4:
                  _tZ3 = OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
                  return;
                case 5:
                  _tZ4 = OpenAccessEnhancedStateManager.ReplacingNullableField<float>(this, fieldNumber);
                  return;
                default:
                  throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
             }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
           // Mirror of OpenAccessEnhancedReplaceField: hands the current value of the numbered
           // backing field to the state manager, with the same numbering, the same exception for
           // out-of-range numbers and the same need for an attached state manager.
           switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
           {
              case 0:
                 OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _description);
                 return;
              case 1:
                 OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _id);
                 return;
              case 2:
                 OpenAccessEnhancedStateManager.ProvidedNullableField<float>(this, fieldNumber, _tZ1);
                 return;
              case 3:
                 OpenAccessEnhancedStateManager.ProvidedNullableField<float>(this, fieldNumber, _tZ2);
                 return;
              case 4:
                 OpenAccessEnhancedStateManager.ProvidedNullableField<float>(this, fieldNumber, _tZ3);
                 return;
              case 5:
                 OpenAccessEnhancedStateManager.ProvidedNullableField<float>(this, fieldNumber, _tZ4);
                 return;
              default:
                 throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
           }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
           // No-op when unmanaged; otherwise lets the state manager act on the object before
           // serialization.
           if(this.OpenAccessEnhancedStateManager != null)
              this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a state manager the flags keep their value, which is 0 for a new object, so
            // the accessors keep using the backing fields.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Applies the numbers in array order; an empty array does nothing, and an out-of-range
            // number throws after the earlier ones were already applied.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same loop over OpenAccessEnhancedProvideField, with the same partial progress if a
            // number is out of range.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Passed to the registry as a delegate so the runtime can create blank instances; the
            // result has no state manager and flags 0.
            return new DALNEVIO_CfBuilding_Flooding();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DALNEVIO_CfBuilding_Flooding()
        {
            // Registers the class metadata once per type: six field descriptors whose array index
            // is the field number used everywhere else, IntIdentity as the id type, no persistent
            // base type and the factory above. Each descriptor finds its private field by name
            // through reflection, so renaming a backing field without updating its string here
            // yields a null FieldInfo.
            OpenAccessEnhancedSlotCount = 6;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] typeInfo1 = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
            typeInfo1[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_description", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Description");
            // Id is the only entry with the flag pattern true, false, false; the other five share
            // false, true, false.
            typeInfo1[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            typeInfo1[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_tZ1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TZ1");
            typeInfo1[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_tZ2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TZ2");
            typeInfo1[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_tZ3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TZ3");
            typeInfo1[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DALNEVIO_CfBuilding_Flooding).GetField("_tZ4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TZ4");
            // No persistent base type is registered, consistent with the inherited field count
            // staying 0.
            Type persistentBaseType = null;
            Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
             Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DALNEVIO_CfBuilding_Flooding), idType, typeInfo1, persistentBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(MisaDex.LocalData.DALNEVIO_CfBuilding_Flooding.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Returns 6 plus the inherited count, so 6 here; it must stay equal to the number of
            // registry entries and switch cases.
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws MemberAccessException; for this single integer key, ids are instead
            // built from _id by OpenAccessEnhancedNewObjectIdInstance.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // The id must be an IntIdentity or the cast fails; the key is then written straight
            // into _id, bypassing the state manager.
            Telerik.OpenAccess.RT.OID.IntIdentity not_local_id = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _id = not_local_id.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Wraps the current _id with this type; for a new object that is 0 unless Id was set.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfBuilding_Flooding), _id);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Builds the identity from its string form, leaving the handling of that string to
            // IntIdentity.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DALNEVIO_CfBuilding_Flooding), idString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
           // Order matters: the state manager is attached before ReplaceFlags, which reads flags
           // from it, and the key is copied last straight into _id. Example: a manager supplying
           // flags 1 and an IntIdentity whose key is 7 give an instance whose Id reads 7 and whose
           // other getters may load through the manager.
           DALNEVIO_CfBuilding_Flooding result = new DALNEVIO_CfBuilding_Flooding();
           result.OpenAccessEnhancedReplaceStateManager(stateManager);
           result.OpenAccessEnhancedReplaceFlags();
           result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
           return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
           // Same as the overload above but sets no key, so _id stays 0 until assigned.
           DALNEVIO_CfBuilding_Flooding result = new DALNEVIO_CfBuilding_Flooding();
           result.OpenAccessEnhancedReplaceStateManager(stateManager);
           result.OpenAccessEnhancedReplaceFlags();
           return result;
        }

        #endregion
    }
}
