namespace MisaDex.MisaDexService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractData", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    [System.SerializableAttribute()]
    internal class ContractData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArchivedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BE_DateOfBirthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_DegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_HouseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_NationalityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_PersonalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_PhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_PostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BE_StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> B_BuildingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_FencingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_GarageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_GasStorageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> B_IsMainStructureInsuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> B_IsOtherStructureInsuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_MainStructureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_Other1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_Other2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_OtherName1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_OtherName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_OtherStructuresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_OutbuildingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_PBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_PoolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_RoadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_WasteWaterTreatmentPlantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_WorkshopField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_YPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_BuildingAttachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_CliRequirementsSpecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CO_ContractDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CO_ContractIncipienceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_ContractPlaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_ExpertiseAttachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_HomeAttachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_ImmobilisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_ImmobilisationBankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CO_ImmobilisationBenefitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_ImmobilisationClientNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_IndexationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CO_PhotoAttachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyAbbreviationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ContractDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContractFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContractIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaBikesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaBuildingComponentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaCamerasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaCommercialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaElectonicsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaGainfulActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaHistoricalArtifactsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaLeathersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaOvervoltageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaPersonalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaPetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaPramsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaValuableMetalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElmeliaValuablesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_BaseSumInsuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_BikesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_BuildingComponentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPBikesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPBuildingComponentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPCamerasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPCommercialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPElectonicsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPGainfulActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPHistoricalArtifactsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPLeathersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPOvervoltageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPPersonalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPPetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPPramsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPValuableMetalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CPPValuablesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOBikesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOBuildingComponentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOCamerasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOCommercialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOElectonicsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOGainfulActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOHistoricalArtifactsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOLeathersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOMoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOOvervoltageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOPersonalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOPetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOPramsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOValuableMetalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_DALNEVIOValuablesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CamerasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_CommercialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ElectonicsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_GainfulActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_HistoricalArtifactsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_LeathersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_MoneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_OvervoltageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_PBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_PersonalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_PetsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_PramsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string H_SecurityLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ValuableMetalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_ValuablesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> H_YPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IP_DateOfBirthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_DegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_HouseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_NationalityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_PersonalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_PhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_PostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IP_StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsArchivedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsOnServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L_LiabilityLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_PBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_PB_BuildingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_PB_HomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_YPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_YP_BuildingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L_YP_HomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaAtticMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaCellarMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OD_ElmeliaContractualRelationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaFloorMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaGroundFloorMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaHouseUnitNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OD_ElmeliaReconstructionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> OD_ElmeliaTotalMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OD_CPPContractualRelationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OD_CPPReconstructionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OD_DALNEVIOHasOtherOwnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OD_DALNEVIOHasRequisitionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OD_DALNEVIOIsInsolventField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OD_DALNEVIOIsOwnedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OD_DALNEVIOOtherReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OD_DALNEVIOOthrCntractualRelationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PH_DateOfBirthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_DegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_HouseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_NationalityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PersonalIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PostalCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PostalHouseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PostalPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_PostalStreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PH_StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_ElmeliaFloodZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_BonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_CPPFloodZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> P_DeductibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_FloodingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_HouseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_InhabitancyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_LocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_MaturityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_ObjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_PostCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string P_StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> P_SurfaceInMetersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistrationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> S_IsBuildingSelectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> S_IsHomeSelectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> S_IsLiabilitySelectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> S_PBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> S_YPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> S_YP_AfterDiscountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string AppVersion {
            get {
                return this.AppVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.AppVersionField, value) != true)) {
                    this.AppVersionField = value;
                    this.RaisePropertyChanged("AppVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> ArchivedDate {
            get {
                return this.ArchivedDateField;
            }
            set {
                if ((this.ArchivedDateField.Equals(value) != true)) {
                    this.ArchivedDateField = value;
                    this.RaisePropertyChanged("ArchivedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_City {
            get {
                return this.BE_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_CityField, value) != true)) {
                    this.BE_CityField = value;
                    this.RaisePropertyChanged("BE_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> BE_DateOfBirth {
            get {
                return this.BE_DateOfBirthField;
            }
            set {
                if ((this.BE_DateOfBirthField.Equals(value) != true)) {
                    this.BE_DateOfBirthField = value;
                    this.RaisePropertyChanged("BE_DateOfBirth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_Degree {
            get {
                return this.BE_DegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_DegreeField, value) != true)) {
                    this.BE_DegreeField = value;
                    this.RaisePropertyChanged("BE_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_Email {
            get {
                return this.BE_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_EmailField, value) != true)) {
                    this.BE_EmailField = value;
                    this.RaisePropertyChanged("BE_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_FirstName {
            get {
                return this.BE_FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_FirstNameField, value) != true)) {
                    this.BE_FirstNameField = value;
                    this.RaisePropertyChanged("BE_FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_HouseNumber {
            get {
                return this.BE_HouseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_HouseNumberField, value) != true)) {
                    this.BE_HouseNumberField = value;
                    this.RaisePropertyChanged("BE_HouseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_LastName {
            get {
                return this.BE_LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_LastNameField, value) != true)) {
                    this.BE_LastNameField = value;
                    this.RaisePropertyChanged("BE_LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_Nationality {
            get {
                return this.BE_NationalityField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_NationalityField, value) != true)) {
                    this.BE_NationalityField = value;
                    this.RaisePropertyChanged("BE_Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_PersonalID {
            get {
                return this.BE_PersonalIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_PersonalIDField, value) != true)) {
                    this.BE_PersonalIDField = value;
                    this.RaisePropertyChanged("BE_PersonalID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_PhoneNumber {
            get {
                return this.BE_PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_PhoneNumberField, value) != true)) {
                    this.BE_PhoneNumberField = value;
                    this.RaisePropertyChanged("BE_PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_PostCode {
            get {
                return this.BE_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_PostCodeField, value) != true)) {
                    this.BE_PostCodeField = value;
                    this.RaisePropertyChanged("BE_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string BE_Street {
            get {
                return this.BE_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.BE_StreetField, value) != true)) {
                    this.BE_StreetField = value;
                    this.RaisePropertyChanged("BE_Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> B_BuildingDate {
            get {
                return this.B_BuildingDateField;
            }
            set {
                if ((this.B_BuildingDateField.Equals(value) != true)) {
                    this.B_BuildingDateField = value;
                    this.RaisePropertyChanged("B_BuildingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Fencing {
            get {
                return this.B_FencingField;
            }
            set {
                if ((this.B_FencingField.Equals(value) != true)) {
                    this.B_FencingField = value;
                    this.RaisePropertyChanged("B_Fencing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Garage {
            get {
                return this.B_GarageField;
            }
            set {
                if ((this.B_GarageField.Equals(value) != true)) {
                    this.B_GarageField = value;
                    this.RaisePropertyChanged("B_Garage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_GasStorage {
            get {
                return this.B_GasStorageField;
            }
            set {
                if ((this.B_GasStorageField.Equals(value) != true)) {
                    this.B_GasStorageField = value;
                    this.RaisePropertyChanged("B_GasStorage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> B_IsMainStructureInsured {
            get {
                return this.B_IsMainStructureInsuredField;
            }
            set {
                if ((this.B_IsMainStructureInsuredField.Equals(value) != true)) {
                    this.B_IsMainStructureInsuredField = value;
                    this.RaisePropertyChanged("B_IsMainStructureInsured");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> B_IsOtherStructureInsured {
            get {
                return this.B_IsOtherStructureInsuredField;
            }
            set {
                if ((this.B_IsOtherStructureInsuredField.Equals(value) != true)) {
                    this.B_IsOtherStructureInsuredField = value;
                    this.RaisePropertyChanged("B_IsOtherStructureInsured");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_MainStructure {
            get {
                return this.B_MainStructureField;
            }
            set {
                if ((this.B_MainStructureField.Equals(value) != true)) {
                    this.B_MainStructureField = value;
                    this.RaisePropertyChanged("B_MainStructure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Other1 {
            get {
                return this.B_Other1Field;
            }
            set {
                if ((this.B_Other1Field.Equals(value) != true)) {
                    this.B_Other1Field = value;
                    this.RaisePropertyChanged("B_Other1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Other2 {
            get {
                return this.B_Other2Field;
            }
            set {
                if ((this.B_Other2Field.Equals(value) != true)) {
                    this.B_Other2Field = value;
                    this.RaisePropertyChanged("B_Other2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string B_OtherName1 {
            get {
                return this.B_OtherName1Field;
            }
            set {
                if ((object.ReferenceEquals(this.B_OtherName1Field, value) != true)) {
                    this.B_OtherName1Field = value;
                    this.RaisePropertyChanged("B_OtherName1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string B_OtherName2 {
            get {
                return this.B_OtherName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.B_OtherName2Field, value) != true)) {
                    this.B_OtherName2Field = value;
                    this.RaisePropertyChanged("B_OtherName2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_OtherStructures {
            get {
                return this.B_OtherStructuresField;
            }
            set {
                if ((this.B_OtherStructuresField.Equals(value) != true)) {
                    this.B_OtherStructuresField = value;
                    this.RaisePropertyChanged("B_OtherStructures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Outbuilding {
            get {
                return this.B_OutbuildingField;
            }
            set {
                if ((this.B_OutbuildingField.Equals(value) != true)) {
                    this.B_OutbuildingField = value;
                    this.RaisePropertyChanged("B_Outbuilding");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_PB {
            get {
                return this.B_PBField;
            }
            set {
                if ((this.B_PBField.Equals(value) != true)) {
                    this.B_PBField = value;
                    this.RaisePropertyChanged("B_PB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Pool {
            get {
                return this.B_PoolField;
            }
            set {
                if ((this.B_PoolField.Equals(value) != true)) {
                    this.B_PoolField = value;
                    this.RaisePropertyChanged("B_Pool");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Road {
            get {
                return this.B_RoadField;
            }
            set {
                if ((this.B_RoadField.Equals(value) != true)) {
                    this.B_RoadField = value;
                    this.RaisePropertyChanged("B_Road");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_WasteWaterTreatmentPlant {
            get {
                return this.B_WasteWaterTreatmentPlantField;
            }
            set {
                if ((this.B_WasteWaterTreatmentPlantField.Equals(value) != true)) {
                    this.B_WasteWaterTreatmentPlantField = value;
                    this.RaisePropertyChanged("B_WasteWaterTreatmentPlant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_Workshop {
            get {
                return this.B_WorkshopField;
            }
            set {
                if ((this.B_WorkshopField.Equals(value) != true)) {
                    this.B_WorkshopField = value;
                    this.RaisePropertyChanged("B_Workshop");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> B_YP {
            get {
                return this.B_YPField;
            }
            set {
                if ((this.B_YPField.Equals(value) != true)) {
                    this.B_YPField = value;
                    this.RaisePropertyChanged("B_YP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_BuildingAttachment {
            get {
                return this.CO_BuildingAttachmentField;
            }
            set {
                if ((this.CO_BuildingAttachmentField.Equals(value) != true)) {
                    this.CO_BuildingAttachmentField = value;
                    this.RaisePropertyChanged("CO_BuildingAttachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CO_CliRequirementsSpec {
            get {
                return this.CO_CliRequirementsSpecField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_CliRequirementsSpecField, value) != true)) {
                    this.CO_CliRequirementsSpecField = value;
                    this.RaisePropertyChanged("CO_CliRequirementsSpec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> CO_ContractDate {
            get {
                return this.CO_ContractDateField;
            }
            set {
                if ((this.CO_ContractDateField.Equals(value) != true)) {
                    this.CO_ContractDateField = value;
                    this.RaisePropertyChanged("CO_ContractDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> CO_ContractIncipience {
            get {
                return this.CO_ContractIncipienceField;
            }
            set {
                if ((this.CO_ContractIncipienceField.Equals(value) != true)) {
                    this.CO_ContractIncipienceField = value;
                    this.RaisePropertyChanged("CO_ContractIncipience");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CO_ContractPlace {
            get {
                return this.CO_ContractPlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_ContractPlaceField, value) != true)) {
                    this.CO_ContractPlaceField = value;
                    this.RaisePropertyChanged("CO_ContractPlace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_ExpertiseAttachment {
            get {
                return this.CO_ExpertiseAttachmentField;
            }
            set {
                if ((this.CO_ExpertiseAttachmentField.Equals(value) != true)) {
                    this.CO_ExpertiseAttachmentField = value;
                    this.RaisePropertyChanged("CO_ExpertiseAttachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_HomeAttachment {
            get {
                return this.CO_HomeAttachmentField;
            }
            set {
                if ((this.CO_HomeAttachmentField.Equals(value) != true)) {
                    this.CO_HomeAttachmentField = value;
                    this.RaisePropertyChanged("CO_HomeAttachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_Immobilisation {
            get {
                return this.CO_ImmobilisationField;
            }
            set {
                if ((this.CO_ImmobilisationField.Equals(value) != true)) {
                    this.CO_ImmobilisationField = value;
                    this.RaisePropertyChanged("CO_Immobilisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CO_ImmobilisationBank {
            get {
                return this.CO_ImmobilisationBankField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_ImmobilisationBankField, value) != true)) {
                    this.CO_ImmobilisationBankField = value;
                    this.RaisePropertyChanged("CO_ImmobilisationBank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> CO_ImmobilisationBenefit {
            get {
                return this.CO_ImmobilisationBenefitField;
            }
            set {
                if ((this.CO_ImmobilisationBenefitField.Equals(value) != true)) {
                    this.CO_ImmobilisationBenefitField = value;
                    this.RaisePropertyChanged("CO_ImmobilisationBenefit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CO_ImmobilisationClientNumber {
            get {
                return this.CO_ImmobilisationClientNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_ImmobilisationClientNumberField, value) != true)) {
                    this.CO_ImmobilisationClientNumberField = value;
                    this.RaisePropertyChanged("CO_ImmobilisationClientNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_Indexation {
            get {
                return this.CO_IndexationField;
            }
            set {
                if ((this.CO_IndexationField.Equals(value) != true)) {
                    this.CO_IndexationField = value;
                    this.RaisePropertyChanged("CO_Indexation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> CO_PhotoAttachment {
            get {
                return this.CO_PhotoAttachmentField;
            }
            set {
                if ((this.CO_PhotoAttachmentField.Equals(value) != true)) {
                    this.CO_PhotoAttachmentField = value;
                    this.RaisePropertyChanged("CO_PhotoAttachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<int> Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((this.CompanyField.Equals(value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CompanyAbbreviation {
            get {
                return this.CompanyAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyAbbreviationField, value) != true)) {
                    this.CompanyAbbreviationField = value;
                    this.RaisePropertyChanged("CompanyAbbreviation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string CompanyString {
            get {
                return this.CompanyStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyStringField, value) != true)) {
                    this.CompanyStringField = value;
                    this.RaisePropertyChanged("CompanyString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> ContractDate {
            get {
                return this.ContractDateField;
            }
            set {
                if ((this.ContractDateField.Equals(value) != true)) {
                    this.ContractDateField = value;
                    this.RaisePropertyChanged("ContractDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ContractFileName {
            get {
                return this.ContractFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractFileNameField, value) != true)) {
                    this.ContractFileNameField = value;
                    this.RaisePropertyChanged("ContractFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ContractID {
            get {
                return this.ContractIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractIDField, value) != true)) {
                    this.ContractIDField = value;
                    this.RaisePropertyChanged("ContractID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaBikes {
            get {
                return this.H_ElmeliaBikesField;
            }
            set {
                if ((this.H_ElmeliaBikesField.Equals(value) != true)) {
                    this.H_ElmeliaBikesField = value;
                    this.RaisePropertyChanged("H_ElmeliaBikes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaBuildingComponents {
            get {
                return this.H_ElmeliaBuildingComponentsField;
            }
            set {
                if ((this.H_ElmeliaBuildingComponentsField.Equals(value) != true)) {
                    this.H_ElmeliaBuildingComponentsField = value;
                    this.RaisePropertyChanged("H_ElmeliaBuildingComponents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaCameras {
            get {
                return this.H_ElmeliaCamerasField;
            }
            set {
                if ((this.H_ElmeliaCamerasField.Equals(value) != true)) {
                    this.H_ElmeliaCamerasField = value;
                    this.RaisePropertyChanged("H_ElmeliaCameras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaCommercial {
            get {
                return this.H_ElmeliaCommercialField;
            }
            set {
                if ((this.H_ElmeliaCommercialField.Equals(value) != true)) {
                    this.H_ElmeliaCommercialField = value;
                    this.RaisePropertyChanged("H_ElmeliaCommercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaElectonics {
            get {
                return this.H_ElmeliaElectonicsField;
            }
            set {
                if ((this.H_ElmeliaElectonicsField.Equals(value) != true)) {
                    this.H_ElmeliaElectonicsField = value;
                    this.RaisePropertyChanged("H_ElmeliaElectonics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaGainfulActivity {
            get {
                return this.H_ElmeliaGainfulActivityField;
            }
            set {
                if ((this.H_ElmeliaGainfulActivityField.Equals(value) != true)) {
                    this.H_ElmeliaGainfulActivityField = value;
                    this.RaisePropertyChanged("H_ElmeliaGainfulActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaHistoricalArtifacts {
            get {
                return this.H_ElmeliaHistoricalArtifactsField;
            }
            set {
                if ((this.H_ElmeliaHistoricalArtifactsField.Equals(value) != true)) {
                    this.H_ElmeliaHistoricalArtifactsField = value;
                    this.RaisePropertyChanged("H_ElmeliaHistoricalArtifacts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaLeathers {
            get {
                return this.H_ElmeliaLeathersField;
            }
            set {
                if ((this.H_ElmeliaLeathersField.Equals(value) != true)) {
                    this.H_ElmeliaLeathersField = value;
                    this.RaisePropertyChanged("H_ElmeliaLeathers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaMoney {
            get {
                return this.H_ElmeliaMoneyField;
            }
            set {
                if ((this.H_ElmeliaMoneyField.Equals(value) != true)) {
                    this.H_ElmeliaMoneyField = value;
                    this.RaisePropertyChanged("H_ElmeliaMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaOvervoltage {
            get {
                return this.H_ElmeliaOvervoltageField;
            }
            set {
                if ((this.H_ElmeliaOvervoltageField.Equals(value) != true)) {
                    this.H_ElmeliaOvervoltageField = value;
                    this.RaisePropertyChanged("H_ElmeliaOvervoltage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaPersonal {
            get {
                return this.H_ElmeliaPersonalField;
            }
            set {
                if ((this.H_ElmeliaPersonalField.Equals(value) != true)) {
                    this.H_ElmeliaPersonalField = value;
                    this.RaisePropertyChanged("H_ElmeliaPersonal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaPets {
            get {
                return this.H_ElmeliaPetsField;
            }
            set {
                if ((this.H_ElmeliaPetsField.Equals(value) != true)) {
                    this.H_ElmeliaPetsField = value;
                    this.RaisePropertyChanged("H_ElmeliaPets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaPrams {
            get {
                return this.H_ElmeliaPramsField;
            }
            set {
                if ((this.H_ElmeliaPramsField.Equals(value) != true)) {
                    this.H_ElmeliaPramsField = value;
                    this.RaisePropertyChanged("H_ElmeliaPrams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaValuableMetals {
            get {
                return this.H_ElmeliaValuableMetalsField;
            }
            set {
                if ((this.H_ElmeliaValuableMetalsField.Equals(value) != true)) {
                    this.H_ElmeliaValuableMetalsField = value;
                    this.RaisePropertyChanged("H_ElmeliaValuableMetals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ElmeliaValuables {
            get {
                return this.H_ElmeliaValuablesField;
            }
            set {
                if ((this.H_ElmeliaValuablesField.Equals(value) != true)) {
                    this.H_ElmeliaValuablesField = value;
                    this.RaisePropertyChanged("H_ElmeliaValuables");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_BaseSumInsured {
            get {
                return this.H_BaseSumInsuredField;
            }
            set {
                if ((this.H_BaseSumInsuredField.Equals(value) != true)) {
                    this.H_BaseSumInsuredField = value;
                    this.RaisePropertyChanged("H_BaseSumInsured");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Bikes {
            get {
                return this.H_BikesField;
            }
            set {
                if ((this.H_BikesField.Equals(value) != true)) {
                    this.H_BikesField = value;
                    this.RaisePropertyChanged("H_Bikes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_BuildingComponents {
            get {
                return this.H_BuildingComponentsField;
            }
            set {
                if ((this.H_BuildingComponentsField.Equals(value) != true)) {
                    this.H_BuildingComponentsField = value;
                    this.RaisePropertyChanged("H_BuildingComponents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPBikes {
            get {
                return this.H_CPPBikesField;
            }
            set {
                if ((this.H_CPPBikesField.Equals(value) != true)) {
                    this.H_CPPBikesField = value;
                    this.RaisePropertyChanged("H_CPPBikes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPBuildingComponents {
            get {
                return this.H_CPPBuildingComponentsField;
            }
            set {
                if ((this.H_CPPBuildingComponentsField.Equals(value) != true)) {
                    this.H_CPPBuildingComponentsField = value;
                    this.RaisePropertyChanged("H_CPPBuildingComponents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPCameras {
            get {
                return this.H_CPPCamerasField;
            }
            set {
                if ((this.H_CPPCamerasField.Equals(value) != true)) {
                    this.H_CPPCamerasField = value;
                    this.RaisePropertyChanged("H_CPPCameras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPCommercial {
            get {
                return this.H_CPPCommercialField;
            }
            set {
                if ((this.H_CPPCommercialField.Equals(value) != true)) {
                    this.H_CPPCommercialField = value;
                    this.RaisePropertyChanged("H_CPPCommercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPElectonics {
            get {
                return this.H_CPPElectonicsField;
            }
            set {
                if ((this.H_CPPElectonicsField.Equals(value) != true)) {
                    this.H_CPPElectonicsField = value;
                    this.RaisePropertyChanged("H_CPPElectonics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPGainfulActivity {
            get {
                return this.H_CPPGainfulActivityField;
            }
            set {
                if ((this.H_CPPGainfulActivityField.Equals(value) != true)) {
                    this.H_CPPGainfulActivityField = value;
                    this.RaisePropertyChanged("H_CPPGainfulActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPHistoricalArtifacts {
            get {
                return this.H_CPPHistoricalArtifactsField;
            }
            set {
                if ((this.H_CPPHistoricalArtifactsField.Equals(value) != true)) {
                    this.H_CPPHistoricalArtifactsField = value;
                    this.RaisePropertyChanged("H_CPPHistoricalArtifacts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPLeathers {
            get {
                return this.H_CPPLeathersField;
            }
            set {
                if ((this.H_CPPLeathersField.Equals(value) != true)) {
                    this.H_CPPLeathersField = value;
                    this.RaisePropertyChanged("H_CPPLeathers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPMoney {
            get {
                return this.H_CPPMoneyField;
            }
            set {
                if ((this.H_CPPMoneyField.Equals(value) != true)) {
                    this.H_CPPMoneyField = value;
                    this.RaisePropertyChanged("H_CPPMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPOvervoltage {
            get {
                return this.H_CPPOvervoltageField;
            }
            set {
                if ((this.H_CPPOvervoltageField.Equals(value) != true)) {
                    this.H_CPPOvervoltageField = value;
                    this.RaisePropertyChanged("H_CPPOvervoltage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPPersonal {
            get {
                return this.H_CPPPersonalField;
            }
            set {
                if ((this.H_CPPPersonalField.Equals(value) != true)) {
                    this.H_CPPPersonalField = value;
                    this.RaisePropertyChanged("H_CPPPersonal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPPets {
            get {
                return this.H_CPPPetsField;
            }
            set {
                if ((this.H_CPPPetsField.Equals(value) != true)) {
                    this.H_CPPPetsField = value;
                    this.RaisePropertyChanged("H_CPPPets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPPrams {
            get {
                return this.H_CPPPramsField;
            }
            set {
                if ((this.H_CPPPramsField.Equals(value) != true)) {
                    this.H_CPPPramsField = value;
                    this.RaisePropertyChanged("H_CPPPrams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPValuableMetals {
            get {
                return this.H_CPPValuableMetalsField;
            }
            set {
                if ((this.H_CPPValuableMetalsField.Equals(value) != true)) {
                    this.H_CPPValuableMetalsField = value;
                    this.RaisePropertyChanged("H_CPPValuableMetals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_CPPValuables {
            get {
                return this.H_CPPValuablesField;
            }
            set {
                if ((this.H_CPPValuablesField.Equals(value) != true)) {
                    this.H_CPPValuablesField = value;
                    this.RaisePropertyChanged("H_CPPValuables");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOBikes {
            get {
                return this.H_DALNEVIOBikesField;
            }
            set {
                if ((this.H_DALNEVIOBikesField.Equals(value) != true)) {
                    this.H_DALNEVIOBikesField = value;
                    this.RaisePropertyChanged("H_DALNEVIOBikes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOBuildingComponents {
            get {
                return this.H_DALNEVIOBuildingComponentsField;
            }
            set {
                if ((this.H_DALNEVIOBuildingComponentsField.Equals(value) != true)) {
                    this.H_DALNEVIOBuildingComponentsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOBuildingComponents");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOCameras {
            get {
                return this.H_DALNEVIOCamerasField;
            }
            set {
                if ((this.H_DALNEVIOCamerasField.Equals(value) != true)) {
                    this.H_DALNEVIOCamerasField = value;
                    this.RaisePropertyChanged("H_DALNEVIOCameras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOCommercial {
            get {
                return this.H_DALNEVIOCommercialField;
            }
            set {
                if ((this.H_DALNEVIOCommercialField.Equals(value) != true)) {
                    this.H_DALNEVIOCommercialField = value;
                    this.RaisePropertyChanged("H_DALNEVIOCommercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOElectonics {
            get {
                return this.H_DALNEVIOElectonicsField;
            }
            set {
                if ((this.H_DALNEVIOElectonicsField.Equals(value) != true)) {
                    this.H_DALNEVIOElectonicsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOElectonics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOGainfulActivity {
            get {
                return this.H_DALNEVIOGainfulActivityField;
            }
            set {
                if ((this.H_DALNEVIOGainfulActivityField.Equals(value) != true)) {
                    this.H_DALNEVIOGainfulActivityField = value;
                    this.RaisePropertyChanged("H_DALNEVIOGainfulActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOHistoricalArtifacts {
            get {
                return this.H_DALNEVIOHistoricalArtifactsField;
            }
            set {
                if ((this.H_DALNEVIOHistoricalArtifactsField.Equals(value) != true)) {
                    this.H_DALNEVIOHistoricalArtifactsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOHistoricalArtifacts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOLeathers {
            get {
                return this.H_DALNEVIOLeathersField;
            }
            set {
                if ((this.H_DALNEVIOLeathersField.Equals(value) != true)) {
                    this.H_DALNEVIOLeathersField = value;
                    this.RaisePropertyChanged("H_DALNEVIOLeathers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOMoney {
            get {
                return this.H_DALNEVIOMoneyField;
            }
            set {
                if ((this.H_DALNEVIOMoneyField.Equals(value) != true)) {
                    this.H_DALNEVIOMoneyField = value;
                    this.RaisePropertyChanged("H_DALNEVIOMoney");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOOvervoltage {
            get {
                return this.H_DALNEVIOOvervoltageField;
            }
            set {
                if ((this.H_DALNEVIOOvervoltageField.Equals(value) != true)) {
                    this.H_DALNEVIOOvervoltageField = value;
                    this.RaisePropertyChanged("H_DALNEVIOOvervoltage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOPersonal {
            get {
                return this.H_DALNEVIOPersonalField;
            }
            set {
                if ((this.H_DALNEVIOPersonalField.Equals(value) != true)) {
                    this.H_DALNEVIOPersonalField = value;
                    this.RaisePropertyChanged("H_DALNEVIOPersonal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOPets {
            get {
                return this.H_DALNEVIOPetsField;
            }
            set {
                if ((this.H_DALNEVIOPetsField.Equals(value) != true)) {
                    this.H_DALNEVIOPetsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOPets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOPrams {
            get {
                return this.H_DALNEVIOPramsField;
            }
            set {
                if ((this.H_DALNEVIOPramsField.Equals(value) != true)) {
                    this.H_DALNEVIOPramsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOPrams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOValuableMetals {
            get {
                return this.H_DALNEVIOValuableMetalsField;
            }
            set {
                if ((this.H_DALNEVIOValuableMetalsField.Equals(value) != true)) {
                    this.H_DALNEVIOValuableMetalsField = value;
                    this.RaisePropertyChanged("H_DALNEVIOValuableMetals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_DALNEVIOValuables {
            get {
                return this.H_DALNEVIOValuablesField;
            }
            set {
                if ((this.H_DALNEVIOValuablesField.Equals(value) != true)) {
                    this.H_DALNEVIOValuablesField = value;
                    this.RaisePropertyChanged("H_DALNEVIOValuables");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Cameras {
            get {
                return this.H_CamerasField;
            }
            set {
                if ((this.H_CamerasField.Equals(value) != true)) {
                    this.H_CamerasField = value;
                    this.RaisePropertyChanged("H_Cameras");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Commercial {
            get {
                return this.H_CommercialField;
            }
            set {
                if ((this.H_CommercialField.Equals(value) != true)) {
                    this.H_CommercialField = value;
                    this.RaisePropertyChanged("H_Commercial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Electonics {
            get {
                return this.H_ElectonicsField;
            }
            set {
                if ((this.H_ElectonicsField.Equals(value) != true)) {
                    this.H_ElectonicsField = value;
                    this.RaisePropertyChanged("H_Electonics");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_GainfulActivity {
            get {
                return this.H_GainfulActivityField;
            }
            set {
                if ((this.H_GainfulActivityField.Equals(value) != true)) {
                    this.H_GainfulActivityField = value;
                    this.RaisePropertyChanged("H_GainfulActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_HistoricalArtifacts {
            get {
                return this.H_HistoricalArtifactsField;
            }
            set {
                if ((this.H_HistoricalArtifactsField.Equals(value) != true)) {
                    this.H_HistoricalArtifactsField = value;
                    this.RaisePropertyChanged("H_HistoricalArtifacts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Leathers {
            get {
                return this.H_LeathersField;
            }
            set {
                if ((this.H_LeathersField.Equals(value) != true)) {
                    this.H_LeathersField = value;
                    this.RaisePropertyChanged("H_Leathers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Money {
            get {
                return this.H_MoneyField;
            }
            set {
                if ((this.H_MoneyField.Equals(value) != true)) {
                    this.H_MoneyField = value;
                    this.RaisePropertyChanged("H_Money");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Overvoltage {
            get {
                return this.H_OvervoltageField;
            }
            set {
                if ((this.H_OvervoltageField.Equals(value) != true)) {
                    this.H_OvervoltageField = value;
                    this.RaisePropertyChanged("H_Overvoltage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_PB {
            get {
                return this.H_PBField;
            }
            set {
                if ((this.H_PBField.Equals(value) != true)) {
                    this.H_PBField = value;
                    this.RaisePropertyChanged("H_PB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Personal {
            get {
                return this.H_PersonalField;
            }
            set {
                if ((this.H_PersonalField.Equals(value) != true)) {
                    this.H_PersonalField = value;
                    this.RaisePropertyChanged("H_Personal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Pets {
            get {
                return this.H_PetsField;
            }
            set {
                if ((this.H_PetsField.Equals(value) != true)) {
                    this.H_PetsField = value;
                    this.RaisePropertyChanged("H_Pets");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Prams {
            get {
                return this.H_PramsField;
            }
            set {
                if ((this.H_PramsField.Equals(value) != true)) {
                    this.H_PramsField = value;
                    this.RaisePropertyChanged("H_Prams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string H_SecurityLevel {
            get {
                return this.H_SecurityLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.H_SecurityLevelField, value) != true)) {
                    this.H_SecurityLevelField = value;
                    this.RaisePropertyChanged("H_SecurityLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_ValuableMetals {
            get {
                return this.H_ValuableMetalsField;
            }
            set {
                if ((this.H_ValuableMetalsField.Equals(value) != true)) {
                    this.H_ValuableMetalsField = value;
                    this.RaisePropertyChanged("H_ValuableMetals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_Valuables {
            get {
                return this.H_ValuablesField;
            }
            set {
                if ((this.H_ValuablesField.Equals(value) != true)) {
                    this.H_ValuablesField = value;
                    this.RaisePropertyChanged("H_Valuables");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> H_YP {
            get {
                return this.H_YPField;
            }
            set {
                if ((this.H_YPField.Equals(value) != true)) {
                    this.H_YPField = value;
                    this.RaisePropertyChanged("H_YP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_City {
            get {
                return this.IP_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_CityField, value) != true)) {
                    this.IP_CityField = value;
                    this.RaisePropertyChanged("IP_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> IP_DateOfBirth {
            get {
                return this.IP_DateOfBirthField;
            }
            set {
                if ((this.IP_DateOfBirthField.Equals(value) != true)) {
                    this.IP_DateOfBirthField = value;
                    this.RaisePropertyChanged("IP_DateOfBirth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_Degree {
            get {
                return this.IP_DegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_DegreeField, value) != true)) {
                    this.IP_DegreeField = value;
                    this.RaisePropertyChanged("IP_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_Email {
            get {
                return this.IP_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_EmailField, value) != true)) {
                    this.IP_EmailField = value;
                    this.RaisePropertyChanged("IP_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_FirstName {
            get {
                return this.IP_FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_FirstNameField, value) != true)) {
                    this.IP_FirstNameField = value;
                    this.RaisePropertyChanged("IP_FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_HouseNumber {
            get {
                return this.IP_HouseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_HouseNumberField, value) != true)) {
                    this.IP_HouseNumberField = value;
                    this.RaisePropertyChanged("IP_HouseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_LastName {
            get {
                return this.IP_LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_LastNameField, value) != true)) {
                    this.IP_LastNameField = value;
                    this.RaisePropertyChanged("IP_LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_Nationality {
            get {
                return this.IP_NationalityField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_NationalityField, value) != true)) {
                    this.IP_NationalityField = value;
                    this.RaisePropertyChanged("IP_Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_PersonalID {
            get {
                return this.IP_PersonalIDField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_PersonalIDField, value) != true)) {
                    this.IP_PersonalIDField = value;
                    this.RaisePropertyChanged("IP_PersonalID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_PhoneNumber {
            get {
                return this.IP_PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_PhoneNumberField, value) != true)) {
                    this.IP_PhoneNumberField = value;
                    this.RaisePropertyChanged("IP_PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_PostCode {
            get {
                return this.IP_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_PostCodeField, value) != true)) {
                    this.IP_PostCodeField = value;
                    this.RaisePropertyChanged("IP_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string IP_Street {
            get {
                return this.IP_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.IP_StreetField, value) != true)) {
                    this.IP_StreetField = value;
                    this.RaisePropertyChanged("IP_Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IsArchived {
            get {
                return this.IsArchivedField;
            }
            set {
                if ((this.IsArchivedField.Equals(value) != true)) {
                    this.IsArchivedField = value;
                    this.RaisePropertyChanged("IsArchived");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> IsOnServer {
            get {
                return this.IsOnServerField;
            }
            set {
                if ((this.IsOnServerField.Equals(value) != true)) {
                    this.IsOnServerField = value;
                    this.RaisePropertyChanged("IsOnServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string L_LiabilityLevel {
            get {
                return this.L_LiabilityLevelField;
            }
            set {
                if ((object.ReferenceEquals(this.L_LiabilityLevelField, value) != true)) {
                    this.L_LiabilityLevelField = value;
                    this.RaisePropertyChanged("L_LiabilityLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_PB {
            get {
                return this.L_PBField;
            }
            set {
                if ((this.L_PBField.Equals(value) != true)) {
                    this.L_PBField = value;
                    this.RaisePropertyChanged("L_PB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_PB_Building {
            get {
                return this.L_PB_BuildingField;
            }
            set {
                if ((this.L_PB_BuildingField.Equals(value) != true)) {
                    this.L_PB_BuildingField = value;
                    this.RaisePropertyChanged("L_PB_Building");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_PB_Home {
            get {
                return this.L_PB_HomeField;
            }
            set {
                if ((this.L_PB_HomeField.Equals(value) != true)) {
                    this.L_PB_HomeField = value;
                    this.RaisePropertyChanged("L_PB_Home");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_YP {
            get {
                return this.L_YPField;
            }
            set {
                if ((this.L_YPField.Equals(value) != true)) {
                    this.L_YPField = value;
                    this.RaisePropertyChanged("L_YP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_YP_Building {
            get {
                return this.L_YP_BuildingField;
            }
            set {
                if ((this.L_YP_BuildingField.Equals(value) != true)) {
                    this.L_YP_BuildingField = value;
                    this.RaisePropertyChanged("L_YP_Building");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> L_YP_Home {
            get {
                return this.L_YP_HomeField;
            }
            set {
                if ((this.L_YP_HomeField.Equals(value) != true)) {
                    this.L_YP_HomeField = value;
                    this.RaisePropertyChanged("L_YP_Home");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaAtticMeters {
            get {
                return this.OD_ElmeliaAtticMetersField;
            }
            set {
                if ((this.OD_ElmeliaAtticMetersField.Equals(value) != true)) {
                    this.OD_ElmeliaAtticMetersField = value;
                    this.RaisePropertyChanged("OD_ElmeliaAtticMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaCellarMeters {
            get {
                return this.OD_ElmeliaCellarMetersField;
            }
            set {
                if ((this.OD_ElmeliaCellarMetersField.Equals(value) != true)) {
                    this.OD_ElmeliaCellarMetersField = value;
                    this.RaisePropertyChanged("OD_ElmeliaCellarMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string OD_ElmeliaContractualRelation {
            get {
                return this.OD_ElmeliaContractualRelationField;
            }
            set {
                if ((object.ReferenceEquals(this.OD_ElmeliaContractualRelationField, value) != true)) {
                    this.OD_ElmeliaContractualRelationField = value;
                    this.RaisePropertyChanged("OD_ElmeliaContractualRelation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaFloorMeters {
            get {
                return this.OD_ElmeliaFloorMetersField;
            }
            set {
                if ((this.OD_ElmeliaFloorMetersField.Equals(value) != true)) {
                    this.OD_ElmeliaFloorMetersField = value;
                    this.RaisePropertyChanged("OD_ElmeliaFloorMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaGroundFloorMeters {
            get {
                return this.OD_ElmeliaGroundFloorMetersField;
            }
            set {
                if ((this.OD_ElmeliaGroundFloorMetersField.Equals(value) != true)) {
                    this.OD_ElmeliaGroundFloorMetersField = value;
                    this.RaisePropertyChanged("OD_ElmeliaGroundFloorMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaHouseUnitNumber {
            get {
                return this.OD_ElmeliaHouseUnitNumberField;
            }
            set {
                if ((this.OD_ElmeliaHouseUnitNumberField.Equals(value) != true)) {
                    this.OD_ElmeliaHouseUnitNumberField = value;
                    this.RaisePropertyChanged("OD_ElmeliaHouseUnitNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string OD_ElmeliaReconstruction {
            get {
                return this.OD_ElmeliaReconstructionField;
            }
            set {
                if ((object.ReferenceEquals(this.OD_ElmeliaReconstructionField, value) != true)) {
                    this.OD_ElmeliaReconstructionField = value;
                    this.RaisePropertyChanged("OD_ElmeliaReconstruction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> OD_ElmeliaTotalMeters {
            get {
                return this.OD_ElmeliaTotalMetersField;
            }
            set {
                if ((this.OD_ElmeliaTotalMetersField.Equals(value) != true)) {
                    this.OD_ElmeliaTotalMetersField = value;
                    this.RaisePropertyChanged("OD_ElmeliaTotalMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string OD_CPPContractualRelation {
            get {
                return this.OD_CPPContractualRelationField;
            }
            set {
                if ((object.ReferenceEquals(this.OD_CPPContractualRelationField, value) != true)) {
                    this.OD_CPPContractualRelationField = value;
                    this.RaisePropertyChanged("OD_CPPContractualRelation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string OD_CPPReconstruction {
            get {
                return this.OD_CPPReconstructionField;
            }
            set {
                if ((object.ReferenceEquals(this.OD_CPPReconstructionField, value) != true)) {
                    this.OD_CPPReconstructionField = value;
                    this.RaisePropertyChanged("OD_CPPReconstruction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OD_DALNEVIOHasOtherOwner {
            get {
                return this.OD_DALNEVIOHasOtherOwnerField;
            }
            set {
                if ((this.OD_DALNEVIOHasOtherOwnerField.Equals(value) != true)) {
                    this.OD_DALNEVIOHasOtherOwnerField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOHasOtherOwner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OD_DALNEVIOHasRequisition {
            get {
                return this.OD_DALNEVIOHasRequisitionField;
            }
            set {
                if ((this.OD_DALNEVIOHasRequisitionField.Equals(value) != true)) {
                    this.OD_DALNEVIOHasRequisitionField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOHasRequisition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OD_DALNEVIOIsInsolvent {
            get {
                return this.OD_DALNEVIOIsInsolventField;
            }
            set {
                if ((this.OD_DALNEVIOIsInsolventField.Equals(value) != true)) {
                    this.OD_DALNEVIOIsInsolventField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOIsInsolvent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OD_DALNEVIOIsOwned {
            get {
                return this.OD_DALNEVIOIsOwnedField;
            }
            set {
                if ((this.OD_DALNEVIOIsOwnedField.Equals(value) != true)) {
                    this.OD_DALNEVIOIsOwnedField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOIsOwned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string OD_DALNEVIOOtherReason {
            get {
                return this.OD_DALNEVIOOtherReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.OD_DALNEVIOOtherReasonField, value) != true)) {
                    this.OD_DALNEVIOOtherReasonField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOOtherReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> OD_DALNEVIOOthrCntractualRelations {
            get {
                return this.OD_DALNEVIOOthrCntractualRelationsField;
            }
            set {
                if ((this.OD_DALNEVIOOthrCntractualRelationsField.Equals(value) != true)) {
                    this.OD_DALNEVIOOthrCntractualRelationsField = value;
                    this.RaisePropertyChanged("OD_DALNEVIOOthrCntractualRelations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_City {
            get {
                return this.PH_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_CityField, value) != true)) {
                    this.PH_CityField = value;
                    this.RaisePropertyChanged("PH_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<System.DateTime> PH_DateOfBirth {
            get {
                return this.PH_DateOfBirthField;
            }
            set {
                if ((this.PH_DateOfBirthField.Equals(value) != true)) {
                    this.PH_DateOfBirthField = value;
                    this.RaisePropertyChanged("PH_DateOfBirth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_Degree {
            get {
                return this.PH_DegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_DegreeField, value) != true)) {
                    this.PH_DegreeField = value;
                    this.RaisePropertyChanged("PH_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_Email {
            get {
                return this.PH_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_EmailField, value) != true)) {
                    this.PH_EmailField = value;
                    this.RaisePropertyChanged("PH_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_FirstName {
            get {
                return this.PH_FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_FirstNameField, value) != true)) {
                    this.PH_FirstNameField = value;
                    this.RaisePropertyChanged("PH_FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_HouseNumber {
            get {
                return this.PH_HouseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_HouseNumberField, value) != true)) {
                    this.PH_HouseNumberField = value;
                    this.RaisePropertyChanged("PH_HouseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_LastName {
            get {
                return this.PH_LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_LastNameField, value) != true)) {
                    this.PH_LastNameField = value;
                    this.RaisePropertyChanged("PH_LastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_Nationality {
            get {
                return this.PH_NationalityField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_NationalityField, value) != true)) {
                    this.PH_NationalityField = value;
                    this.RaisePropertyChanged("PH_Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PersonalID {
            get {
                return this.PH_PersonalIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PersonalIDField, value) != true)) {
                    this.PH_PersonalIDField = value;
                    this.RaisePropertyChanged("PH_PersonalID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PhoneNumber {
            get {
                return this.PH_PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PhoneNumberField, value) != true)) {
                    this.PH_PhoneNumberField = value;
                    this.RaisePropertyChanged("PH_PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PostCode {
            get {
                return this.PH_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PostCodeField, value) != true)) {
                    this.PH_PostCodeField = value;
                    this.RaisePropertyChanged("PH_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PostalCity {
            get {
                return this.PH_PostalCityField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PostalCityField, value) != true)) {
                    this.PH_PostalCityField = value;
                    this.RaisePropertyChanged("PH_PostalCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PostalHouseNumber {
            get {
                return this.PH_PostalHouseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PostalHouseNumberField, value) != true)) {
                    this.PH_PostalHouseNumberField = value;
                    this.RaisePropertyChanged("PH_PostalHouseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PostalPostalCode {
            get {
                return this.PH_PostalPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PostalPostalCodeField, value) != true)) {
                    this.PH_PostalPostalCodeField = value;
                    this.RaisePropertyChanged("PH_PostalPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_PostalStreet {
            get {
                return this.PH_PostalStreetField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_PostalStreetField, value) != true)) {
                    this.PH_PostalStreetField = value;
                    this.RaisePropertyChanged("PH_PostalStreet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PH_Street {
            get {
                return this.PH_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.PH_StreetField, value) != true)) {
                    this.PH_StreetField = value;
                    this.RaisePropertyChanged("PH_Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_ElmeliaFloodZone {
            get {
                return this.P_ElmeliaFloodZoneField;
            }
            set {
                if ((object.ReferenceEquals(this.P_ElmeliaFloodZoneField, value) != true)) {
                    this.P_ElmeliaFloodZoneField = value;
                    this.RaisePropertyChanged("P_ElmeliaFloodZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Bonus {
            get {
                return this.P_BonusField;
            }
            set {
                if ((object.ReferenceEquals(this.P_BonusField, value) != true)) {
                    this.P_BonusField = value;
                    this.RaisePropertyChanged("P_Bonus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_CPPFloodZone {
            get {
                return this.P_CPPFloodZoneField;
            }
            set {
                if ((object.ReferenceEquals(this.P_CPPFloodZoneField, value) != true)) {
                    this.P_CPPFloodZoneField = value;
                    this.RaisePropertyChanged("P_CPPFloodZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_City {
            get {
                return this.P_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.P_CityField, value) != true)) {
                    this.P_CityField = value;
                    this.RaisePropertyChanged("P_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> P_Deductible {
            get {
                return this.P_DeductibleField;
            }
            set {
                if ((this.P_DeductibleField.Equals(value) != true)) {
                    this.P_DeductibleField = value;
                    this.RaisePropertyChanged("P_Deductible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Flooding {
            get {
                return this.P_FloodingField;
            }
            set {
                if ((object.ReferenceEquals(this.P_FloodingField, value) != true)) {
                    this.P_FloodingField = value;
                    this.RaisePropertyChanged("P_Flooding");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_HouseNumber {
            get {
                return this.P_HouseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.P_HouseNumberField, value) != true)) {
                    this.P_HouseNumberField = value;
                    this.RaisePropertyChanged("P_HouseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Inhabitancy {
            get {
                return this.P_InhabitancyField;
            }
            set {
                if ((object.ReferenceEquals(this.P_InhabitancyField, value) != true)) {
                    this.P_InhabitancyField = value;
                    this.RaisePropertyChanged("P_Inhabitancy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Location {
            get {
                return this.P_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.P_LocationField, value) != true)) {
                    this.P_LocationField = value;
                    this.RaisePropertyChanged("P_Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Maturity {
            get {
                return this.P_MaturityField;
            }
            set {
                if ((object.ReferenceEquals(this.P_MaturityField, value) != true)) {
                    this.P_MaturityField = value;
                    this.RaisePropertyChanged("P_Maturity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_ObjectType {
            get {
                return this.P_ObjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.P_ObjectTypeField, value) != true)) {
                    this.P_ObjectTypeField = value;
                    this.RaisePropertyChanged("P_ObjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_PostCode {
            get {
                return this.P_PostCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.P_PostCodeField, value) != true)) {
                    this.P_PostCodeField = value;
                    this.RaisePropertyChanged("P_PostCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string P_Street {
            get {
                return this.P_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.P_StreetField, value) != true)) {
                    this.P_StreetField = value;
                    this.RaisePropertyChanged("P_Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<long> P_SurfaceInMeters {
            get {
                return this.P_SurfaceInMetersField;
            }
            set {
                if ((this.P_SurfaceInMetersField.Equals(value) != true)) {
                    this.P_SurfaceInMetersField = value;
                    this.RaisePropertyChanged("P_SurfaceInMeters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string RegistrationNumber {
            get {
                return this.RegistrationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationNumberField, value) != true)) {
                    this.RegistrationNumberField = value;
                    this.RaisePropertyChanged("RegistrationNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> S_IsBuildingSelected {
            get {
                return this.S_IsBuildingSelectedField;
            }
            set {
                if ((this.S_IsBuildingSelectedField.Equals(value) != true)) {
                    this.S_IsBuildingSelectedField = value;
                    this.RaisePropertyChanged("S_IsBuildingSelected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> S_IsHomeSelected {
            get {
                return this.S_IsHomeSelectedField;
            }
            set {
                if ((this.S_IsHomeSelectedField.Equals(value) != true)) {
                    this.S_IsHomeSelectedField = value;
                    this.RaisePropertyChanged("S_IsHomeSelected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<bool> S_IsLiabilitySelected {
            get {
                return this.S_IsLiabilitySelectedField;
            }
            set {
                if ((this.S_IsLiabilitySelectedField.Equals(value) != true)) {
                    this.S_IsLiabilitySelectedField = value;
                    this.RaisePropertyChanged("S_IsLiabilitySelected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> S_PB {
            get {
                return this.S_PBField;
            }
            set {
                if ((this.S_PBField.Equals(value) != true)) {
                    this.S_PBField = value;
                    this.RaisePropertyChanged("S_PB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> S_YP {
            get {
                return this.S_YPField;
            }
            set {
                if ((this.S_YPField.Equals(value) != true)) {
                    this.S_YPField = value;
                    this.RaisePropertyChanged("S_YP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.Nullable<decimal> S_YP_AfterDiscount {
            get {
                return this.S_YP_AfterDiscountField;
            }
            set {
                if ((this.S_YP_AfterDiscountField.Equals(value) != true)) {
                    this.S_YP_AfterDiscountField = value;
                    this.RaisePropertyChanged("S_YP_AfterDiscount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
