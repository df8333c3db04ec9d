/*
 * Registers the persistent fields of Contract with the Telerik OpenAccess runtime, once, when the
 * type is first initialized. The static constructor first sets the slot count to 202. It then
 * fills a 202-element RegistryFieldInfo array, one entry per private instance field. Each entry
 * pairs the FieldInfo that reflection finds by name with three flags and a property name. Only
 * then does it hand that array, the IntIdentity id type, a null collection handler type and the
 * OpenAccessEnhancedCreateInstance method to PersistentClassesRegistry.RegisterType. The slot
 * count, the array length and the set of assigned indices must agree, and registration must come
 * after every slot is filled.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.MetadataExtentions;

namespace MisaDex.Vault

{
	public partial class Contract: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// The attribute hides this member from editor member lists and has no effect on
		/// registration. The runtime runs a static constructor once per application domain, before
		/// the first Contract instance is created or any static member is used, so this
		/// registration is complete before any Contract object exists. If any statement here
		/// throws, every later use of Contract fails with TypeInitializationException, and the
		/// constructor does not run again.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Contract ()
		{
			// This count must equal the array length on the next line and the number of assigned
			// entries, indices 0 through 201. Adding a persistent field means raising this number,
			// the array size and the highest index together. Raising only one of them leaves the
			// declared count out of step with the registered entries.
			OpenAccessEnhancedSlotCount = 202;

			// Array elements start as null, and any index not assigned below would reach
			// RegisterType as null. Each index from 0 to 201 is assigned exactly once, so an
			// entry's index is its position in the registered list. Moving an entry shifts the
			// index of every entry between its old and new places.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[202];
			

			// GetField searches only non-public instance fields, and it matches the name
			// case-sensitively. A field that is renamed, made public or made static no longer
			// matches, and GetField then returns null instead of throwing. The property name is
			// the field name with its leading underscore dropped and its first letter upper-cased:
			// '_appVersion' becomes 'AppVersion', and the entries below follow the same pattern.
			// Every entry except _id at 128 uses the flags false, true, false.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_appVersion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AppVersion");
			// The entry holds no type information beyond the FieldInfo itself, so date fields
			// register the same way as text or flag fields. Changing a field's declared type needs
			// no edit in this list, only a rename does.
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_archivedDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ArchivedDate");
			// Indices 2 to 13 hold the twelve BE_ fields: City, DateOfBirth, Degree, Email,
			// FirstName, HouseNumber, LastName, Nationality, PersonalID, PhoneNumber, PostCode and
			// Street. The IP_ block at 116 to 127 registers the same twelve suffixes. The PH_
			// block at 166 to 181 registers those twelve plus four Postal ones. A suffix added to
			// all three groups therefore needs three entries at three separate places.
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_City", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_City");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_DateOfBirth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_DateOfBirth");
			fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_Degree", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_Degree");
			fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_Email", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_Email");
			// The field prefix here is '_bE_' with an upper-case E. Because the lookup is
			// case-sensitive, '_be_FirstName' would not match this declaration.
			fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_FirstName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_FirstName");
			fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_HouseNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_HouseNumber");
			fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_LastName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_LastName");
			fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_Nationality", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_Nationality");
			// BE_PersonalID and BE_PhoneNumber are adjacent because 'e' sorts before 'h' in their
			// names. IP_ at 124 and 125 and PH_ at 174 and 175 keep the same relative order.
			fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_PersonalID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_PersonalID");
			fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_PhoneNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_PhoneNumber");
			fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_PostCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_PostCode");
			fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_bE_Street", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "BE_Street");
			// Indices 14 to 32 hold the nineteen B_ fields. Their prefix is '_b_' with a single
			// lowercase letter, unlike '_bE_' above, so each string must copy the declaration's
			// exact spelling and underscores.
			fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_BuildingDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_BuildingDate");
			fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Fencing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Fencing");
			fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Garage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Garage");
			fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_GasStorage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_GasStorage");
			// The two B_Is...Insured flags at 18 and 19 are registered apart from the values they
			// sit beside: B_MainStructure at 20 and B_OtherStructures at 25. Each field gets its
			// own entry.
			fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_IsMainStructureInsured", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_IsMainStructureInsured");
			fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_IsOtherStructureInsured", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_IsOtherStructureInsured");
			fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_MainStructure", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_MainStructure");
			// B_Other1, B_Other2, B_OtherName1 and B_OtherName2 take four consecutive slots, 21 to
			// 24. Each is a separate field with its own entry, not one shared record.
			fields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Other1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Other1");
			fields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Other2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Other2");
			fields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_OtherName1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_OtherName1");
			fields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_OtherName2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_OtherName2");
			fields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_OtherStructures", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_OtherStructures");
			fields[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Outbuilding", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Outbuilding");
			// The PB suffix appears in five prefix groups: B_ here, H_ at 109, L_ at 142 and S_ at
			// 199, plus L_PB_Building and L_PB_Home at 143 and 144. Each is a distinct field with
			// its own slot, so changing one group's PB field leaves the others untouched.
			fields[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_PB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_PB");
			fields[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Pool", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Pool");
			fields[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Road", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Road");
			fields[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_WasteWaterTreatmentPlant", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_WasteWaterTreatmentPlant");
			fields[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_Workshop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_Workshop");
			// YP follows the same pattern as PB, with separate fields at 32 (B_), 115 (H_), 145 to
			// 147 (L_) and 200 to 201 (S_).
			fields[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_b_YP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "B_YP");
			// Indices 33 to 45 hold the thirteen CO_ fields. CO_ContractDate at 35 and
			// _contractDate at 50 are two different fields, each registered under its own property
			// name. Renaming one does not affect the other's entry.
			fields[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_BuildingAttachment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_BuildingAttachment");
			fields[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_CliRequirementsSpec", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_CliRequirementsSpec");
			fields[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ContractDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ContractDate");
			fields[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ContractIncipience", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ContractIncipience");
			fields[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ContractPlace", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ContractPlace");
			fields[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ExpertiseAttachment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ExpertiseAttachment");
			fields[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_HomeAttachment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_HomeAttachment");
			fields[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_Immobilisation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_Immobilisation");
			// The Immobilisation fields at 40 to 43 are registered one by one. Nothing in this
			// registration ties the bank, benefit or client-number fields to CO_Immobilisation
			// itself.
			fields[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ImmobilisationBank", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ImmobilisationBank");
			fields[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ImmobilisationBenefit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ImmobilisationBenefit");
			fields[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_ImmobilisationClientNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_ImmobilisationClientNumber");
			fields[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_Indexation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_Indexation");
			fields[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_cO_PhotoAttachment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CO_PhotoAttachment");
			// CalculationExpirationDate here and IsCalculation at 138 are ordinary entries with
			// the common flags, and nothing in this list links them.
			fields[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_calculationExpirationDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CalculationExpirationDate");
			// _company, _companyAbbreviation and _companyString take indices 47 to 49. These are
			// three separately declared fields, each with its own entry and property name.
			fields[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_company", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Company");
			fields[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_companyAbbreviation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CompanyAbbreviation");
			fields[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_companyString", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CompanyString");
			// _contractDate starts the ContractDate/ContractFileName/ContractID run at 50 to 55.
			// It sits well after CO_ContractDate at 35.
			fields[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractDate");
			// _contractFileName and its three suffixed variants take indices 51 to 54. Besides the
			// unsuffixed name, there is one for each suffix used by the H_ and OD_ sets below:
			// Elmelia, CPP and DALNEVIO.
			fields[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractFileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractFileName");
			fields[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractFileNameElmelia", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractFileNameElmelia");
			fields[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractFileNameCPP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractFileNameCPP");
			fields[54] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractFileNameDALNEVIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractFileNameDALNEVIO");
			// _contractID is an ordinary field carrying the common flags. The entry set apart by
			// its flags is _id at 128.
			fields[55] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_contractID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContractID");
			// The same 14 categories (Bikes, BuildingComponents, Cameras, Commercial, Electonics,
			// GainfulActivity, HistoricalArtifacts, Leathers, Money, Overvoltage, Personal, Pets,
			// Prams, Valuables) appear four times. There is one unsuffixed set and three
			// insurer-suffixed sets, giving 4 × 14 = 56 entries. Ordinal sorting scatters the
			// unsuffixed set. '_h_Bikes' and '_h_BuildingComponents' land at 71 and 72, before the
			// 'CPP' set, because 'B' precedes 'C'. '_h_Cameras' and the rest land from 101 onward,
			// after the 'DALNEVIO' set, because lowercase 'a' sorts after 'S'. A new category needs
			// four entries, each at its own ordinal place.
			fields[56] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaBikes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaBikes");
			// The Elmelia set started at 56 and runs to 69, holding the fourteen categories in the
			// order Bikes through Valuables. The CPP set at 73 to 86 and the DALNEVIO set at 87 to
			// 100 repeat that exact order. Comparing the three blocks line by line shows whether a
			// category is missing from one of them.
			fields[57] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaBuildingComponents", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaBuildingComponents");
			fields[58] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaCameras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaCameras");
			fields[59] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaCommercial", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaCommercial");
			// 'Electonics' is spelled this way in all four sets: 60, 77, 91 and 103. The string
			// must match the declared field name letter for letter, or GetField returns null.
			fields[60] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaElectonics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaElectonics");
			fields[61] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaGainfulActivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaGainfulActivity");
			fields[62] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaHistoricalArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaHistoricalArtifacts");
			fields[63] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaLeathers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaLeathers");
			fields[64] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaMoney", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaMoney");
			fields[65] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaOvervoltage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaOvervoltage");
			fields[66] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaPersonal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaPersonal");
			fields[67] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaPets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaPets");
			fields[68] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaPrams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaPrams");
			fields[69] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_ElmeliaValuables", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_ElmeliaValuables");
			// _h_BaseSumInsured is not one of the fourteen categories and has no suffixed copies.
			// It sits between the Elmelia set and the first unsuffixed categories.
			fields[70] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_BaseSumInsured", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_BaseSumInsured");
			// Index 71 starts the unsuffixed category set, which is split. Bikes and
			// BuildingComponents sit at 71 and 72, and the other twelve categories sit at 101 to
			// 114, with _h_PB at 109 and _h_SecurityLevel at 113 in between. Adding an unsuffixed
			// category means inserting it into whichever of these two runs it belongs to.
			fields[71] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Bikes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Bikes");
			fields[72] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_BuildingComponents", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_BuildingComponents");
			// The CPP set occupies 73 to 86. A new category needs one entry in each of the four
			// sets, so the slot count and the array length each grow by four. Every index after
			// the first insertion also shifts.
			fields[73] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPBikes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPBikes");
			fields[74] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPBuildingComponents", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPBuildingComponents");
			fields[75] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPCameras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPCameras");
			fields[76] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPCommercial", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPCommercial");
			fields[77] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPElectonics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPElectonics");
			fields[78] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPGainfulActivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPGainfulActivity");
			fields[79] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPHistoricalArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPHistoricalArtifacts");
			fields[80] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPLeathers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPLeathers");
			fields[81] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPMoney", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPMoney");
			fields[82] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPOvervoltage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPOvervoltage");
			fields[83] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPPersonal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPPersonal");
			fields[84] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPPets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPPets");
			fields[85] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPPrams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPPrams");
			fields[86] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_CPPValuables", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_CPPValuables");
			// The DALNEVIO set occupies 87 to 100, ending just before the unsuffixed categories
			// resume at 101.
			fields[87] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOBikes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOBikes");
			fields[88] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOBuildingComponents", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOBuildingComponents");
			fields[89] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOCameras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOCameras");
			fields[90] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOCommercial", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOCommercial");
			fields[91] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOElectonics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOElectonics");
			fields[92] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOGainfulActivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOGainfulActivity");
			fields[93] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOHistoricalArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOHistoricalArtifacts");
			fields[94] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOLeathers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOLeathers");
			fields[95] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOMoney", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOMoney");
			fields[96] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOOvervoltage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOOvervoltage");
			fields[97] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOPersonal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOPersonal");
			fields[98] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOPets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOPets");
			fields[99] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOPrams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOPrams");
			fields[100] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_DALNEVIOValuables", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_DALNEVIOValuables");
			// The unsuffixed set resumes here with Cameras. Together with 71 and 72, it holds the
			// same fourteen categories as each suffixed set: 2 + 12 = 14.
			fields[101] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Cameras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Cameras");
			fields[102] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Commercial", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Commercial");
			fields[103] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Electonics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Electonics");
			fields[104] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_GainfulActivity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_GainfulActivity");
			fields[105] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_HistoricalArtifacts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_HistoricalArtifacts");
			fields[106] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Leathers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Leathers");
			fields[107] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Money", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Money");
			fields[108] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Overvoltage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Overvoltage");
			// _h_PB at 109 falls between Overvoltage and Personal. It is not a category, and it
			// has no Elmelia, CPP or DALNEVIO counterpart.
			fields[109] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_PB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_PB");
			fields[110] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Personal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Personal");
			fields[111] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Pets", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Pets");
			fields[112] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Prams", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Prams");
			// _h_SecurityLevel has a counterpart, _internal_H_SecurityLevel at 129. The two fields
			// are registered separately, each in its own slot.
			fields[113] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_SecurityLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_SecurityLevel");
			fields[114] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_Valuables", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_Valuables");
			// _h_YP at 115 closes the H_ run. Indices 56 to 115 give 60 H_ entries: 56 category
			// entries plus BaseSumInsured, PB, SecurityLevel and YP.
			fields[115] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_h_YP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "H_YP");
			// Indices 116 to 127 hold the twelve IP_ fields, with the same suffixes and order as
			// BE_ at 2 to 13. Index 116 minus 2 gives a constant offset of 114 between matching
			// entries of the two blocks.
			fields[116] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_City", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_City");
			fields[117] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_DateOfBirth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_DateOfBirth");
			fields[118] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_Degree", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_Degree");
			fields[119] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_Email", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_Email");
			fields[120] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_FirstName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_FirstName");
			fields[121] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_HouseNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_HouseNumber");
			fields[122] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_LastName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_LastName");
			fields[123] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_Nationality", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_Nationality");
			fields[124] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_PersonalID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_PersonalID");
			fields[125] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_PhoneNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_PhoneNumber");
			fields[126] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_PostCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_PostCode");
			fields[127] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_iP_Street", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IP_Street");
			// This entry's flags are true, false, false, the reverse of the first two flags on
			// every other entry. It is the field that goes with the IntIdentity id type passed to
			// RegisterType below. Its field name and flags should not be changed without also
			// checking idType.
			fields[128] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Id");
			// Indices 129 to 136 hold eight Internal_ fields. Each has a same-named counterpart
			// without the prefix: H_SecurityLevel at 113, L_LiabilityLevel at 141, and P_Bonus,
			// P_Flooding, P_Inhabitancy, P_Location, P_Maturity and P_ObjectType at 183, 187 and
			// 189 to 192. The two fields of each pair are registered separately.
			fields[129] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_H_SecurityLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_H_SecurityLevel");
			fields[130] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_L_LiabilityLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_L_LiabilityLevel");
			fields[131] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_Bonus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_Bonus");
			fields[132] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_Flooding", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_Flooding");
			fields[133] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_Inhabitancy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_Inhabitancy");
			fields[134] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_Location", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_Location");
			fields[135] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_Maturity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_Maturity");
			fields[136] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_internal_P_ObjectType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Internal_P_ObjectType");
			// IsArchived, IsCalculation, IsOnServer and IsSendedOnEmail take indices 137 to 140.
			// ArchivedDate, at 1, is a separate field with its own entry.
			fields[137] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_isArchived", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsArchived");
			fields[138] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_isCalculation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsCalculation");
			fields[139] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_isOnServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsOnServer");
			fields[140] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_isSendedOnEmail", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsSendedOnEmail");
			// Indices 141 to 147 hold the seven L_ fields. _l_LiabilityLevel pairs with
			// _internal_L_LiabilityLevel at 130.
			fields[141] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_LiabilityLevel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_LiabilityLevel");
			fields[142] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_PB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_PB");
			fields[143] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_PB_Building", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_PB_Building");
			fields[144] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_PB_Home", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_PB_Home");
			fields[145] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_YP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_YP");
			fields[146] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_YP_Building", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_YP_Building");
			fields[147] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_l_YP_Home", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "L_YP_Home");
			// Indices 148 to 155 hold the eight OD_ Elmelia fields. The OD_ sets are not uniform:
			// there are 8 Elmelia, 4 CPP and 6 DALNEVIO entries. A field added to one OD_ set does
			// not imply entries in the others, unlike the fourteen-category H_ sets.
			fields[148] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaAtticMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaAtticMeters");
			fields[149] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaCellarMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaCellarMeters");
			fields[150] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaContractualRelation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaContractualRelation");
			fields[151] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaFloorMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaFloorMeters");
			fields[152] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaGroundFloorMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaGroundFloorMeters");
			fields[153] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaHouseUnitNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaHouseUnitNumber");
			fields[154] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaReconstruction", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaReconstruction");
			fields[155] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_ElmeliaTotalMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_ElmeliaTotalMeters");
			// Indices 156 to 159 hold the four OD_ CPP fields.
			fields[156] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_CPPCommercialAreaPercent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_CPPCommercialAreaPercent");
			fields[157] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_CPPContractualRelation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_CPPContractualRelation");
			fields[158] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_CPPReconstruction", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_CPPReconstruction");
			fields[159] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_CPPTotalAreaMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_CPPTotalAreaMeters");
			// Indices 160 to 165 hold the six OD_ DALNEVIO fields, ending the OD_ run just before
			// the PH_ block.
			fields[160] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOHasOtherOwner", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOHasOtherOwner");
			fields[161] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOHasRequisition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOHasRequisition");
			fields[162] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOIsInsolvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOIsInsolvent");
			fields[163] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOIsOwned", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOIsOwned");
			fields[164] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOOtherContractualRelations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOOtherContractualRelations");
			fields[165] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_oD_DALNEVIOOtherReason", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "OD_DALNEVIOOtherReason");
			// Indices 166 to 181 hold the sixteen PH_ fields. These are the twelve suffixes shared
			// with BE_ and IP_, plus four Postal ones.
			fields[166] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_City", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_City");
			fields[167] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_DateOfBirth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_DateOfBirth");
			fields[168] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_Degree", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_Degree");
			fields[169] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_Email", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_Email");
			fields[170] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_FirstName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_FirstName");
			fields[171] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_HouseNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_HouseNumber");
			fields[172] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_LastName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_LastName");
			fields[173] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_Nationality", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_Nationality");
			fields[174] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PersonalID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PersonalID");
			fields[175] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PhoneNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PhoneNumber");
			fields[176] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PostCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PostCode");
			// The Postal fields sit at 177 to 180, between PH_PostCode at 176 and PH_Street at
			// 181. The string '_pH_PostalPostalCode' must match its declaration exactly as
			// written.
			fields[177] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PostalCity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PostalCity");
			fields[178] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PostalHouseNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PostalHouseNumber");
			fields[179] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PostalPostalCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PostalPostalCode");
			fields[180] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_PostalStreet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_PostalStreet");
			fields[181] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_pH_Street", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PH_Street");
			// Indices 182 to 195 hold the fourteen P_ fields. Here there are Elmelia and CPP
			// FloodZone fields but no DALNEVIO one. Six of these fields pair with Internal_
			// entries at 131 to 136.
			fields[182] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_ElmeliaFloodZone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_ElmeliaFloodZone");
			fields[183] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Bonus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Bonus");
			fields[184] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_CPPFloodZone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_CPPFloodZone");
			fields[185] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_City", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_City");
			fields[186] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Deductible", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Deductible");
			fields[187] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Flooding", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Flooding");
			fields[188] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_HouseNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_HouseNumber");
			fields[189] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Inhabitancy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Inhabitancy");
			fields[190] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Location", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Location");
			fields[191] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Maturity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Maturity");
			fields[192] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_ObjectType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_ObjectType");
			fields[193] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_PostCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_PostCode");
			fields[194] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_Street", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_Street");
			fields[195] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_p_SurfaceInMeters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "P_SurfaceInMeters");
			// Indices 196 to 201 hold the six S_ fields, which close the list.
			fields[196] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_IsBuildingSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_IsBuildingSelected");
			fields[197] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_IsHomeSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_IsHomeSelected");
			fields[198] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_IsLiabilitySelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_IsLiabilitySelected");
			fields[199] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_PB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_PB");
			fields[200] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_YP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_YP");
			// Index 201 is the last slot: with a length of 202, valid indices run from 0 to 201.
			// Assigning fields[202] would throw IndexOutOfRangeException inside the static
			// constructor, which would leave Contract unusable.
			fields[201] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Contract).GetField("_s_YP_AfterDiscount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "S_YP_AfterDiscount");
			// This variable is not assigned again in this constructor, so RegisterType receives
			// null for the collection handler type.
			Type collectionHandlerType = null;



			// The identity type registered for Contract is integer based. It goes with the _id
			// entry at 128, the one entry whose flags differ.
			Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			// Runs last, after the slot count is set and every array slot is filled. The registry
			// receives the Contract type, the id type, the full field array, the null collection
			// handler type and OpenAccessEnhancedCreateInstance. That method group is converted to
			// a delegate, so no Contract instance is created here.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Contract), idType, fields, collectionHandlerType, OpenAccessEnhancedCreateInstance);
		}
	}
}
