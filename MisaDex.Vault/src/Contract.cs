/*
 * Holds one contract record for the Telerik OpenAccess ORM as a flat set of private backing
 * fields, grouped by name prefix, with public virtual properties on top. Each getter and setter
 * passes the instance to a static OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ helper named
 * after its backing field instead of touching the field itself, so every access runs through that
 * field's accessor pair. The class implements PersistenceCapable and keeps a state manager
 * reference and a flags value that are both excluded from serialization, plus two static counts.
 * Most values are nullable, so an unset amount, date or flag reads as null rather than zero or
 * false.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using MisaDex.Infrastructure.Constants;


namespace MisaDex.Vault
{
  public partial class @Contract: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Integer key of the record; as a non-nullable int it is 0 on a new instance until a value is
    /// assigned through Id.
    /// </summary>
    private int _id;
    /// <summary>
    /// String identifier kept apart from the integer _id; nothing in this class links the two or
    /// checks either for uniqueness.
    /// </summary>
    private string _contractID;
    /// <summary>
    /// The company is held three ways: this enum value, _companyString and _companyAbbreviation. No
    /// code here keeps them in step, so a caller that changes one must set the others itself.
    /// </summary>
    private global::MisaDex.Infrastructure.Constants.Company _company;
    /// <summary>
    /// Non-nullable, unlike the other DateTime fields in this class, so an unset value reads as
    /// DateTime.MinValue rather than null.
    /// </summary>
    private DateTime _contractDate;
    /// <summary>
    /// One of four file-name fields; the other three sit near the end of the list, each with a
    /// different suffix, and each is stored on its own.
    /// </summary>
    private string _contractFileName;
    /// <summary>
    /// The _p_ fields hold an address (post code, city, street, house number) and several
    /// selections stored as strings.
    /// </summary>
    private string _p_PostCode;
    private string _p_City;
    private string _p_Street;
    private string _p_HouseNumber;
    /// <summary>
    /// This string and its siblings _p_Maturity, _p_Flooding, _p_ObjectType, _p_Bonus and
    /// _p_Location each have an int? twin prefixed _internal_ near the end of the list; both forms
    /// are stored.
    /// </summary>
    private string _p_Inhabitancy;
    /// <summary>
    /// Nullable amount: null means no value was entered, which is distinct from a stored 0.
    /// </summary>
    private decimal? _p_Deductible;
    private string _companyString;
    private string _p_Maturity;
    private string _p_Flooding;
    private string _p_ObjectType;
    private string _p_Bonus;
    /// <summary>
    /// A second flood-zone string sits further down beside the _oD_ fields; the two are independent
    /// and neither is derived from the other here.
    /// </summary>
    private string _p_CPPFloodZone;
    private string _p_Location;
    /// <summary>
    /// Unsigned and nullable: a negative area cannot be stored, and null marks an unknown surface
    /// as opposed to 0.
    /// </summary>
    private uint? _p_SurfaceInMeters;
    /// <summary>
    /// Tri-state flags: true, false, or null when no answer was recorded.
    /// </summary>
    private bool? _b_IsMainStructureInsured;
    private bool? _b_IsOtherStructureInsured;
    /// <summary>
    /// The _b_ amounts are stored as entered; nothing in this class totals them into _b_YP or
    /// _b_PB.
    /// </summary>
    private decimal? _b_MainStructure;
    private decimal? _b_OtherStructures;
    private DateTime? _b_BuildingDate;
    private decimal? _b_Garage;
    private decimal? _b_Workshop;
    private decimal? _b_Outbuilding;
    private decimal? _b_WasteWaterTreatmentPlant;
    private decimal? _b_Pool;
    private decimal? _b_GasStorage;
    private decimal? _b_Fencing;
    private decimal? _b_Road;
    /// <summary>
    /// Two free-form extra items, each a name and amount pair (_b_OtherName1 with _b_Other1,
    /// _b_OtherName2 with _b_Other2); because name and amount are separate fields, one can be set
    /// without the other.
    /// </summary>
    private string _b_OtherName1;
    private decimal? _b_Other1;
    private string _b_OtherName2;
    private decimal? _b_Other2;
    /// <summary>
    /// YP and PB pairs recur in the _b_, _h_, _l_ and _s_ groups; each pair is stored independently
    /// and no code here derives one group's pair from another's.
    /// </summary>
    private decimal? _b_YP;
    private decimal? _b_PB;
    private string _companyAbbreviation;
    /// <summary>
    /// The _h_ group starts with a base sum and a security level string, then 14 nullable per-item
    /// amounts, Overvoltage through Prams. The same 14-item list appears three more times below
    /// with a different infix, giving four parallel sets of 14 fields.
    /// </summary>
    private decimal? _h_BaseSumInsured;
    /// <summary>
    /// Has an int? twin, _internal_H_SecurityLevel, near the end of the list.
    /// </summary>
    private string _h_SecurityLevel;
    private decimal? _h_Overvoltage;
    private decimal? _h_BuildingComponents;
    /// <summary>
    /// Spelled Electonics in the field, the property and both accessor names, and in all three
    /// repeated variants below; a rename has to change every one of them together.
    /// </summary>
    private decimal? _h_Electonics;
    private decimal? _h_Bikes;
    private decimal? _h_Money;
    private decimal? _h_Valuables;
    private decimal? _h_Cameras;
    private decimal? _h_HistoricalArtifacts;
    private decimal? _h_Leathers;
    private decimal? _h_Pets;
    private decimal? _h_Personal;
    private decimal? _h_Commercial;
    private decimal? _h_GainfulActivity;
    private decimal? _h_Prams;
    private decimal? _h_YP;
    private decimal? _h_PB;
    /// <summary>
    /// _l_ group: a level string plus three YP/PB pairs, one suffixed _Home, one suffixed _Building
    /// and one unsuffixed; all six amounts are separate fields.
    /// </summary>
    private string _l_LiabilityLevel;
    private decimal? _l_YP_Home;
    private decimal? _l_PB_Home;
    private decimal? _l_YP_Building;
    private decimal? _l_PB_Building;
    private decimal? _l_YP;
    private decimal? _l_PB;
    /// <summary>
    /// Selection flags are nullable, so a selection nobody touched is null rather than false.
    /// </summary>
    private bool? _s_IsBuildingSelected;
    private bool? _s_IsHomeSelected;
    private bool? _s_IsLiabilitySelected;
    /// <summary>
    /// Stored alongside _s_YP_AfterDiscount further down; this class computes neither value from
    /// the other.
    /// </summary>
    private decimal? _s_YP;
    private decimal? _s_PB;
    /// <summary>
    /// _cO_ group: place, two dates, two flags, bank details and four attachment flags.
    /// </summary>
    private string _cO_ContractPlace;
    /// <summary>
    /// Nullable, unlike _contractDate, so the two contract dates behave differently when unset:
    /// null here, DateTime.MinValue there.
    /// </summary>
    private DateTime? _cO_ContractDate;
    private DateTime? _cO_ContractIncipience;
    private bool? _cO_Indexation;
    private bool? _cO_Immobilisation;
    /// <summary>
    /// Bank, client number and benefit are separate from the _cO_Immobilisation flag; nothing here
    /// clears them when the flag is false or null.
    /// </summary>
    private string _cO_ImmobilisationBank;
    private string _cO_ImmobilisationClientNumber;
    private decimal? _cO_ImmobilisationBenefit;
    private bool? _cO_BuildingAttachment;
    private bool? _cO_HomeAttachment;
    private bool? _cO_ExpertiseAttachment;
    private bool? _cO_PhotoAttachment;
    /// <summary>
    /// _pH_, _iP_ and _bE_ are three parallel sets of personal details with the same twelve fields;
    /// only _pH_ also carries a separate postal address.
    /// </summary>
    private string _pH_Degree;
    private string _pH_FirstName;
    private string _pH_LastName;
    private DateTime? _pH_DateOfBirth;
    /// <summary>
    /// Identifier and contact data are plain strings, with no format check in this class.
    /// </summary>
    private string _pH_PersonalID;
    private string _pH_Nationality;
    private string _pH_Street;
    private string _pH_HouseNumber;
    private string _pH_City;
    private string _pH_PostCode;
    private string _pH_Email;
    private string _pH_PhoneNumber;
    /// <summary>
    /// Postal address stored separately from the residence fields above. The last one is named
    /// _pH_PostalPostalCode, not PostCode like the others, which matters when matching names across
    /// groups.
    /// </summary>
    private string _pH_PostalStreet;
    private string _pH_PostalHouseNumber;
    private string _pH_PostalCity;
    private string _pH_PostalPostalCode;
    /// <summary>
    /// Same layout as the _pH_ fields above, without the postal address.
    /// </summary>
    private string _iP_Degree;
    private string _iP_FirstName;
    private string _iP_LastName;
    private DateTime? _iP_DateOfBirth;
    private string _iP_PersonalID;
    private string _iP_Nationality;
    private string _iP_Street;
    private string _iP_HouseNumber;
    private string _iP_City;
    private string _iP_PostCode;
    private string _iP_Email;
    private string _iP_PhoneNumber;
    /// <summary>
    /// Third copy of the same personal-detail layout.
    /// </summary>
    private string _bE_Degree;
    private string _bE_FirstName;
    private string _bE_LastName;
    private DateTime? _bE_DateOfBirth;
    private string _bE_PersonalID;
    private string _bE_Nationality;
    private string _bE_Street;
    private string _bE_HouseNumber;
    private string _bE_City;
    private string _bE_PostCode;
    private string _bE_Email;
    private string _bE_PhoneNumber;
    /// <summary>
    /// _oD_ group: nullable yes/no answers followed by a free-text reason string.
    /// </summary>
    private bool? _oD_DALNEVIOIsOwned;
    private bool? _oD_DALNEVIOOtherContractualRelations;
    private bool? _oD_DALNEVIOIsInsolvent;
    private bool? _oD_DALNEVIOHasOtherOwner;
    private bool? _oD_DALNEVIOHasRequisition;
    private string _oD_DALNEVIOOtherReason;
    private string _p_ElmeliaFloodZone;
    private string _oD_ElmeliaContractualRelation;
    private string _oD_ElmeliaReconstruction;
    /// <summary>
    /// Non-nullable uints, so an unset count or area reads as 0 and cannot be told apart from an
    /// entered 0. The total is its own field and is not summed here from the cellar, ground floor,
    /// floor and attic values.
    /// </summary>
    private uint _oD_ElmeliaHouseUnitNumber;
    private uint _oD_ElmeliaCellarMeters;
    private uint _oD_ElmeliaGroundFloorMeters;
    private uint _oD_ElmeliaFloorMeters;
    private uint _oD_ElmeliaAtticMeters;
    private uint _oD_ElmeliaTotalMeters;
    private string _oD_CPPContractualRelation;
    private string _oD_CPPReconstruction;
    /// <summary>
    /// _isOnServer, _isArchived, _isSendedOnEmail and _isCalculation are plain bools and start as
    /// false on a new instance.
    /// </summary>
    private bool _isOnServer;
    /// <summary>
    /// First of the three infixed copies of the 14 per-item amounts from the _h_ group; each copy
    /// is stored independently of the unprefixed set.
    /// </summary>
    private decimal? _h_CPPOvervoltage;
    private decimal? _h_CPPBuildingComponents;
    private decimal? _h_CPPElectonics;
    private decimal? _h_CPPBikes;
    private decimal? _h_CPPMoney;
    private decimal? _h_CPPValuables;
    private decimal? _h_CPPCameras;
    private decimal? _h_CPPHistoricalArtifacts;
    private decimal? _h_CPPLeathers;
    private decimal? _h_CPPPets;
    private decimal? _h_CPPPersonal;
    private decimal? _h_CPPCommercial;
    private decimal? _h_CPPGainfulActivity;
    private decimal? _h_CPPPrams;
    private decimal? _h_DALNEVIOOvervoltage;
    private decimal? _h_DALNEVIOBuildingComponents;
    private decimal? _h_DALNEVIOElectonics;
    private decimal? _h_DALNEVIOBikes;
    private decimal? _h_DALNEVIOMoney;
    private decimal? _h_DALNEVIOValuables;
    private decimal? _h_DALNEVIOCameras;
    private decimal? _h_DALNEVIOHistoricalArtifacts;
    private decimal? _h_DALNEVIOLeathers;
    private decimal? _h_DALNEVIOPets;
    private decimal? _h_DALNEVIOPersonal;
    private decimal? _h_DALNEVIOCommercial;
    private decimal? _h_DALNEVIOGainfulActivity;
    private decimal? _h_DALNEVIOPrams;
    private decimal? _h_ElmeliaOvervoltage;
    private decimal? _h_ElmeliaBuildingComponents;
    private decimal? _h_ElmeliaElectonics;
    private decimal? _h_ElmeliaBikes;
    private decimal? _h_ElmeliaMoney;
    private decimal? _h_ElmeliaValuables;
    private decimal? _h_ElmeliaCameras;
    private decimal? _h_ElmeliaHistoricalArtifacts;
    private decimal? _h_ElmeliaLeathers;
    private decimal? _h_ElmeliaPets;
    private decimal? _h_ElmeliaPersonal;
    private decimal? _h_ElmeliaCommercial;
    private decimal? _h_ElmeliaGainfulActivity;
    private decimal? _h_ElmeliaPrams;
    /// <summary>
    /// The archived flag and date are separate fields: _archivedDate is nullable, and no code here
    /// sets it when _isArchived changes.
    /// </summary>
    private bool _isArchived;
    private DateTime? _archivedDate;
    /// <summary>
    /// Stored next to _s_YP; the discount is not applied anywhere in this class.
    /// </summary>
    private decimal? _s_YP_AfterDiscount;
    private bool _isSendedOnEmail;
    private string _appVersion;
    /// <summary>
    /// Integer counterparts of eight string selections with matching names (_p_Inhabitancy,
    /// _p_Maturity, _p_Flooding, _p_ObjectType, _p_Bonus, _p_Location, _h_SecurityLevel,
    /// _l_LiabilityLevel). Both forms are kept, and nothing here converts between them.
    /// </summary>
    private int? _internal_P_Inhabitancy;
    private int? _internal_P_Maturity;
    private int? _internal_P_Flooding;
    private int? _internal_P_ObjectType;
    private int? _internal_P_Bonus;
    private int? _internal_P_Location;
    private int? _internal_H_SecurityLevel;
    private int? _internal_L_LiabilityLevel;
    private string _cO_CliRequirementsSpec;
    /// <summary>
    /// Paired with a nullable expiration date that stays null unless it is set explicitly.
    /// </summary>
    private bool _isCalculation;
    private DateTime? _calculationExpirationDate;
    /// <summary>
    /// Three more file-name fields, each suffixed with a different name, alongside
    /// _contractFileName.
    /// </summary>
    private string _contractFileNameElmelia;
    private string _contractFileNameCPP;
    private string _contractFileNameDALNEVIO;
    /// <summary>
    /// Non-nullable uints like the meter fields above, so 0 stands for both zero and unset.
    /// </summary>
    private uint _oD_CPPCommercialAreaPercent;
    private uint _oD_CPPTotalAreaMeters;
    /// <summary>
    /// Hidden from editor completion by EditorBrowsable(Never); being static, one value is shared
    /// by every Contract instance.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// NonSerialized keeps this reference out of binary serialization, so a deserialized instance
    /// starts with a null state manager.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    
    /// <summary>
    /// Also NonSerialized, so a deserialized copy starts with flags of 0.
    /// </summary>
    [NonSerialized]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    /// <summary>
    /// Static like the inherited-field count, so a single value serves all instances.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// simple id
    /// </summary>
    public virtual int Id
    {
      get
      {
        // The helper is static and receives the instance as an argument; reading _id directly here
        // would skip it.
        return OpenAccessEnhancedGet_id(this);
      }
      set
      {
        // Writes go through the matching set helper in the same way, so code inside the class
        // should assign through the property rather than the field.
        OpenAccessEnhancedSet_id(this, value);
      }
    }
    public virtual string ContractID
    {
      get
      {
        return OpenAccessEnhancedGet_contractID(this);
      }
      set
      {
        OpenAccessEnhancedSet_contractID(this, value);
      }
    }
    /// <summary>
    /// Setting Company does not update CompanyString or CompanyAbbreviation here; callers keep the
    /// three in step.
    /// </summary>
    public virtual global::MisaDex.Infrastructure.Constants.Company Company
    {
      get
      {
        return OpenAccessEnhancedGet_company(this);
      }
      set
      {
        OpenAccessEnhancedSet_company(this, value);
      }
    }
    /// <summary>
    /// Returns DateTime.MinValue when never set, since the backing field is not nullable.
    /// </summary>
    public virtual DateTime ContractDate
    {
      get
      {
        return OpenAccessEnhancedGet_contractDate(this);
      }
      set
      {
        OpenAccessEnhancedSet_contractDate(this, value);
      }
    }
    public virtual string ContractFileName
    {
      get
      {
        return OpenAccessEnhancedGet_contractFileName(this);
      }
      set
      {
        OpenAccessEnhancedSet_contractFileName(this, value);
      }
    }
    public virtual string P_PostCode
    {
      get
      {
        return OpenAccessEnhancedGet_p_PostCode(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_PostCode(this, value);
      }
    }
    public virtual string P_City
    {
      get
      {
        return OpenAccessEnhancedGet_p_City(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_City(this, value);
      }
    }
    public virtual string P_Street
    {
      get
      {
        return OpenAccessEnhancedGet_p_Street(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Street(this, value);
      }
    }
    public virtual string P_HouseNumber
    {
      get
      {
        return OpenAccessEnhancedGet_p_HouseNumber(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_HouseNumber(this, value);
      }
    }
    public virtual string P_Inhabitancy
    {
      get
      {
        return OpenAccessEnhancedGet_p_Inhabitancy(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Inhabitancy(this, value);
      }
    }
    /// <summary>
    /// A null from this getter means no deductible was entered, not a deductible of 0.
    /// </summary>
    public virtual decimal? P_Deductible
    {
      get
      {
        return OpenAccessEnhancedGet_p_Deductible(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Deductible(this, value);
      }
    }
    /// <summary>
    /// String form of the company, stored separately from the Company enum.
    /// </summary>
    public virtual string CompanyString
    { 
      get
      {
        return OpenAccessEnhancedGet_companyString(this);
      }
      set
      {
        OpenAccessEnhancedSet_companyString(this, value);
      }
    }
    public virtual string P_Maturity
    { 
      get
      {
        return OpenAccessEnhancedGet_p_Maturity(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Maturity(this, value);
      }
    }
    public virtual string P_Flooding
    { 
      get
      {
        return OpenAccessEnhancedGet_p_Flooding(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Flooding(this, value);
      }
    }
    public virtual string P_ObjectType
    { 
      get
      {
        return OpenAccessEnhancedGet_p_ObjectType(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_ObjectType(this, value);
      }
    }
    public virtual string P_Bonus
    { 
      get
      {
        return OpenAccessEnhancedGet_p_Bonus(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Bonus(this, value);
      }
    }
    public virtual string P_CPPFloodZone
    { 
      get
      {
        return OpenAccessEnhancedGet_p_CPPFloodZone(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_CPPFloodZone(this, value);
      }
    }
    public virtual string P_Location
    { 
      get
      {
        return OpenAccessEnhancedGet_p_Location(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_Location(this, value);
      }
    }
    /// <summary>
    /// Example: assigning null stores "unknown", while assigning 0 stores an area of zero square
    /// meters.
    /// </summary>
    public virtual uint? P_SurfaceInMeters
    { 
      get
      {
        return OpenAccessEnhancedGet_p_SurfaceInMeters(this);
      }
      set
      {
        OpenAccessEnhancedSet_p_SurfaceInMeters(this, value);
      }
    }
    /// <summary>
    /// Returns null when the question was never answered, so callers testing for true should use ==
    /// true rather than .Value.
    /// </summary>
    public virtual bool? B_IsMainStructureInsured
    { 
      get
      {
        return OpenAccessEnhancedGet_b_IsMainStructureInsured(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_IsMainStructureInsured(this, value);
      }
    }
    public virtual bool? B_IsOtherStructureInsured
    { 
      get
      {
        return OpenAccessEnhancedGet_b_IsOtherStructureInsured(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_IsOtherStructureInsured(this, value);
      }
    }
    public virtual decimal? B_MainStructure
    { 
      get
      {
        return OpenAccessEnhancedGet_b_MainStructure(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_MainStructure(this, value);
      }
    }
    public virtual decimal? B_OtherStructures
    { 
      get
      {
        return OpenAccessEnhancedGet_b_OtherStructures(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_OtherStructures(this, value);
      }
    }
    /// <summary>
    /// Nullable, so an unknown building date reads as null instead of DateTime.MinValue.
    /// </summary>
    public virtual DateTime? B_BuildingDate
    { 
      get
      {
        return OpenAccessEnhancedGet_b_BuildingDate(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_BuildingDate(this, value);
      }
    }
    public virtual decimal? B_Garage
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Garage(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Garage(this, value);
      }
    }
    public virtual decimal? B_Workshop
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Workshop(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Workshop(this, value);
      }
    }
    public virtual decimal? B_Outbuilding
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Outbuilding(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Outbuilding(this, value);
      }
    }
    public virtual decimal? B_WasteWaterTreatmentPlant
    { 
      get
      {
        return OpenAccessEnhancedGet_b_WasteWaterTreatmentPlant(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_WasteWaterTreatmentPlant(this, value);
      }
    }
    public virtual decimal? B_Pool
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Pool(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Pool(this, value);
      }
    }
    public virtual decimal? B_GasStorage
    { 
      get
      {
        return OpenAccessEnhancedGet_b_GasStorage(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_GasStorage(this, value);
      }
    }
    public virtual decimal? B_Fencing
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Fencing(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Fencing(this, value);
      }
    }
    public virtual decimal? B_Road
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Road(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Road(this, value);
      }
    }
    /// <summary>
    /// Name of the first extra item; its amount is B_Other1 and the two are set independently.
    /// </summary>
    public virtual string B_OtherName1
    { 
      get
      {
        return OpenAccessEnhancedGet_b_OtherName1(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_OtherName1(this, value);
      }
    }
    public virtual decimal? B_Other1
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Other1(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Other1(this, value);
      }
    }
    public virtual string B_OtherName2
    { 
      get
      {
        return OpenAccessEnhancedGet_b_OtherName2(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_OtherName2(this, value);
      }
    }
    public virtual decimal? B_Other2
    { 
      get
      {
        return OpenAccessEnhancedGet_b_Other2(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_Other2(this, value);
      }
    }
    /// <summary>
    /// Stored value only; this class does not compute it from the B_ amounts.
    /// </summary>
    public virtual decimal? B_YP
    { 
      get
      {
        return OpenAccessEnhancedGet_b_YP(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_YP(this, value);
      }
    }
    public virtual decimal? B_PB
    { 
      get
      {
        return OpenAccessEnhancedGet_b_PB(this);
      }
      set
      {
        OpenAccessEnhancedSet_b_PB(this, value);
      }
    }
    /// <summary>
    /// Third representation of the company, independent of Company and CompanyString.
    /// </summary>
    public virtual string CompanyAbbreviation
    { 
      get
      {
        return OpenAccessEnhancedGet_companyAbbreviation(this);
      }
      set
      {
        OpenAccessEnhancedSet_companyAbbreviation(this, value);
      }
    }
    /// <summary>
    /// Base sum for the H_ group; the per-item amounts that follow are not summed into it here.
    /// </summary>
    public virtual decimal? H_BaseSumInsured
    { 
      get
      {
        return OpenAccessEnhancedGet_h_BaseSumInsured(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_BaseSumInsured(this, value);
      }
    }
    public virtual string H_SecurityLevel
    { 
      get
      {
        return OpenAccessEnhancedGet_h_SecurityLevel(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_SecurityLevel(this, value);
      }
    }
    public virtual decimal? H_Overvoltage
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Overvoltage(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Overvoltage(this, value);
      }
    }
    public virtual decimal? H_BuildingComponents
    { 
      get
      {
        return OpenAccessEnhancedGet_h_BuildingComponents(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_BuildingComponents(this, value);
      }
    }
    /// <summary>
    /// The misspelling is part of the public property name, so renaming it changes the API seen by
    /// callers.
    /// </summary>
    public virtual decimal? H_Electonics
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Electonics(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Electonics(this, value);
      }
    }
    public virtual decimal? H_Bikes
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Bikes(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Bikes(this, value);
      }
    }
    public virtual decimal? H_Money
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Money(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Money(this, value);
      }
    }
    public virtual decimal? H_Valuables
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Valuables(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Valuables(this, value);
      }
    }
    public virtual decimal? H_Cameras
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Cameras(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Cameras(this, value);
      }
    }
    public virtual decimal? H_HistoricalArtifacts
    { 
      get
      {
        return OpenAccessEnhancedGet_h_HistoricalArtifacts(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_HistoricalArtifacts(this, value);
      }
    }
    public virtual decimal? H_Leathers
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Leathers(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Leathers(this, value);
      }
    }
    public virtual decimal? H_Pets
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Pets(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Pets(this, value);
      }
    }
    public virtual decimal? H_Personal
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Personal(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Personal(this, value);
      }
    }
    public virtual decimal? H_Commercial
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Commercial(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Commercial(this, value);
      }
    }
    public virtual decimal? H_GainfulActivity
    { 
      get
      {
        return OpenAccessEnhancedGet_h_GainfulActivity(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_GainfulActivity(this, value);
      }
    }
    public virtual decimal? H_Prams
    { 
      get
      {
        return OpenAccessEnhancedGet_h_Prams(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_Prams(this, value);
      }
    }
    /// <summary>
    /// Stored value only; nothing here derives it from the H_ item amounts.
    /// </summary>
    public virtual decimal? H_YP
    { 
      get
      {
        return OpenAccessEnhancedGet_h_YP(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_YP(this, value);
      }
    }
    public virtual decimal? H_PB
    { 
      get
      {
        return OpenAccessEnhancedGet_h_PB(this);
      }
      set
      {
        OpenAccessEnhancedSet_h_PB(this, value);
      }
    }
    /// <summary>
    /// String selection with an int? twin field; setting this property leaves that twin unchanged.
    /// </summary>
    public virtual string L_LiabilityLevel
    { 
      get
      {
        return OpenAccessEnhancedGet_l_LiabilityLevel(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_LiabilityLevel(this, value);
      }
    }
    public virtual decimal? L_YP_Home
    { 
      get
      {
        return OpenAccessEnhancedGet_l_YP_Home(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_YP_Home(this, value);
      }
    }
    public virtual decimal? L_PB_Home
    { 
      get
      {
        return OpenAccessEnhancedGet_l_PB_Home(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_PB_Home(this, value);
      }
    }
    public virtual decimal? L_YP_Building
    { 
      get
      {
        return OpenAccessEnhancedGet_l_YP_Building(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_YP_Building(this, value);
      }
    }
    public virtual decimal? L_PB_Building
    { 
      get
      {
        return OpenAccessEnhancedGet_l_PB_Building(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_PB_Building(this, value);
      }
    }
    public virtual decimal? L_YP
    { 
      get
      {
        return OpenAccessEnhancedGet_l_YP(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_YP(this, value);
      }
    }
    public virtual decimal? L_PB
    { 
      get
      {
        return OpenAccessEnhancedGet_l_PB(this);
      }
      set
      {
        OpenAccessEnhancedSet_l_PB(this, value);
      }
    }
    /// <summary>
    /// Null, false and true are three distinct states; code that treats null as false must do so
    /// explicitly.
    /// </summary>
    public virtual bool? S_IsBuildingSelected
    { 
      get
      {
        return OpenAccessEnhancedGet_s_IsBuildingSelected(this);
      }
      set
      {
        OpenAccessEnhancedSet_s_IsBuildingSelected(this, value);
      }
    }
    public virtual bool? S_IsHomeSelected
    { 
      get
      {
        return OpenAccessEnhancedGet_s_IsHomeSelected(this);
      }
      set
      {
        OpenAccessEnhancedSet_s_IsHomeSelected(this, value);
      }
    }
    public virtual bool? S_IsLiabilitySelected
    { 
      get
      {
        return OpenAccessEnhancedGet_s_IsLiabilitySelected(this);
      }
      set
      {
        OpenAccessEnhancedSet_s_IsLiabilitySelected(this, value);
      }
    }
    /// <summary>
    /// Stored independently of the per-group YP values and of the after-discount field.
    /// </summary>
    public virtual decimal? S_YP
    { 
      get
      {
        return OpenAccessEnhancedGet_s_YP(this);
      }
      set
      {
        OpenAccessEnhancedSet_s_YP(this, value);
      }
    }
    public virtual decimal? S_PB
    { 
      get
      {
        return OpenAccessEnhancedGet_s_PB(this);
      }
      set
      {
        OpenAccessEnhancedSet_s_PB(this, value);
      }
    }
    /// <summary>
    /// Free-text place name, with no validation in this class.
    /// </summary>
    public virtual string CO_ContractPlace
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ContractPlace(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ContractPlace(this, value);
      }
    }
    /// <summary>
    /// Distinct from ContractDate: this one is nullable and is stored in its own field.
    /// </summary>
    public virtual DateTime? CO_ContractDate
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ContractDate(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ContractDate(this, value);
      }
    }
    public virtual DateTime? CO_ContractIncipience
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ContractIncipience(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ContractIncipience(this, value);
      }
    }
    public virtual bool? CO_Indexation
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_Indexation(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_Indexation(this, value);
      }
    }
    /// <summary>
    /// Does not clear the bank, client number or benefit properties when set to false or null.
    /// </summary>
    public virtual bool? CO_Immobilisation
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_Immobilisation(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_Immobilisation(this, value);
      }
    }
    /// <summary>
    /// Only meaningful alongside CO_Immobilisation, though this class does not enforce that.
    /// </summary>
    public virtual string CO_ImmobilisationBank
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ImmobilisationBank(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ImmobilisationBank(this, value);
      }
    }
    public virtual string CO_ImmobilisationClientNumber
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ImmobilisationClientNumber(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ImmobilisationClientNumber(this, value);
      }
    }
    public virtual decimal? CO_ImmobilisationBenefit
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ImmobilisationBenefit(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ImmobilisationBenefit(this, value);
      }
    }
    public virtual bool? CO_BuildingAttachment
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_BuildingAttachment(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_BuildingAttachment(this, value);
      }
    }
    public virtual bool? CO_HomeAttachment
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_HomeAttachment(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_HomeAttachment(this, value);
      }
    }
    public virtual bool? CO_ExpertiseAttachment
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_ExpertiseAttachment(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_ExpertiseAttachment(this, value);
      }
    }
    public virtual bool? CO_PhotoAttachment
    { 
      get
      {
        return OpenAccessEnhancedGet_cO_PhotoAttachment(this);
      }
      set
      {
        OpenAccessEnhancedSet_cO_PhotoAttachment(this, value);
      }
    }
    /// <summary>
    /// First of the PH_ personal-detail properties, which mirror the _pH_ backing fields one to
    /// one.
    /// </summary>
    public virtual string PH_Degree
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_Degree(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_Degree(this, value);
      }
    }
    public virtual string PH_FirstName
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_FirstName(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_FirstName(this, value);
      }
    }
    public virtual string PH_LastName
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_LastName(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_LastName(this, value);
      }
    }
    /// <summary>
    /// Nullable, so an unknown birth date reads as null.
    /// </summary>
    public virtual DateTime? PH_DateOfBirth
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_DateOfBirth(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_DateOfBirth(this, value);
      }
    }
    /// <summary>
    /// Stored as a plain string with no format check in this class.
    /// </summary>
    public virtual string PH_PersonalID
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_PersonalID(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_PersonalID(this, value);
      }
    }
    public virtual string PH_Nationality
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_Nationality(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_Nationality(this, value);
      }
    }
    public virtual string PH_Street
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_Street(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_Street(this, value);
      }
    }
    public virtual string PH_HouseNumber
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_HouseNumber(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_HouseNumber(this, value);
      }
    }
    public virtual string PH_City
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_City(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_City(this, value);
      }
    }
    /// <summary>
    /// Residence post code; the postal-address variant is a separate field named
    /// _pH_PostalPostalCode.
    /// </summary>
    public virtual string PH_PostCode
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_PostCode(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_PostCode(this, value);
      }
    }
    /// <summary>
    /// Plain string with no format check; an empty or null value is stored as given.
    /// </summary>
    public virtual string PH_Email
    { 
      get
      {
        return OpenAccessEnhancedGet_pH_Email(this);
      }
      set
      {
        OpenAccessEnhancedSet_pH_Email(this, value);
      }
    }
  }
}
