-- Tariff database (TariffModel, connection LocalConnection). The build runs this script into Tariff.db
-- beside the program (see MisaDex.LocalData.csproj). Table = entity class name, column = property name,
-- enums are stored as their numbers. Add rows at the end, grouped by table.

CREATE TABLE "HomeEquipmentType" ("Id" INTEGER PRIMARY KEY, "EquipmentType" TEXT, "Price" NUMERIC);
CREATE TABLE "CityPostCode" ("PostCode" INTEGER PRIMARY KEY, "City" TEXT);
CREATE TABLE "DALNEVIO_CfHome_Flooding" ("Id" INTEGER PRIMARY KEY, "TZ1" REAL, "Description" TEXT, "TZ2" REAL, "TZ3" REAL, "TZ4" REAL);
CREATE TABLE "DALNEVIO_CfHome_Inhabitancy" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "DALNEVIO_CfHome_InsuranceRisk" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "DALNEVIO_CfHome_PostCode" ("PostCode" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "CPP_CfHome_InsuranceRisk" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "CPP_CfHome_Vandalism" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "CPP_CfHome_PostCode" ("PostCode" INTEGER PRIMARY KEY, "TKey" INTEGER);
CREATE TABLE "CPP_SecurityLevel" ("LevelNumber" INTEGER PRIMARY KEY, "SI" NUMERIC, "Discount" REAL);
CREATE TABLE "CPP_CfHome_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "DALNEVIO_CfHome_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "CPP_AdditionalInsurance_In" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "MaxLimit" NUMERIC);
CREATE TABLE "AdditionalInsurance" ("Id" INTEGER PRIMARY KEY, "Description" TEXT);
CREATE TABLE "CPP_AdditionalInsurance_Un" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "MaxLimit" NUMERIC);
CREATE TABLE "DALNEVIO_AdditionalInsurance" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "MaxLimit" NUMERIC);
CREATE TABLE "CPP_AdditionalInsurance_In_El" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT);
CREATE TABLE "CPP_AdditionalInsurance_Un_El" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT);
CREATE TABLE "DALNEVIO_AdditionalInsurance_El" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "Premium" NUMERIC);
CREATE TABLE "AdditionalInsurance_El_Index" ("Id" INTEGER PRIMARY KEY, "Premium" NUMERIC);
CREATE TABLE "CPP_Cf_Maturity" ("Id" INTEGER, "Coefficient" REAL, "MinimumBuilding" NUMERIC, "MinimumHome" NUMERIC, "MinimumLiability" NUMERIC, "MinimumApartment" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "DALNEVIO_Cf_Maturity" ("Id" INTEGER, "Coefficient" REAL, "Minimum" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "DALNEVIO_CfBuilding_InsuranceRisk" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "DALNEVIO_CfBuilding_Flooding" ("Id" INTEGER PRIMARY KEY, "TZ1" REAL, "Description" TEXT, "TZ2" REAL, "TZ3" REAL, "TZ4" REAL);
CREATE TABLE "DALNEVIO_CfBuilding_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "CPP_CfBuilding_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "CPP_CfBuilding_InsuranceRisk_H" ("SumInsuredMin" NUMERIC, "SumInsuredMax" NUMERIC, "TZ1" REAL, "TZ2" REAL, "TZ3" REAL, "TZ4" REAL, PRIMARY KEY ("SumInsuredMin", "SumInsuredMax"));
CREATE TABLE "CPP_CfBuilding_InsuranceRisk_A" ("SumInsuredMax" NUMERIC, "SumInsuredMin" NUMERIC, "TZ1" REAL, "TZ2" REAL, "TZ3" REAL, "TZ4" REAL, PRIMARY KEY ("SumInsuredMax", "SumInsuredMin"));
CREATE TABLE "CPP_CfBuilding_InsuranceRisk" ("SumInsuredMin" NUMERIC, "SumInsuredMax" NUMERIC, "TZ1" REAL, "TZ2" REAL, "TZ3" REAL, "TZ4" REAL, PRIMARY KEY ("SumInsuredMin", "SumInsuredMax"));
CREATE TABLE "CPP_CfBuilding_Vandalism" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "DALNEVIO_Liability_YearPremium" ("Id" INTEGER, "Premium" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_Liability_YearPremium" ("Id" INTEGER, "Premium" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_Discount" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "DALNEVIO_Discount" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "RENDATRA_CfBuilding_InsuranceRisk" ("ObjectType" INTEGER, "A" REAL, "B1" REAL, "B2" REAL, "C" REAL, PRIMARY KEY ("ObjectType"));
CREATE TABLE "RENDATRA_Cf_Bonus" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "RENDATRA_CfBuilding_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "RENDATRA_Cf_Maturity" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "RENDATRA_Home_PostCode" ("PostCode" INTEGER PRIMARY KEY, "RiskZone" INTEGER);
CREATE TABLE "RENDATRA_CfHome_Risk_House" ("Risk" INTEGER, "A" REAL, "B1" REAL, "B2" REAL, "C" REAL, PRIMARY KEY ("Risk"));
CREATE TABLE "RENDATRA_CfHome_Risk_Apartment" ("Risk" INTEGER, "A" REAL, "B1" REAL, "B2" REAL, "C" REAL, PRIMARY KEY ("Risk"));
CREATE TABLE "RENDATRA_CfHome_Deductible" ("Amount" NUMERIC, "Coefficient" REAL, PRIMARY KEY ("Amount"));
CREATE TABLE "RENDATRA_Liability_YearPremium" ("Id" INTEGER, "Premium" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "RENDATRA_Discount" ("Id" INTEGER, "Coefficient" REAL, "CoefficientHouse" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "RENDATRA_AdditionalInsurance_El" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "MaxLimit" NUMERIC);
CREATE TABLE "RENDATRA_AdditionalInsurance" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "MaxLimit" NUMERIC);
CREATE TABLE "Deductible" ("Amount" NUMERIC, "Tag" TEXT, PRIMARY KEY ("Amount"));
CREATE TABLE "CompanyData" ("Id" INTEGER, "CompanyName" TEXT, "Address" TEXT, "IdentificationNumber" TEXT, "Contact" TEXT, "BusinessRegister" TEXT, "Section" TEXT, "Insertion" TEXT, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_CfHome_VandalDiscount" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_CfBuilding_VandalDiscount" ("Id" INTEGER, "Coefficient" REAL, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_CfHome_InsuranceRiskAdd" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "CPP_CfHome_VandalismAdd" ("Id" INTEGER PRIMARY KEY, "Coefficient" REAL);
CREATE TABLE "CPP_Liability_B_YearPremium" ("Id" INTEGER, "Premium" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "CPP_Liability_H_YearPremium" ("Id" INTEGER, "Premium" NUMERIC, PRIMARY KEY ("Id"));
CREATE TABLE "BuildingCalculator_House" ("Id" INTEGER PRIMARY KEY);
CREATE TABLE "BuildingCalculator_Cottage" ("Id" INTEGER PRIMARY KEY);
CREATE TABLE "BuildingCalculator_Apartment" ("Id" INTEGER PRIMARY KEY);
CREATE TABLE "BuildingCalculator_Other" ("Id" INTEGER PRIMARY KEY);
CREATE TABLE "DALNEVIO_AdditionalInsurance_B" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "Premium" NUMERIC, "Description" TEXT);
CREATE TABLE "DALNEVIO_AdditionalInsurance_H" ("Id" INTEGER PRIMARY KEY, "Limit" NUMERIC, "Tag" TEXT, "Premium" NUMERIC, "Description" TEXT);

-- Post codes offered in the quote form (the first one by City is the default).
INSERT INTO "CityPostCode" ("PostCode", "City") VALUES (11000, 'Praha');
INSERT INTO "CityPostCode" ("PostCode", "City") VALUES (60200, 'Brno');
INSERT INTO "CityPostCode" ("PostCode", "City") VALUES (70200, 'Ostrava');
INSERT INTO "CityPostCode" ("PostCode", "City") VALUES (30100, 'Plzeň');

-- Deductibles offered in the quote form: amount and its shown text.
INSERT INTO "Deductible" ("Amount", "Tag") VALUES (1000, '1 000 Kč');
INSERT INTO "Deductible" ("Amount", "Tag") VALUES (5000, '5 000 Kč');
INSERT INTO "Deductible" ("Amount", "Tag") VALUES (10000, '10 000 Kč');

-- Insurers printed on the contract; Id = Company (Elmelia, CPP, DALNEVIO).
INSERT INTO "CompanyData" ("Id", "CompanyName", "Address", "IdentificationNumber", "Contact", "BusinessRegister", "Section", "Insertion") VALUES (1, 'Elmelia pojišťovna, a.s.', 'Náměstí 1, 110 00 Praha 1', '00000001', 'tel. 800 100 001', 'Městský soud v Praze', 'B', '1001');
INSERT INTO "CompanyData" ("Id", "CompanyName", "Address", "IdentificationNumber", "Contact", "BusinessRegister", "Section", "Insertion") VALUES (2, 'CPP pojišťovna, a.s.', 'Náměstí 2, 110 00 Praha 1', '00000002', 'tel. 800 100 002', 'Městský soud v Praze', 'B', '1002');
INSERT INTO "CompanyData" ("Id", "CompanyName", "Address", "IdentificationNumber", "Contact", "BusinessRegister", "Section", "Insertion") VALUES (3, 'DALNEVIO pojišťovna, a.s.', 'Náměstí 3, 110 00 Praha 1', '00000003', 'tel. 800 100 003', 'Městský soud v Praze', 'B', '1003');

-- ===== Premium calculation: one row per key the summaries look up. =====
-- Coefficients are round so that tests work the premiums out by hand. Enum numbers: Inhabitancy 0 Investor,
-- 1 No; Maturity 0 OneYear, 1 SixMonths, 2 ThreeMonths, 3 ZeroMaturity; Flooding 0..4; ObjectType 0 House,
-- 1 Apartment, 2 Other; CPP zones 0 contraindicated, 1..3 (4 = flood-excluded area); Discount 1..6; levels 1, 2.
INSERT INTO "RENDATRA_Home_PostCode" ("PostCode", "RiskZone") VALUES (11000, 1), (60200, 1), (70200, 1), (30100, 1);
INSERT INTO "RENDATRA_CfHome_Risk_House" ("Risk", "A", "B1", "B2", "C") VALUES (1, 0.001, 0.002, 0.003, 0.004);
INSERT INTO "RENDATRA_CfHome_Risk_Apartment" ("Risk", "A", "B1", "B2", "C") VALUES (1, 0.0005, 0.001, 0.0015, 0.002);
INSERT INTO "RENDATRA_CfBuilding_InsuranceRisk" ("ObjectType", "A", "B1", "B2", "C") VALUES (0, 0.001, 0.002, 0.003, 0.004), (1, 0.0005, 0.001, 0.0015, 0.002), (2, 0.002, 0.003, 0.004, 0.005);
INSERT INTO "RENDATRA_Cf_Bonus" ("Id", "Coefficient") VALUES (0, 0.9);
INSERT INTO "RENDATRA_CfHome_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, NULL);
INSERT INTO "RENDATRA_CfBuilding_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, 0.8);
INSERT INTO "RENDATRA_Cf_Maturity" ("Id", "Coefficient") VALUES (0, 1.0), (1, 1.0), (2, 1.0), (3, 1.0);
INSERT INTO "RENDATRA_Discount" ("Id", "Coefficient", "CoefficientHouse") VALUES (3, 0.8, 0.75);
INSERT INTO "RENDATRA_Liability_YearPremium" ("Id", "Premium") VALUES (1, 1000), (2, 2000);

INSERT INTO "CPP_CfHome_PostCode" ("PostCode", "TKey") VALUES (11000, 1), (60200, 1), (70200, 1), (30100, 1);
INSERT INTO "CPP_CfHome_InsuranceRisk" ("Id", "Coefficient") VALUES (0, 0.001), (1, 0.001), (2, 0.0015), (3, 0.002), (4, 0.0005);
INSERT INTO "CPP_CfHome_InsuranceRiskAdd" ("Id", "Coefficient") VALUES (0, 0.002), (1, 0.002), (2, 0.003), (3, 0.004), (4, 0.001);
INSERT INTO "CPP_CfHome_Vandalism" ("Id", "Coefficient") VALUES (1, 0.0005);
INSERT INTO "CPP_CfHome_VandalismAdd" ("Id", "Coefficient") VALUES (1, 0.001);
INSERT INTO "CPP_CfHome_VandalDiscount" ("Id", "Coefficient") VALUES (0, 1.0), (1, 0.5);
INSERT INTO "CPP_SecurityLevel" ("LevelNumber", "SI", "Discount") VALUES (0, 0, 1.0);
INSERT INTO "CPP_CfHome_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, 0.8);
INSERT INTO "CPP_CfBuilding_InsuranceRisk_H" ("SumInsuredMin", "SumInsuredMax", "TZ1", "TZ2", "TZ3", "TZ4") VALUES (0, 100000000, 0.001, 0.002, 0.003, 0.0005);
INSERT INTO "CPP_CfBuilding_InsuranceRisk_A" ("SumInsuredMin", "SumInsuredMax", "TZ1", "TZ2", "TZ3", "TZ4") VALUES (0, 100000000, 0.0005, 0.001, 0.0015, 0.00025);
INSERT INTO "CPP_CfBuilding_InsuranceRisk" ("SumInsuredMin", "SumInsuredMax", "TZ1", "TZ2", "TZ3", "TZ4") VALUES (0, 100000000, 0.002, 0.003, 0.004, 0.001);
INSERT INTO "CPP_CfBuilding_Vandalism" ("Id", "Coefficient") VALUES (1, 0.0005), (2, 0.001);
INSERT INTO "CPP_CfBuilding_VandalDiscount" ("Id", "Coefficient") VALUES (0, 1.0), (1, 0.5);
INSERT INTO "CPP_CfBuilding_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, 0.8);
INSERT INTO "CPP_Discount" ("Id", "Coefficient") VALUES (1, 0.9), (2, 0.8), (3, 1.0), (4, 0.9), (5, 0.8), (6, 0.9);
INSERT INTO "CPP_Cf_Maturity" ("Id", "Coefficient", "MinimumBuilding", "MinimumHome", "MinimumLiability", "MinimumApartment") VALUES (0, 1.0, 500, 400, 300, 200), (1, 1.0, 500, 400, 300, 200), (2, 1.0, 500, 400, 300, 200), (3, 1.0, 500, 400, 300, 200);
INSERT INTO "CPP_Liability_H_YearPremium" ("Id", "Premium") VALUES (1, 800), (2, 1200);
INSERT INTO "CPP_Liability_B_YearPremium" ("Id", "Premium") VALUES (1, 200), (2, 300);

INSERT INTO "DALNEVIO_CfHome_InsuranceRisk" ("Id", "Coefficient") VALUES (1, 0.001), (2, 0.0005), (3, 0.0002);
INSERT INTO "DALNEVIO_CfHome_Inhabitancy" ("Id", "Coefficient") VALUES (0, 1.0), (1, 1.5);
INSERT INTO "DALNEVIO_CfHome_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, 0.8);
INSERT INTO "DALNEVIO_CfHome_PostCode" ("PostCode", "Coefficient") VALUES (11000, 1.5), (60200, 1.0), (70200, 1.0), (30100, 1.0);
INSERT INTO "DALNEVIO_CfHome_Flooding" ("Id", "TZ1", "Description", "TZ2", "TZ3", "TZ4") VALUES (0, 1.0, 'Bez povodně', 2.0, 3.0, NULL), (1, 1.0, 'Povodňová zóna 1', 2.0, 3.0, NULL), (2, 1.0, 'Mimo záplavové území', 2.0, 3.0, NULL), (3, 1.0, 'Zabezpečeno', 2.0, 3.0, NULL), (4, 1.0, 'Prověřená evidence', 2.0, 3.0, NULL);
INSERT INTO "DALNEVIO_AdditionalInsurance_H" ("Id", "Limit", "Tag", "Premium", "Description") VALUES (1, 0, 'Zkrat a přepětí', 100, 'Overvoltage'), (2, 0, 'Ztráta vody', 50, 'LeakingPrecipitation');
INSERT INTO "DALNEVIO_CfBuilding_InsuranceRisk" ("Id", "Coefficient") VALUES (1, 0.0005), (2, 0.0002), (3, 0.0001);
INSERT INTO "DALNEVIO_CfBuilding_Deductible" ("Amount", "Coefficient") VALUES (1000, 1.0), (5000, 0.9), (10000, 0.8);
INSERT INTO "DALNEVIO_CfBuilding_Flooding" ("Id", "TZ1", "Description", "TZ2", "TZ3", "TZ4") VALUES (0, 1.0, 'Bez povodně', 2.0, 3.0, NULL), (1, 1.0, 'Povodňová zóna 1', 2.0, 3.0, NULL), (2, 1.0, 'Mimo záplavové území', 2.0, 3.0, NULL), (3, 1.0, 'Zabezpečeno', 2.0, 3.0, NULL), (4, 1.0, 'Prověřená evidence', 2.0, 3.0, NULL);
INSERT INTO "DALNEVIO_AdditionalInsurance_B" ("Id", "Limit", "Tag", "Premium", "Description") VALUES (1, 0, 'Ztráta vody', 100, 'LeakingPrecipitation'), (2, 0, 'Poškození fasády', 50, 'DamagedFacades'), (3, 0, 'Zkrat a přepětí', 150, 'Overvoltage');
INSERT INTO "DALNEVIO_Discount" ("Id", "Coefficient") VALUES (1, 0.9), (3, 0.9);
INSERT INTO "DALNEVIO_Cf_Maturity" ("Id", "Coefficient", "Minimum") VALUES (0, 1.0, 100), (1, 0.5, 100), (2, 0.25, 100), (3, 1.0, 100);
INSERT INTO "DALNEVIO_Liability_YearPremium" ("Id", "Premium") VALUES (1, 500), (2, 1000);

-- Household riders: limits covered by the basic insurance (a share of its sum insured when up to 1, -1 = the
-- whole sum insured), and the overvoltage rider (Id 1 of the *_El tables, sums insured offered in _El_Index).
INSERT INTO "AdditionalInsurance" ("Id", "Description") VALUES (1, 'Stavební součásti'), (2, 'Elektronika');
INSERT INTO "CPP_AdditionalInsurance_In" ("Id", "Limit", "Tag", "MaxLimit") VALUES (1, 0.1, '10 % PČ', 100000), (2, 20000, '20 000 Kč', 100000);
INSERT INTO "CPP_AdditionalInsurance_Un" ("Id", "Limit", "Tag", "MaxLimit") VALUES (1, 0.1, '10 % PČ', 100000), (2, NULL, 'nelze', NULL);
INSERT INTO "DALNEVIO_AdditionalInsurance" ("Id", "Limit", "Tag", "MaxLimit") VALUES (1, -1, 'do PČ', NULL), (2, 30000, '30 000 Kč', 100000);
INSERT INTO "RENDATRA_AdditionalInsurance" ("Id", "Limit", "Tag", "MaxLimit") VALUES (1, 0.2, '20 % PČ', NULL), (2, 20000, '20 000 Kč', NULL);
INSERT INTO "AdditionalInsurance_El_Index" ("Id", "Premium") VALUES (1, 20000), (2, 50000);
INSERT INTO "CPP_AdditionalInsurance_In_El" ("Id", "Limit", "Tag") VALUES (1, 20000, '20 000 Kč');
INSERT INTO "CPP_AdditionalInsurance_Un_El" ("Id", "Limit", "Tag") VALUES (1, 20000, '20 000 Kč');
INSERT INTO "DALNEVIO_AdditionalInsurance_El" ("Id", "Limit", "Tag", "Premium") VALUES (1, 20000, '20 000 Kč', 300);
INSERT INTO "RENDATRA_AdditionalInsurance_El" ("Id", "Limit", "Tag", "MaxLimit") VALUES (1, 20000, '20 000 Kč', NULL);
