/*
 * Maps one company record (a Company enum key plus seven text fields) into a Telerik OpenAccess
 * persistence state manager, so that record can be tracked, loaded and saved. Each public property
 * goes through a static get/set pair. That pair uses the private backing field directly while no
 * state manager is attached or the flags are 0, and otherwise hands the read or write to the
 * attached StateManager. The static constructor registers eight slots with
 * PersistentClassesRegistry. The manager later reads and writes fields by slot number through
 * ProvideField and ReplaceField. Slot numbers in the registry array, the accessors and both switch
 * statements must stay identical.
 */
using MisaDex.Infrastructure.Constants;
namespace MisaDex.LocalData
{
    /// <summary>
    /// A plain object until a StateManager is attached through
    /// OpenAccessEnhancedReplaceStateManager. Until then every property reads and writes its own
    /// field, and every status query returns false or null.
    /// </summary>
    public class CompanyData : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The key field, slot 4. Its slot pattern differs from the string slots: its setter checks
        /// only for a state manager, its getter never consults one, and it is the single value
        /// placed into an ObjectId.
        /// </summary>
        private global::MisaDex.Infrastructure.Constants.Company _id;
        /// <summary>
        /// The seven string fields below take slots in alphabetical order of field name rather than
        /// declaration order. _address is 0, _businessRegister 1, _companyName 2, _contact 3,
        /// _identificationNumber 5, _insertion 6 and _section 7.
        /// </summary>
        private global::System.String _companyName;
        private global::System.String _address;
        private global::System.String _identificationNumber;
        private global::System.String _contact;
        private global::System.String _businessRegister;
        private global::System.String _section;
        private global::System.String _insertion;
        /// <summary>
        /// The static constructor never assigns this, so it keeps the default 0, and every "n +
        /// OpenAccessEnhancedInheritedFieldCount" slot number equals n. For example, Contact uses
        /// slot 3 + 0 = 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is not attached. NonSerialized keeps it out of serialized data, so
        /// a deserialized copy starts with no manager and behaves as a plain object.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags from the manager's ReplacingFlags. The string
        /// getters consult the manager only when this is greater than 0. The string setters consult
        /// it when it is non-zero.
        /// </summary>
        [global::System.NonSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected global::System.Int16 OpenAccessEnhancedFlags;
        /// <summary>
        /// Assigned 8 in the static constructor and used only to size the registry array.
        /// OpenAccessEnhancedGetManagedFieldCount repeats the literal 8 separately, so both must
        /// change together if a field is added.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Like every property here, the body delegates to a static accessor, so reads and writes
        /// are seen by the state manager whenever one is attached.
        /// </summary>
        public virtual global::MisaDex.Infrastructure.Constants.Company Id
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
        public virtual global::System.String CompanyName
        {
            get
            {
                return OpenAccessEnhancedGet_companyName(this);
            }
            set
            {
                OpenAccessEnhancedSet_companyName(this, value);
            }
        }
        public virtual global::System.String Address
        {
            get
            {
                return OpenAccessEnhancedGet_address(this);
            }
            set
            {
                OpenAccessEnhancedSet_address(this, value);
            }
        }
        public virtual global::System.String IdentificationNumber
        {
            get
            {
                return OpenAccessEnhancedGet_identificationNumber(this);
            }
            set
            {
                OpenAccessEnhancedSet_identificationNumber(this, value);
            }
        }
        public virtual global::System.String Contact
        {
            get
            {
                return OpenAccessEnhancedGet_contact(this);
            }
            set
            {
                OpenAccessEnhancedSet_contact(this, value);
            }
        }
        public virtual global::System.String BusinessRegister
        {
            get
            {
                return OpenAccessEnhancedGet_businessRegister(this);
            }
            set
            {
                OpenAccessEnhancedSet_businessRegister(this, value);
            }
        }
        public virtual global::System.String Section
        {
            get
            {
                return OpenAccessEnhancedGet_section(this);
            }
            set
            {
                OpenAccessEnhancedSet_section(this, value);
            }
        }
        public virtual global::System.String Insertion
        {
            get
            {
                return OpenAccessEnhancedGet_insertion(this);
            }
            set
            {
                OpenAccessEnhancedSet_insertion(this, value);
            }
        }
        /// <summary>
        /// Leaves all fields null or default with no state manager and flags 0.
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads build
        /// instances through this constructor.
        /// </summary>
        public CompanyData()
        {
        }
        /// <summary>
        /// This and the four status checks after it return false for an object with no manager, and
        /// otherwise forward the question for this instance to the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        /// <summary>
        /// The fieldName is passed on unchanged; without a manager the answer is false for any
        /// name, including null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(global::System.String fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            else
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        /// <summary>
        /// Does nothing on a detached object, so marking a field dirty before attachment has no
        /// lasting effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(global::System.String fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null for a detached object rather than throwing, so callers must check for null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Null for a detached object; when attached, the manager supplies the id, which
        /// OpenAccessEnhancedNewObjectIdInstance builds from _id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            else
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        /// <summary>
        /// The read path shared by all seven string getters, differing only in slot number and
        /// backing field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_address(global::MisaDex.LocalData.CompanyData owner)
        {
            // A value of 0, the default, or a negative value skips the manager and returns the
            // backing field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Only a slot the manager reports as not loaded is fetched through
                    // GetStringField, which also receives the current field value. A loaded slot
                    // falls through to the backing field.
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._address);
                }
            }
            return owner._address;
        }
        /// <summary>
        /// The write path shared by all seven string setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_address(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            // Any non-zero value, negative ones included, sends the write through the manager when
            // one is attached. This is wider than the getter's "> 0" test.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes both the old value and the new one. The method returns right after,
                    // so this accessor does not itself write _address while a manager is attached.
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._address, value);
                    return ;
                }
            }
            // Reached when flags are 0 or no manager is attached; the value is stored directly
            // with no change tracking.
            owner._address = value;
        }
        /// <summary>
        /// Same read path as the address getter, using slot 1 and _businessRegister.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_businessRegister(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._businessRegister);
                }
            }
            return owner._businessRegister;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_businessRegister(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._businessRegister, value);
                    return ;
                }
            }
            owner._businessRegister = value;
        }
        /// <summary>
        /// Same read path, using slot 2 and _companyName.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_companyName(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._companyName);
                }
            }
            return owner._companyName;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_companyName(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._companyName, value);
                    return ;
                }
            }
            owner._companyName = value;
        }
        /// <summary>
        /// Same read path, using slot 3 and _contact.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_contact(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._contact);
                }
            }
            return owner._contact;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_contact(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._contact, value);
                    return ;
                }
            }
            owner._contact = value;
        }
        /// <summary>
        /// Returns _id directly in every case, with no flags check or load through the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::MisaDex.Infrastructure.Constants.Company OpenAccessEnhancedGet_id(global::MisaDex.LocalData.CompanyData owner)
        {
            return owner._id;
        }
        /// <summary>
        /// Unlike the string setters, this ignores OpenAccessEnhancedFlags and goes to the manager
        /// whenever one is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(global::MisaDex.LocalData.CompanyData owner, global::MisaDex.Infrastructure.Constants.Company value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The enum crosses to the manager as an int; ReplaceField and ProvideField cast it
                // the same way for slot 4.
                stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, (int)owner._id, (int)value);
                return ;
            }
            owner._id = value;
        }
        /// <summary>
        /// Same read path, using slot 5 and _identificationNumber.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_identificationNumber(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._identificationNumber);
                }
            }
            return owner._identificationNumber;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_identificationNumber(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._identificationNumber, value);
                    return ;
                }
            }
            owner._identificationNumber = value;
        }
        /// <summary>
        /// Same read path, using slot 6 and _insertion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_insertion(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._insertion);
                }
            }
            return owner._insertion;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_insertion(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._insertion, value);
                    return ;
                }
            }
            owner._insertion = value;
        }
        /// <summary>
        /// Same read path, using slot 7 and _section, the last slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_section(global::MisaDex.LocalData.CompanyData owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int positionIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, positionIndex))
                        return stateManager.GetStringField(owner, positionIndex, owner._section);
                }
            }
            return owner._section;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_section(global::MisaDex.LocalData.CompanyData owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._section, value);
                    return ;
                }
            }
            owner._section = value;
        }
        /// <summary>
        /// Both OpenAccessEnhancedNewInstance overloads call this before anything else, so that the
        /// flags and key steps that follow have a manager to use.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // With a manager already attached, the current manager's ReplacingStateManager decides
            // the result. Only a detached object takes the argument directly.
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Called with an absolute slot number to write a value supplied by the manager into a
        /// backing field. It bypasses the property setters, so the write is not routed back to the
        /// manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count, 0 here, maps the absolute number to a local case.
            // For example, fieldNumber 3 selects case 3 and writes _contact. No null check is
            // made, so the object must already have a manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._address = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this._businessRegister = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._companyName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._contact = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4:
                    // Slot 4 comes back as an int and is cast to the Company enum, mirroring the
                    // int conversion in OpenAccessEnhancedSet_id.
                    this._id = (global::MisaDex.Infrastructure.Constants.Company)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 5:
                    this._identificationNumber = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 6:
                    this._insertion = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 7:
                    this._section = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Any number outside 0 to 7 throws MemberAccessException.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current backing-field value
        /// for one slot to the manager. It likewise requires an attached manager and uses the same
        /// slot mapping.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._businessRegister);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._companyName);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contact);
                    break;
                case 4:
                    // The key is provided as an int, so the manager sees the same representation
                    // for slot 4 on reads and writes.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this._id);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._identificationNumber);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._insertion);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._section);
                    break;
                // Numbers outside 0 to 7 throw MemberAccessException, as in ReplaceField.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Lets an attached manager act on the object before serialization; a detached object is
        /// left as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return ;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        /// <summary>
        /// A detached object keeps its current flags, 0 by default, so its accessors keep using
        /// backing fields directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return ;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Processes the numbers in array order. An out-of-range number throws partway through,
        /// leaving the earlier slots already replaced. An empty array does nothing, and a null
        /// array throws NullReferenceException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }
        /// <summary>
        /// Same ordering, partial-failure and empty-input behaviour as
        /// OpenAccessEnhancedReplaceFields, applied to providing values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }
        /// <summary>
        /// Passed to RegisterType as the factory delegate, so the registry can create blank,
        /// detached instances of this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::MisaDex.LocalData.CompanyData();
        }
        /// <summary>
        /// Runs once, before first use of the type. It registers the slot layout that every
        /// accessor and switch here depends on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static CompanyData()
        {
            OpenAccessEnhancedSlotCount = 8;
            // Index i in this array must describe the field that the accessors and switches treat
            // as slot i. Reordering these entries without updating them would pair slots with the
            // wrong fields.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] oaFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            oaFieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_address", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Address");
            oaFieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_businessRegister", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BusinessRegister");
            oaFieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_companyName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CompanyName");
            oaFieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_contact", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Contact");
            // The boolean arguments for _id differ from those of the seven string fields. This
            // matches _id being the one key used by the ObjectId methods below.
            oaFieldInfos[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            oaFieldInfos[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_identificationNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "IdentificationNumber");
            oaFieldInfos[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_insertion", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Insertion");
            oaFieldInfos[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::MisaDex.LocalData.CompanyData).GetField("_section", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Section");
            // A null base class registers this type as the root of its persistent hierarchy,
            // consistent with the inherited field count being 0.
            global::System.Type persistentBaseClass = null;
            global::System.Type idClassType = typeof(global::Telerik.OpenAccess.ObjectId);
            // Registers ObjectId as the id type, together with the eight slot descriptions and the
            // factory above.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::MisaDex.LocalData.CompanyData), idClassType, oaFieldInfos, persistentBaseClass, OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Returns 8 + 0 = 8, the same count as OpenAccessEnhancedSlotCount and the eight switch
        /// cases.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 8 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Has an empty body, so a call leaves the passed id unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
        }
        /// <summary>
        /// The argument must be an ObjectId, or the cast throws InvalidCastException. The first key
        /// value must also unbox to Company, whose value is written straight into _id without going
        /// through the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            global::Telerik.OpenAccess.ObjectId castedId = ((global::Telerik.OpenAccess.ObjectId)id);
            this._id = ((global::MisaDex.Infrastructure.Constants.Company)castedId[0]);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Exactly one key is stored, the current _id, so two instances with equal Company
            // values produce equal key arrays.
            object[] keys = new object[1];
            keys[0] = this._id;
            return new global::Telerik.OpenAccess.ObjectId(typeof(global::MisaDex.LocalData.CompanyData), keys);
        }
        /// <summary>
        /// Builds the id by parsing a string rather than from _id, so the object's own key field is
        /// not consulted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(global::System.String idString)
        {
            return new global::Telerik.OpenAccess.ObjectId(idString, typeof(global::MisaDex.LocalData.CompanyData));
        }
        /// <summary>
        /// Creates an instance for a known id. The order matters: the manager is attached first,
        /// then flags are fetched from it, then the key is copied in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            global::MisaDex.LocalData.CompanyData pcInstance = new global::MisaDex.LocalData.CompanyData();
            pcInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Without the manager attached in the step before, this call would do nothing and the
            // flags would stay 0.
            pcInstance.OpenAccessEnhancedReplaceFlags();
            // The key is written to _id directly, bypassing OpenAccessEnhancedSet_id, so it is not
            // reported to the manager as a change.
            pcInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return pcInstance;
        }
        /// <summary>
        /// Same as the overload above but without an id, so _id keeps its default value until set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::MisaDex.LocalData.CompanyData pcInstance = new global::MisaDex.LocalData.CompanyData();
            pcInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            pcInstance.OpenAccessEnhancedReplaceFlags();
            return pcInstance;
        }
    }
}
