namespace MisaDex.Vault
{
    using System;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    
    public partial class Contract
    {
        /// <summary>
        /// Phone numbers and postal codes are kept as text with no format enforced here, so leading
        /// zeros and separators survive.
        /// </summary>
        public virtual string PH_PhoneNumber { get; set; }
        
        /// <summary>
        /// The postal address is split into street, house number, city and postal code, the same
        /// split used by the IP_ and BE_ addresses. The postal code field here is
        /// PH_PostalPostalCode, while the other blocks use PostCode.
        /// </summary>
        public virtual string PH_PostalStreet { get; set; }
        
        public virtual string PH_PostalHouseNumber { get; set; }
        
        public virtual string PH_PostalCity { get; set; }
        
        public virtual string PH_PostalPostalCode { get; set; }
        
        /// <summary>
        /// The IP_ and BE_ blocks carry the same twelve fields in the same order. A field added to
        /// one block is absent from the other unless it is added there too.
        /// </summary>
        public virtual string IP_Degree { get; set; }
        
        public virtual string IP_FirstName { get; set; }
        
        public virtual string IP_LastName { get; set; }
        
        /// <summary>
        /// Nullable, so a missing date of birth is stored as null rather than DateTime.MinValue.
        /// </summary>
        public virtual System.Nullable<System.DateTime> IP_DateOfBirth { get; set; }
        
        public virtual string IP_PersonalID { get; set; }
        
        public virtual string IP_Nationality { get; set; }
        
        public virtual string IP_Street { get; set; }
        
        public virtual string IP_HouseNumber { get; set; }
        
        public virtual string IP_City { get; set; }
        
        public virtual string IP_PostCode { get; set; }
        
        public virtual string IP_Email { get; set; }
        
        public virtual string IP_PhoneNumber { get; set; }
        
        public virtual string BE_Degree { get; set; }
        
        public virtual string BE_FirstName { get; set; }
        
        public virtual string BE_LastName { get; set; }
        
        /// <summary>
        /// Nullable, so a missing date of birth is stored as null rather than DateTime.MinValue.
        /// </summary>
        public virtual System.Nullable<System.DateTime> BE_DateOfBirth { get; set; }
        
        public virtual string BE_PersonalID { get; set; }
        
        public virtual string BE_Nationality { get; set; }
        
        public virtual string BE_Street { get; set; }
        
        public virtual string BE_HouseNumber { get; set; }
        
        public virtual string BE_City { get; set; }
        
        public virtual string BE_PostCode { get; set; }
        
        public virtual string BE_Email { get; set; }
        
        public virtual string BE_PhoneNumber { get; set; }
        
        /// <summary>
        /// Является ли страхователь собственником застрахованного объекта
        /// </summary>
        public virtual System.Nullable<bool> OD_DALNEVIOIsOwned { get; set; }
        
        /// <summary>
        /// Имеются ли у страхователя иные договорные отношения с ЧСОБ или иным членом SBJ
        /// </summary>
        public virtual System.Nullable<bool> OD_DALNEVIOOtherContractualRelations { get; set; }
        
        /// <summary>
        /// Находится ли страхователь в состоянии insolvent (неплатежеспособности, несостоятельности)
        /// </summary>
        public virtual System.Nullable<bool> OD_DALNEVIOIsInsolvent { get; set; }
        
        /// <summary>
        /// Имеются ли иные собственники или владельцы имущества,принадлежащего страхователю
        /// </summary>
        public virtual System.Nullable<bool> OD_DALNEVIOHasOtherOwner { get; set; }
        
        /// <summary>
        /// Имеется ли притязание другого социального страховщика либо государственного органа, в котором моет претерпеть убыток страхователь
        /// </summary>
        public virtual System.Nullable<bool> OD_DALNEVIOHasRequisition { get; set; }
        
        /// <summary>
        /// Другая причина
        /// </summary>
        public virtual string OD_DALNEVIOOtherReason { get; set; }
        
        /// <summary>
        /// В 100-ти-летней зоне затопления
        /// </summary>
        public virtual string P_ElmeliaFloodZone { get; set; }
        
        /// <summary>
        /// Договорные отношения не ранее
        /// </summary>
        public virtual string OD_ElmeliaContractualRelation { get; set; }
        
        /// <summary>
        /// Перестроено не ранее
        /// </summary>
        public virtual string OD_ElmeliaReconstruction { get; set; }
        
        /// <summary>
        /// Число жилых (нежилых) блоков
        /// </summary>
        public virtual uint OD_ElmeliaHouseUnitNumber { get; set; }
        
        /// <summary>
        /// Площадь в подвале в метрах
        /// </summary>
        public virtual uint OD_ElmeliaCellarMeters { get; set; }
        
        /// <summary>
        /// Площадь на первом этаже в метрах
        /// </summary>
        public virtual uint OD_ElmeliaGroundFloorMeters { get; set; }
        
        /// <summary>
        /// Площадь на вышележащих этажах в метрах
        /// </summary>
        public virtual uint OD_ElmeliaFloorMeters { get; set; }
        
        /// <summary>
        /// Площадь на чердачном (мансардном) этаже в метрах
        /// </summary>
        public virtual uint OD_ElmeliaAtticMeters { get; set; }
        
        /// <summary>
        /// Всего в метрах
        /// </summary>
        public virtual uint OD_ElmeliaTotalMeters { get; set; }
        
        /// <summary>
        /// Договорные отношения не ранее
        /// </summary>
        public virtual string OD_CPPContractualRelation { get; set; }
        
        /// <summary>
        /// Перестроено не ранее
        /// </summary>
        public virtual string OD_CPPReconstruction { get; set; }
        
        /// <summary>
        /// This is a plain bool, not nullable, so a new instance starts as false and has no unknown
        /// state. The same holds for IsArchived, IsSendedOnEmail and IsCalculation.
        /// </summary>
        public virtual bool IsOnServer { get; set; }
        
        /// <summary>
        /// Each coverage category appears three times, under the CPP, DALNEVIO and Elmelia prefixes,
        /// with the same fourteen suffixes in the same order. A category added for one insurer has
        /// no counterpart for the others unless it is added to all three groups. The sums are
        /// nullable, so an unset sum stays distinct from a zero sum.
        /// </summary>
        public virtual System.Nullable<decimal> H_CPPOvervoltage { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPBuildingComponents { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPElectonics { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPBikes { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPMoney { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPValuables { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPCameras { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPHistoricalArtifacts { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPLeathers { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPPets { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPPersonal { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPCommercial { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPGainfulActivity { get; set; }
        
        public virtual System.Nullable<decimal> H_CPPPrams { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOOvervoltage { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOBuildingComponents { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOElectonics { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOBikes { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOMoney { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOValuables { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOCameras { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOHistoricalArtifacts { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOLeathers { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOPets { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOPersonal { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOCommercial { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOGainfulActivity { get; set; }
        
        public virtual System.Nullable<decimal> H_DALNEVIOPrams { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaOvervoltage { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaBuildingComponents { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaElectonics { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaBikes { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaMoney { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaValuables { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaCameras { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaHistoricalArtifacts { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaLeathers { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaPets { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaPersonal { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaCommercial { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaGainfulActivity { get; set; }
        
        public virtual System.Nullable<decimal> H_ElmeliaPrams { get; set; }
        
        /// <summary>
        /// ArchivedDate is a separate nullable field. Nothing in this class sets it when this flag
        /// changes, so the two can disagree unless the caller updates both.
        /// </summary>
        public virtual bool IsArchived { get; set; }
        
        public virtual System.Nullable<System.DateTime> ArchivedDate { get; set; }
        
        /// <summary>
        /// Nullable, so an absent amount stays distinct from an amount of zero.
        /// </summary>
        public virtual System.Nullable<decimal> S_YP_AfterDiscount { get; set; }
        
        public virtual bool IsSendedOnEmail { get; set; }
        
        public virtual string AppVersion { get; set; }
        
        /// <summary>
        /// These eight Internal_ values are nullable ints, so null, meaning no value chosen, stays
        /// distinct from zero.
        /// </summary>
        public virtual System.Nullable<int> Internal_P_Inhabitancy { get; set; }
        
        public virtual System.Nullable<int> Internal_P_Maturity { get; set; }
        
        public virtual System.Nullable<int> Internal_P_Flooding { get; set; }
        
        public virtual System.Nullable<int> Internal_P_ObjectType { get; set; }
        
        public virtual System.Nullable<int> Internal_P_Bonus { get; set; }
        
        public virtual System.Nullable<int> Internal_P_Location { get; set; }
        
        public virtual System.Nullable<int> Internal_H_SecurityLevel { get; set; }
        
        public virtual System.Nullable<int> Internal_L_LiabilityLevel { get; set; }
        
        public virtual string CO_CliRequirementsSpec { get; set; }
        
        /// <summary>
        /// CalculationExpirationDate is stored separately and is nullable. This class does not link
        /// it to this flag.
        /// </summary>
        public virtual bool IsCalculation { get; set; }
        
        public virtual System.Nullable<System.DateTime> CalculationExpirationDate { get; set; }
        
        /// <summary>
        /// One document name per insurer, matching the three H_ groups of sums. Each is a plain
        /// string and may be null when no document name has been stored.
        /// </summary>
        public virtual string ContractFileNameElmelia { get; set; }
        
        public virtual string ContractFileNameCPP { get; set; }

        public virtual string ContractFileNameDALNEVIO { get; set; }

        /// <summary>
        /// Процент занимаемый нежилым помещением
        /// </summary>
        public virtual uint OD_CPPCommercialAreaPercent { get; set; }

        /// <summary>
        /// Площадь всех подвалов, полов и чердака
        /// </summary>
        public virtual uint OD_CPPTotalAreaMeters { get; set; }
    }
}
