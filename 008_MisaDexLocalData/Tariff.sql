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
