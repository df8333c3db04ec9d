/*
 * Hands the current value of one persistent Contract field to the OpenAccess state manager, which
 * asks for it by field number. The state manager calls OpenAccessEnhancedProvideField with an
 * absolute field number. The method subtracts the number of fields inherited from base classes to
 * get a local slot, and a switch maps each slot from 0 to 201 to exactly one backing field. Each
 * case hands that field back through the callback that matches its storage kind: string, nullable,
 * or plain value. The method only reads fields and changes nothing on the Contract, so the same
 * slot can be requested any number of times.
 */
using System;
using Telerik.OpenAccess.SPI.dataobjects;
namespace MisaDex.Vault
{
	#region PersistenceCapable implementation
	public partial class Contract : PersistenceCapable
	{
		/// <summary>
		/// EditorBrowsableState.Never only hides the member from IntelliSense lists. It stays
		/// public and virtual, so a call through a PersistenceCapable or Contract reference still
		/// reaches it, or reaches an override in a derived persistent class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
		{
			// Field numbers count every persistent field in the hierarchy, so this class's own
			// fields start after the inherited ones. For example, with
			// OpenAccessEnhancedInheritedFieldCount at 3, fieldNumber 58 gives slot 55 and
			// provides _contractID. With a count of 0, the same fieldNumber gives slot 58 and
			// provides _h_ElmeliaCameras instead. The slot labels are positional: each number must
			// stay paired with the field the state manager associates with it. Inserting, removing
			// or reordering a case shifts which value is reported for every later number.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Slot 0 is reached when fieldNumber equals the inherited count exactly. The
				// absolute fieldNumber, not the local slot, is passed back, so the state manager
				// can match the reply to its request.
				case 0 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._appVersion); break; 
				// _archivedDate uses the nullable callback, while _contractDate at slot 50 uses
				// the plain one. Only the former can reach the state manager without a value.
				case 1 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._archivedDate); break; 
				// Slots 2 through 13 form a block of person and address fields with the bE_
				// prefix. The same twelve names recur for iP_ at 116–127 and for pH_ at 166–181,
				// so a new field added to one block would need its own slot in each.
				case 2 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_City); break; 
				// The date of birth is the only bE_ field provided through the nullable callback;
				// all the other fields in this block are strings.
				case 3 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._bE_DateOfBirth); break; 
				case 4 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_Degree); break; 
				case 5 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_Email); break; 
				case 6 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_FirstName); break; 
				case 7 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_HouseNumber); break; 
				case 8 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_LastName); break; 
				case 9 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_Nationality); break; 
				case 10 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_PersonalID); break; 
				case 11 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_PhoneNumber); break; 
				case 12 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_PostCode); break; 
				case 13 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bE_Street); break; 
				// The b_ block covers slots 14 through 32. Every field in it goes through the
				// nullable callback except the two names at 23 and 24.
				case 14 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_BuildingDate); break; 
				case 15 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Fencing); break; 
				case 16 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Garage); break; 
				case 17 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_GasStorage); break; 
				case 18 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_IsMainStructureInsured); break; 
				case 19 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_IsOtherStructureInsured); break; 
				case 20 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_MainStructure); break; 
				case 21 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Other1); break; 
				case 22 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Other2); break; 
				// _b_OtherName1 and _b_OtherName2 are the string companions of the nullable
				// _b_Other1 and _b_Other2 at slots 21 and 22. The four are provided independently,
				// so a name can be present while its value is empty, or the reverse.
				case 23 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._b_OtherName1); break; 
				case 24 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._b_OtherName2); break; 
				case 25 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_OtherStructures); break; 
				case 26 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Outbuilding); break; 
				case 27 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_PB); break; 
				case 28 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Pool); break; 
				case 29 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Road); break; 
				case 30 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_WasteWaterTreatmentPlant); break; 
				case 31 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_Workshop); break; 
				case 32 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._b_YP); break; 
				// The cO_ block runs from slot 33 to 45. Here _cO_ContractDate at 35 is a
				// separate, nullable slot from _contractDate at 50.
				case 33 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_BuildingAttachment); break; 
				case 34 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cO_CliRequirementsSpec); break; 
				case 35 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_ContractDate); break; 
				case 36 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_ContractIncipience); break; 
				case 37 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cO_ContractPlace); break; 
				case 38 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_ExpertiseAttachment); break; 
				case 39 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_HomeAttachment); break; 
				case 40 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_Immobilisation); break; 
				case 41 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cO_ImmobilisationBank); break; 
				case 42 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_ImmobilisationBenefit); break; 
				case 43 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cO_ImmobilisationClientNumber); break; 
				case 44 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_Indexation); break; 
				case 45 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._cO_PhotoAttachment); break; 
				case 46 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._calculationExpirationDate); break; 
				// The value of _company is cast to int before the call. The plain callback
				// therefore receives an integer rather than the field's declared type, and
				// whatever reads it back has to accept that number.
				case 47 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int)this._company); break;
case 48 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._companyAbbreviation); break; 
				case 49 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._companyString); break; 
				// Because _contractDate goes through the plain callback rather than the nullable
				// one, this slot always carries a value.
				case 50 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._contractDate); break; 
				// Slots 51 through 54 hold four file names. One has no suffix; the other three
				// carry the same Elmelia, CPP and DALNEVIO tags used by the h_ and oD_ groups.
				// Each is a separate string slot.
				case 51 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractFileName); break; 
				case 52 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractFileNameElmelia); break; 
				case 53 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractFileNameCPP); break; 
				case 54 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractFileNameDALNEVIO); break; 
				// _contractID is a string slot distinct from _id at slot 128, which uses the plain
				// callback. The two are provided separately and neither is derived from the other
				// here.
				case 55 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contractID); break; 
				// The h_ fields are spread across several runs: the Elmelia set at 56–69, CPP at
				// 73–86, DALNEVIO at 87–100, and the unsuffixed set split between 71–72 and
				// 101–115. Each tagged run lists the same fourteen categories in the same order,
				// so a new category needs a slot in every run.
				case 56 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaBikes); break; 
				case 57 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaBuildingComponents); break; 
				case 58 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaCameras); break; 
				case 59 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaCommercial); break; 
				case 60 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaElectonics); break; 
				case 61 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaGainfulActivity); break; 
				case 62 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaHistoricalArtifacts); break; 
				case 63 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaLeathers); break; 
				case 64 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaMoney); break; 
				case 65 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaOvervoltage); break; 
				case 66 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaPersonal); break; 
				case 67 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaPets); break; 
				case 68 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaPrams); break; 
				case 69 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_ElmeliaValuables); break; 
				// _h_BaseSumInsured sits on its own between the Elmelia run and the unsuffixed
				// Bikes and BuildingComponents. It uses the nullable callback like its neighbours.
				case 70 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_BaseSumInsured); break; 
				case 71 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Bikes); break; 
				case 72 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_BuildingComponents); break; 
				case 73 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPBikes); break; 
				case 74 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPBuildingComponents); break; 
				case 75 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPCameras); break; 
				case 76 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPCommercial); break; 
				case 77 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPElectonics); break; 
				case 78 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPGainfulActivity); break; 
				case 79 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPHistoricalArtifacts); break; 
				case 80 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPLeathers); break; 
				case 81 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPMoney); break; 
				case 82 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPOvervoltage); break; 
				case 83 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPPersonal); break; 
				case 84 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPPets); break; 
				case 85 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPPrams); break; 
				case 86 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_CPPValuables); break; 
				case 87 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOBikes); break; 
				case 88 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOBuildingComponents); break; 
				case 89 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOCameras); break; 
				case 90 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOCommercial); break; 
				case 91 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOElectonics); break; 
				case 92 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOGainfulActivity); break; 
				case 93 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOHistoricalArtifacts); break; 
				case 94 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOLeathers); break; 
				case 95 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOMoney); break; 
				case 96 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOOvervoltage); break; 
				case 97 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOPersonal); break; 
				case 98 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOPets); break; 
				// _h_SecurityLevel is the only string among the h_ slots. Its nullable twin,
				// _internal_H_SecurityLevel, is provided separately at slot 129.
				case 99 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOPrams); break; 
				case 100 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_DALNEVIOValuables); break; 
				case 101 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Cameras); break; 
				case 102 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Commercial); break; 
				case 103 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Electonics); break; 
				case 104 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_GainfulActivity); break; 
				case 105 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_HistoricalArtifacts); break; 
				case 106 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Leathers); break; 
				case 107 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Money); break; 
				case 108 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Overvoltage); break; 
				case 109 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_PB); break; 
				case 110 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Personal); break; 
				case 111 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Pets); break; 
				case 112 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Prams); break; 
				case 113 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._h_SecurityLevel); break; 
				case 114 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_Valuables); break; 
				case 115 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._h_YP); break; 
				case 116 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_City); break; 
				case 117 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._iP_DateOfBirth); break; 
				case 118 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_Degree); break; 
				case 119 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_Email); break; 
				case 120 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_FirstName); break; 
				case 121 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_HouseNumber); break; 
				case 122 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_LastName); break; 
				case 123 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_Nationality); break; 
				case 124 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_PersonalID); break; 
				case 125 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_PhoneNumber); break; 
				case 126 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_PostCode); break; 
				case 127 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._iP_Street); break; 
				// _id goes through the plain callback, so it is never reported without a value,
				// unlike the nullable slots around it.
				case 128 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._id); break; 
				// Slots 129 through 136 hold _internal_ twins of string fields: security level at
				// 113, liability level at 141, and the p_ fields Bonus, Flooding, Inhabitancy,
				// Location, Maturity and ObjectType at 183–192. The string and its twin are
				// reported as stored; nothing here keeps them consistent.
				case 129 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_H_SecurityLevel); break; 
				case 130 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_L_LiabilityLevel); break; 
				case 131 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_Bonus); break; 
				case 132 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_Flooding); break; 
				case 133 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_Inhabitancy); break; 
				case 134 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_Location); break; 
				case 135 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_Maturity); break; 
				case 136 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._internal_P_ObjectType); break; 
				// Slots 137 through 140 are the only run of flags that use the plain callback.
				// They are provided as stored values, with no empty state, unlike the nullable s_
				// flags at 196–201.
				case 137 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._isArchived); break; 
				case 138 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._isCalculation); break; 
				case 139 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._isOnServer); break; 
				case 140 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._isSendedOnEmail); break; 
				case 141 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._l_LiabilityLevel); break; 
				// The l_ block spans 141 to 147. It opens with the string _l_LiabilityLevel; the
				// PB and YP values that follow, with their Building and Home variants, are all
				// nullable.
				case 142 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_PB); break; 
				// The _oD_DALNEVIO fields before _oD_DALNEVIOOtherReason are nullable. An unanswered
				// question stays distinct from an explicit false.
				case 143 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_PB_Building); break; 
				case 144 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_PB_Home); break; 
				case 145 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_YP); break; 
				case 146 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_YP_Building); break; 
				case 147 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._l_YP_Home); break; 
				// The Elmelia oD_ slots 148 through 155 use the plain callback for their meter and
				// unit-number values, so those always carry a number. The only exceptions are the
				// string fields ContractualRelation at 150 and Reconstruction at 154.
				case 148 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaAtticMeters); break; 
				case 149 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaCellarMeters); break; 
				case 150 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oD_ElmeliaContractualRelation); break; 
				case 151 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaFloorMeters); break; 
				case 152 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaGroundFloorMeters); break; 
				case 153 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaHouseUnitNumber); break; 
				case 154 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oD_ElmeliaReconstruction); break; 
				case 155 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_ElmeliaTotalMeters); break; 
				// The CPP oD_ slots 156 through 159 mirror part of the Elmelia layout: plain
				// numbers for the area percent and total meters, and strings for contractual
				// relation and reconstruction.
				case 156 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_CPPCommercialAreaPercent); break; 
				case 157 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oD_CPPContractualRelation); break; 
				case 158 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oD_CPPReconstruction); break; 
				case 159 : OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._oD_CPPTotalAreaMeters); break; 
				case 160 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oD_DALNEVIOHasOtherOwner); break; 
				case 161 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oD_DALNEVIOHasRequisition); break; 
				case 162 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oD_DALNEVIOIsInsolvent); break; 
				case 163 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oD_DALNEVIOIsOwned); break; 
				case 164 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._oD_DALNEVIOOtherContractualRelations); break; 
				case 165 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._oD_DALNEVIOOtherReason); break; 
				// The pH_ block, 166 through 181, repeats the bE_ and iP_ person fields and adds a
				// second address in the Postal fields at 177–180. Postal and main address are
				// independent slots, so one can be filled while the other is empty.
				case 166 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_City); break; 
				case 167 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._pH_DateOfBirth); break; 
				case 168 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_Degree); break; 
				case 169 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_Email); break; 
				case 170 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_FirstName); break; 
				case 171 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_HouseNumber); break; 
				case 172 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_LastName); break; 
				case 173 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_Nationality); break; 
				case 174 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PersonalID); break; 
				case 175 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PhoneNumber); break; 
				case 176 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PostCode); break; 
				// _pH_PostalPostalCode is provided under its name as it stands. It is the postal
				// counterpart of _pH_PostCode at slot 176, not a copy of it.
				case 177 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PostalCity); break; 
				case 178 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PostalHouseNumber); break; 
				case 179 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PostalPostalCode); break; 
				case 180 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_PostalStreet); break; 
				case 181 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._pH_Street); break; 
				// The p_ block, 182 through 195, is mostly strings. _p_Deductible at 186 and
				// _p_SurfaceInMeters at 195 are the only ones passed through the nullable
				// callback.
				case 182 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_ElmeliaFloodZone); break; 
				case 183 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Bonus); break; 
				case 184 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_CPPFloodZone); break; 
				case 185 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_City); break; 
				case 186 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._p_Deductible); break; 
				case 187 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Flooding); break; 
				case 188 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_HouseNumber); break; 
				case 189 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Inhabitancy); break; 
				case 190 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Location); break; 
				case 191 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Maturity); break; 
				case 192 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_ObjectType); break; 
				case 193 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_PostCode); break; 
				case 194 : OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._p_Street); break; 
				case 195 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._p_SurfaceInMeters); break; 
				// The s_ slots 196 through 201 all use the nullable callback. A selection flag or
				// amount can therefore be reported with no value, distinct from false or zero.
				case 196 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_IsBuildingSelected); break; 
				case 197 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_IsHomeSelected); break; 
				case 198 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_IsLiabilitySelected); break; 
				case 199 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_PB); break; 
				case 200 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_YP); break; 
				case 201 : OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._s_YP_AfterDiscount); break; 
				// After subtraction, any slot outside 0 through 201 lands here: this includes a
				// fieldNumber below the inherited count, which gives a negative slot. Nothing is
				// provided, and the MemberAccessException goes back to whichever caller asked for
				// the field.
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
	}
	#endregion
}
