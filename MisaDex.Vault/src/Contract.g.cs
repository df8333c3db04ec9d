using System;
using System.ComponentModel;
using Telerik.OpenAccess.SPI.dataobjects;
namespace MisaDex.Vault
{
	public partial class Contract : PersistenceCapable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				case 0:
					this._appVersion = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 1:
					this._archivedDate = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 2:
					this._bE_City = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this._bE_DateOfBirth = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 4:
					this._bE_Degree = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 5:
					this._bE_Email = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 6:
					this._bE_FirstName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 7:
					this._bE_HouseNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 8:
					this._bE_LastName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 9:
					this._bE_Nationality = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					this._bE_PersonalID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 11:
					this._bE_PhoneNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 12:
					this._bE_PostCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 13:
					this._bE_Street = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 14:
					this._b_BuildingDate = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 15:
					this._b_Fencing = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 16:
					this._b_Garage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 17:
					this._b_GasStorage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 18:
					this._b_IsMainStructureInsured = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 19:
					this._b_IsOtherStructureInsured = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 20:
					this._b_MainStructure = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 21:
					this._b_Other1 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 22:
					this._b_Other2 = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 23:
					this._b_OtherName1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 24:
					this._b_OtherName2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 25:
					this._b_OtherStructures = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 26:
					this._b_Outbuilding = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 27:
					this._b_PB = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 28:
					this._b_Pool = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 29:
					this._b_Road = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 30:
					this._b_WasteWaterTreatmentPlant = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 31:
					this._b_Workshop = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 32:
					this._b_YP = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 33:
					this._cO_BuildingAttachment = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 34:
					this._cO_CliRequirementsSpec = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 35:
					this._cO_ContractDate = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 36:
					this._cO_ContractIncipience = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 37:
					this._cO_ContractPlace = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 38:
					this._cO_ExpertiseAttachment = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 39:
					this._cO_HomeAttachment = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 40:
					this._cO_Immobilisation = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 41:
					this._cO_ImmobilisationBank = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 42:
					this._cO_ImmobilisationBenefit = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 43:
					this._cO_ImmobilisationClientNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 44:
					this._cO_Indexation = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 45:
					this._cO_PhotoAttachment = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 46:
					this._calculationExpirationDate = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 47:
					this._company = (global::MisaDex.Infrastructure.Constants.Company)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 48:
					this._companyAbbreviation = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 49:
					this._companyString = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 50:
					this._contractDate = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
					break;
				case 51:
					this._contractFileName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 52:
					this._contractFileNameElmelia = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 53:
					this._contractFileNameCPP = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 54:
					this._contractFileNameDALNEVIO = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 55:
					this._contractID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 56:
					this._h_ElmeliaBikes = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 57:
					this._h_ElmeliaBuildingComponents = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 58:
					this._h_ElmeliaCameras = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 59:
					this._h_ElmeliaCommercial = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 60:
					this._h_ElmeliaElectonics = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 61:
					this._h_ElmeliaGainfulActivity = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 62:
					this._h_ElmeliaHistoricalArtifacts = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 63:
					this._h_ElmeliaLeathers = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 64:
					this._h_ElmeliaMoney = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 65:
					this._h_ElmeliaOvervoltage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 66:
					this._h_ElmeliaPersonal = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 67:
					this._h_ElmeliaPets = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 68:
					this._h_ElmeliaPrams = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 69:
					this._h_ElmeliaValuables = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 70:
					this._h_BaseSumInsured = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 71:
					this._h_Bikes = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 72:
					this._h_BuildingComponents = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 73:
					this._h_CPPBikes = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 74:
					this._h_CPPBuildingComponents = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 75:
					this._h_CPPCameras = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 76:
					this._h_CPPCommercial = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 77:
					this._h_CPPElectonics = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 78:
					this._h_CPPGainfulActivity = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 79:
					this._h_CPPHistoricalArtifacts = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 80:
					this._h_CPPLeathers = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 81:
					this._h_CPPMoney = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 82:
					this._h_CPPOvervoltage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 83:
					this._h_CPPPersonal = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 84:
					this._h_CPPPets = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 85:
					this._h_CPPPrams = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 86:
					this._h_CPPValuables = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 87:
					this._h_DALNEVIOBikes = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 88:
					this._h_DALNEVIOBuildingComponents = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 89:
					this._h_DALNEVIOCameras = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 90:
					this._h_DALNEVIOCommercial = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 91:
					this._h_DALNEVIOElectonics = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 92:
					this._h_DALNEVIOGainfulActivity = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 93:
					this._h_DALNEVIOHistoricalArtifacts = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 94:
					this._h_DALNEVIOLeathers = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 95:
					this._h_DALNEVIOMoney = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 96:
					this._h_DALNEVIOOvervoltage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 97:
					this._h_DALNEVIOPersonal = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 98:
					this._h_DALNEVIOPets = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 99:
					this._h_DALNEVIOPrams = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 100:
					this._h_DALNEVIOValuables = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 101:
					this._h_Cameras = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 102:
					this._h_Commercial = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 103:
					this._h_Electonics = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 104:
					this._h_GainfulActivity = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 105:
					this._h_HistoricalArtifacts = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 106:
					this._h_Leathers = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 107:
					this._h_Money = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 108:
					this._h_Overvoltage = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 109:
					this._h_PB = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 110:
					this._h_Personal = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 111:
					this._h_Pets = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 112:
					this._h_Prams = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 113:
					this._h_SecurityLevel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 114:
					this._h_Valuables = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 115:
					this._h_YP = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 116:
					this._iP_City = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 117:
					this._iP_DateOfBirth = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 118:
					this._iP_Degree = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 119:
					this._iP_Email = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 120:
					this._iP_FirstName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 121:
					this._iP_HouseNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 122:
					this._iP_LastName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 123:
					this._iP_Nationality = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 124:
					this._iP_PersonalID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 125:
					this._iP_PhoneNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 126:
					this._iP_PostCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 127:
					this._iP_Street = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 128:
					this._id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 129:
					this._internal_H_SecurityLevel = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 130:
					this._internal_L_LiabilityLevel = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 131:
					this._internal_P_Bonus = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 132:
					this._internal_P_Flooding = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 133:
					this._internal_P_Inhabitancy = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 134:
					this._internal_P_Location = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 135:
					this._internal_P_Maturity = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 136:
					this._internal_P_ObjectType = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					break;
				case 137:
					this._isArchived = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					break;
				case 138:
					this._isCalculation = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					break;
				case 139:
					this._isOnServer = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					break;
				case 140:
					this._isSendedOnEmail = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					break;
				case 141:
					this._l_LiabilityLevel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 142:
					this._l_PB = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 143:
					this._l_PB_Building = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 144:
					this._l_PB_Home = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 145:
					this._l_YP = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 146:
					this._l_YP_Building = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 147:
					this._l_YP_Home = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 148:
					this._oD_ElmeliaAtticMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 149:
					this._oD_ElmeliaCellarMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 150:
					this._oD_ElmeliaContractualRelation = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 151:
					this._oD_ElmeliaFloorMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 152:
					this._oD_ElmeliaGroundFloorMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 153:
					this._oD_ElmeliaHouseUnitNumber = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 154:
					this._oD_ElmeliaReconstruction = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 155:
					this._oD_ElmeliaTotalMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 156:
					this._oD_CPPCommercialAreaPercent = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 157:
					this._oD_CPPContractualRelation = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 158:
					this._oD_CPPReconstruction = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 159:
					this._oD_CPPTotalAreaMeters = OpenAccessEnhancedStateManager.ReplacingField<uint>(this, fieldNumber);
					break;
				case 160:
					this._oD_DALNEVIOHasOtherOwner = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 161:
					this._oD_DALNEVIOHasRequisition = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 162:
					this._oD_DALNEVIOIsInsolvent = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 163:
					this._oD_DALNEVIOIsOwned = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 164:
					this._oD_DALNEVIOOtherContractualRelations = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 165:
					this._oD_DALNEVIOOtherReason = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 166:
					this._pH_City = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 167:
					this._pH_DateOfBirth = OpenAccessEnhancedStateManager.ReplacingNullableField<global::System.DateTime>(this, fieldNumber);
					break;
				case 168:
					this._pH_Degree = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 169:
					this._pH_Email = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 170:
					this._pH_FirstName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 171:
					this._pH_HouseNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 172:
					this._pH_LastName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 173:
					this._pH_Nationality = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 174:
					this._pH_PersonalID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 175:
					this._pH_PhoneNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 176:
					this._pH_PostCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 177:
					this._pH_PostalCity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 178:
					this._pH_PostalHouseNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 179:
					this._pH_PostalPostalCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 180:
					this._pH_PostalStreet = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 181:
					this._pH_Street = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 182:
					this._p_ElmeliaFloodZone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 183:
					this._p_Bonus = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 184:
					this._p_CPPFloodZone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 185:
					this._p_City = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 186:
					this._p_Deductible = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 187:
					this._p_Flooding = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 188:
					this._p_HouseNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 189:
					this._p_Inhabitancy = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 190:
					this._p_Location = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 191:
					this._p_Maturity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 192:
					this._p_ObjectType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 193:
					this._p_PostCode = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 194:
					this._p_Street = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 195:
					this._p_SurfaceInMeters = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
					break;
				case 196:
					this._s_IsBuildingSelected = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 197:
					this._s_IsHomeSelected = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 198:
					this._s_IsLiabilitySelected = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
					break;
				case 199:
					this._s_PB = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 200:
					this._s_YP = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				case 201:
					this._s_YP_AfterDiscount = OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber);
					break;
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
	}
}
