/*
 * Supplies report expression functions, registered through the Telerik Function attribute under
 * the MisaDex category. They format booleans, enums, dates, post codes, phone numbers and
 * currency, do Currency arithmetic, and spell amounts out in Czech words. Functions that need
 * application state either build a fresh ApplicationDataSource snapshot or resolve services from
 * the CommonServiceLocator directly. Most of them swallow resolution failures and fall back to Moq
 * mocks or to a pass-through value. The coefficient cache service is the only state kept between
 * calls, held in a static field after its first resolution.
 */
using Melririx.Utils;
using MisaDex.DataSource.Model;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Data;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using Moq;
using System;
using System.Globalization;
using Telerik.Reporting.Expressions;
using MisaDex.Infrastructure.CoefficientArithmetic;
using System.Collections.Generic;

namespace MisaDex.DataSource
{
  public static class ExtensionFunctions
  {
    #region CoefficientCache

    /// <summary>
    /// Getter instance koefcientove cache.
    /// </summary>
    private static ICoefficientCacheService CoefficientCacheInstance;

    /// <summary>
    /// The service is resolved once and kept in the static field for later calls. If resolution
    /// fails, an unconfigured mock is stored in its place and is never replaced afterwards. A
    /// lookup is the indexer on the formula id and coefficient key pair.
    /// </summary>
    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Poskytuje přístup ke koeficientům použitých ve vzorcích.")]
    [Obsolete("Ke koeficientum pristupovat pouze z kodu.")]
    public static object Cache(string formulaId, string coefficientKey)
    {
      if (CoefficientCacheInstance == null)
      {
        try
        {
          CoefficientCacheInstance = ServiceLocator.Current.GetInstance<ICoefficientCacheService>();
        }
        catch (Exception)
        {
        }
      }

      if (CoefficientCacheInstance == null)
      {
        var mock = new Mock<ICoefficientCacheService>();
        CoefficientCacheInstance = mock.Object;
      }

      try
      {
        return CoefficientCacheInstance[formulaId, coefficientKey];
      }
      catch (KeyNotFoundException)
      {
        // A missing key is rethrown as a plain Exception whose message names both parts of the
        // key, so report errors show which lookup failed.
        throw new Exception(string.Format("Key not found in cache: [{0}, {1}]", formulaId, coefficientKey));
      }
    }

    #endregion

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Převede logickou hodnotu True na 'X', nebo hodnotu False na prázdný řetězec.")]
    public static string BoolToCross(bool? value)
    {
      // Only an explicit true yields the cross; null is handled like false and gives the empty
      // string.
      if (value == true)
        return "X";
      else
        return string.Empty;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Převede logickou hodnotu True na řetězec 'Ano', nebo hodnotu False na řetězec 'Ne'.")]
    public static string BoolToYesNo(bool? value)
    {
      // Null is handled like false and yields "Ne".
      if (value == true)
        return "Ano";
      else
        return "Ne";
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrátí hodnotu Description atributu pro zadanou hodnotu Enum.")]
    public static string EnumDesc(Enum e)
    {
      return utReflection.EnumDescription(e);
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Porovnání hodnoty typu Enum. Parametr 'fieldName' reprezentuje název konkrétní Enum hodnoty.")]
    [Example(Text = "EnumEq(Fields.ContractPrerequisites.Maturity, \"HalfYearly\")")]
    public static bool EnumEq(Enum e, string fieldName)
    {
      // The string is resolved to a member of e's own enum type, and then the two are compared by
      // value. For example, EnumEq(Maturity, "HalfYearly") is true only when Maturity holds that
      // member.
      var y = utReflection.EnumMemberFromString(e.GetType(), fieldName);
      return e.Equals(y);
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací zadané poštovní směrovací číslo ve tvaru 'XXX XX'.")]
    public static string PostCodeToStr(object postCode)
    {
      return Conversion.PostCodeToString(postCode);
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací zadané teleonní číslo ve formátu '+XXX XXX XXX XXX' nebo 'XXX XXX XXX', na základě hodnoty paramteru 'bWithCallingCode'.")]
    public static string PhoneToStr(ulong? phoneNumber, bool bWithCallingCode)
    {
      // Null yields an empty string before any formatting is attempted.
      if (phoneNumber == null)
        return string.Empty;

      var result = Conversion.PhoneNumberToString(phoneNumber);

      // Without the calling code, the first five characters are dropped, which is the width of a
      // "+XXX " prefix. Formatted results of five characters or fewer are returned whole.
      if (!bWithCallingCode)
      {
        if (result.Length > 5)
          result = result.Substring(5);
      }

      return result;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací řetězev ve formátu 'VelviNia [VerzeAplikace] (reg: [RegistračníČíslo], evč: [EvidenčníČíslo])'")]
    public static string AppInfo()
    {
      IApplicationService applicationService = null;
      IUserRegistrationConfiguration userRegistrationConfiguration = null;

      try
      {
        applicationService = ServiceLocator.Current.GetInstance<IApplicationService>();
        userRegistrationConfiguration = ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>();
      }
      catch (Exception)
      {
      }

      // If either service is missing, both are replaced by fresh loose mocks, so the two values
      // never mix a real service with a mock.
      if (applicationService == null || userRegistrationConfiguration == null)
      {
        var mockApplicationService = new Mock<IApplicationService>();
        applicationService = mockApplicationService.Object;

        var mockUserRegistrationConfiguration = new Mock<IUserRegistrationConfiguration>();
        userRegistrationConfiguration = mockUserRegistrationConfiguration.Object;
      }

      return string.Format("VelviNia {0} (reg: {1}, evč: {2})",
        applicationService.ExecutableVersion.ToString(3),                           // VelviNia verze (major.minor.revision)
        applicationService.GetUserRegistrationNumber(),                             // CPP registrační číslo
        userRegistrationConfiguration.AccountNumber                                 // CPP evidenční číslo
      );
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Pojistník: Vrátí rodné číslo nebo datum narození v závislosti na volbě státní příslušnosti.")]
    public static string PH_PIDOrDateOfBirth()
    {
      // Each call builds a new ApplicationDataSource and resolves all state services again; see
      // ApplicationDataSource.Data.
      var ds = new ApplicationDataSource();
      var data = ds.Data();

      // A Czech nationality gives the personal id, or an empty string when it is null. Any other
      // nationality gives the birth date in Czech short form, e.g. 5 March 1980 becomes "5. 3.
      // 1980".
      if (data.PolicyHolder.NationalityType == NationalityType.CzechRepublic)
      {
        if (data.PolicyHolder.PersonalId != null)
          return data.PolicyHolder.PersonalId.ToString();
        else
          return string.Empty;
      }
      else
      {
        return data.PolicyHolder.DateOfBirth.ToString("d. M. yyyy", new CultureInfo("cs-CZ"));
      }
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Pojištěný: Vrátí rodné číslo nebo datum narození v závislosti na volbě státní příslušnosti.")]
    public static string IP_PIDOrDateOfBirth()
    {
      // Same rule as PH_PIDOrDateOfBirth, applied to the insured person.
      var ds = new ApplicationDataSource();
      var data = ds.Data();

      if (data.InsuredPerson.NationalityType == NationalityType.CzechRepublic)
      {
        if (data.InsuredPerson.PersonalId != null)
          return data.InsuredPerson.PersonalId.ToString();
        else
          return string.Empty;
      }
      else
      {
        return data.InsuredPerson.DateOfBirth.ToString("d. M. yyyy", new CultureInfo("cs-CZ"));
      }
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Oprvávněná osoba: Vrátí rodné číslo nebo datum narození v závislosti na volbě státní příslušnosti.")]
    public static string B_PIDOrDateOfBirth()
    {
      // Same rule as PH_PIDOrDateOfBirth, applied to the beneficiary.
      var ds = new ApplicationDataSource();
      var data = ds.Data();

      if (data.Beneficiary.NationalityType == NationalityType.CzechRepublic)
      {
        if (data.Beneficiary.PersonalId != null)
          return data.Beneficiary.PersonalId.ToString();
        else
          return string.Empty;
      }
      else
      {
        return data.Beneficiary.DateOfBirth.ToString("d. M. yyyy", new CultureInfo("cs-CZ"));
      }
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací řetězcovou reprezentaci data ve formátu 'd. M. yyyy'.")]
    public static string DateToStr(DateTime date)
    {
      // The day and month are written without leading zeros, e.g. 7 January 2021 becomes "7. 1.
      // 2021".
      return date.ToString("d. M. yyyy", new CultureInfo("cs-CZ"));
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací řetězcovou reprezentaci data ve formátu 'd. MMMM yyyy'.")]
    public static string DateToStrLong(DateTime date)
    {
      // Uses the full month name from the cs-CZ culture instead of the month number.
      return date.ToString("d. MMMM yyyy", new CultureInfo("cs-CZ"));
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Součet dvou hodnot typu Currency.")]
    public static Currency Add(Currency x, Currency y)
    {
      return x + y;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Rozdíl dvou hodnot typu Currency.")]
    public static Currency Sub(Currency x, Currency y)
    {
      return x - y;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Součin dvou hodnot typu Currency.")]
    public static Currency Mul(Currency x, Currency y)
    {
      return x * y;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Dělení dvou hodnot typu Currency (x / y).")]
    public static Currency Div(Currency x, Currency y)
    {
      return x / y;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Konverze typu Currency na String bez postfixu 'Kč'.")]
    public static string ToDecimalStr(Currency n)
    {
      // N0 rounds to whole units and groups the digits with the cs-CZ group separator, so 1234567
      // becomes "1 234 567" with no currency suffix.
      return ((decimal)n).ToString("N0", new CultureInfo("cs-CZ"));
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Porovnání dvou hodnot typu Currency.")]
    public static bool CurrencyEq(Currency x, Currency y)
    {
      return Currency.Equals(x, y);
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Převod hodnoty typu Int na hodnotu typu Currency.")]
    public static Currency ToCurrency(int value)
    {
      return new Currency(value);
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací počet příloh.")]
    public static int AttachmentCount()
    {
      var ds = new ApplicationDataSource();
      var data = ds.Data();

      var cnt = 0;

      // Only flags that are exactly true are counted, and null counts as absent, so the result is
      // in the range 0 to 4.
      if (data.Contract.BuildingAttachment == true)
        cnt += 1;

      if (data.Contract.HomeAttachment == true)
        cnt += 1;

      if (data.Contract.ExpertiseAttachment == true)
        cnt += 1;

      if (data.Contract.PhotoAttachment == true)
        cnt += 1;

      return cnt;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací hodnotu parametru jen v případě, že je pojištěn produkt Budovy. V opačném případě vrací NULL.")]
    public static object IIfBuilding(object value)
    {
      // Both services are resolved before any check is made. IffHome and IIfLiability follow the
      // same pattern with their own summary-sheet flags.
      IContractualDataSummary cds = null;
      ISummarySheetState ss = null;
      try
      {
        cds = ServiceLocator.Current.GetInstance<IContractualDataSummary>();
        ss = ServiceLocator.Current.GetInstance<ISummarySheetState>();
      }
      catch (Exception)
      {
        // A locator failure passes the value through unchanged. By contrast, services that resolve
        // to null lead to the final return null.
        return value;
      }

      if ((cds != null) && (ss != null))
      {
        // The building-insured flag is chosen per company. A company outside the three cases, or a
        // flag that is not exactly true, falls through to null.
        switch (cds.Company)
        {
          case Company.Elmelia:
            if (ss.IsBuildingInsuredElmelia == true)
              return value;
            break;
          case Company.CPP:
            if (ss.IsBuildingInsuredCPP == true)
              return value;
            break;
          case Company.DALNEVIO:
            if (ss.IsBuildingInsuredDALNEVIO == true)
              return value;
            break;
        }
      }

      return null;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací hodnotu parametru jen v případě, že je pojištěn produkt Domácnost. V opačném případě vrací NULL.")]
    public static object IffHome(object value)
    {
      IContractualDataSummary cds = null;
      ISummarySheetState ss = null;
      try
      {
        // Same pattern as IIfBuilding, checking the home-insured flags.
        cds = ServiceLocator.Current.GetInstance<IContractualDataSummary>();
        ss = ServiceLocator.Current.GetInstance<ISummarySheetState>();
      }
      catch (Exception)
      {
        return value;
      }

      if ((cds != null) && (ss != null))
      {
        switch (cds.Company)
        {
          case Company.Elmelia:
            if (ss.IsHomeInsuredElmelia == true)
              return value;
            break;
          case Company.CPP:
            if (ss.IsHomeInsuredCPP == true)
              return value;
            break;
          case Company.DALNEVIO:
            if (ss.IsHomeInsuredDALNEVIO == true)
              return value;
            break;
        }
      }

      return null;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací hodnotu parametru jen v případě, že je pojištěn produkt Odpovědnost. V opačném případě vrací NULL.")]
    public static object IIfLiability(object value)
    {
      IContractualDataSummary cds = null;
      ISummarySheetState ss = null;
      try
      {
        // Same pattern as IIfBuilding, checking the liability-insured flags.
        cds = ServiceLocator.Current.GetInstance<IContractualDataSummary>();
        ss = ServiceLocator.Current.GetInstance<ISummarySheetState>();
      }
      catch (Exception)
      {
        return value;
      }

      if ((cds != null) && (ss != null))
      {
        switch (cds.Company)
        {
          case Company.Elmelia:
            if (ss.IsLiabilityInsuredElmelia == true)
              return value;
            break;
          case Company.CPP:
            if (ss.IsLiabilityInsuredCPP == true)
              return value;
            break;
          case Company.DALNEVIO:
            if (ss.IsLiabilityInsuredDALNEVIO == true)
              return value;
            break;
        }
      }

      return null;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací číslo smlouvy. Pokud je zadáno testovací rodné číslo, vrací řetězec 'NEPLATNÉ'.")]
    public static string GetContractId()
    {
      var ds = new ApplicationDataSource();
      var data = ds.Data();

      // The test contract id is checked first, so it yields "NEPLATNÉ" whichever company is
      // selected.
      if (data.Contract.ContractId == ApplicationConstants.TestContractId)
        return "NEPLATNÉ";

      // For the CPP company, two zeros are prepended, e.g. 123456 becomes "00123456". Other
      // companies get the plain number.
      if (GetCompany() == Company.CPP)
        return string.Concat("00", data.Contract.ContractId.ToString());
      else
        return data.Contract.ContractId.ToString();
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Vrací aktuální pojišťovnu.")]
    public static Company GetCompany()
    {
      // Unlike most functions here, there is no try/catch or mock fallback, so a locator failure
      // propagates to the caller, including through GetContractId.
      return ServiceLocator.Current.GetInstance<IContractualDataSummary>().Company;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Převod číselné hodnoty na slovní vyjádření.")]
    public static string CurrencyToVerbal(Currency value)
    {
      if (value == null)
        return null;

      // Pole používané při konverzaci
      string[] jednotky1 = { "", "jedna", "dvě", "tři", "čtyři", "pět", "šest", "sedm", "osm", "devět" };
      string[] desitky1 = { "", "", "dvacet", "třicet", "čtyřicet", "padesát", "šedesát",
      "sedmdesát", "osmdesát", "devadesát" };
      string[] stovky1 = { "", "sto", "dvěstě", "třista", "čtyřista", "pětset", "šestset",
      "sedmset", "osmset", "devětset" };
      string[] tisice1 = { "tisíc", "jednatisíc", "dvatisíce", "třitisíce", "čtyřitisíce", "pěttisíc", "šesttisíc",
      "sedmtisíc", "osmtisíc", "devěttisíc" };

      string[] desitky2 = { "", "deset", "dvacet", "třicet", "čtyřicet", "padesát", "šedesát",
      "sedmdesát", "osmdesát", "devadesát" };
      string[] stovky2 = { "", "sto", "dvěstě", "třista", "čtyřista", "pětset", "šestset",
      "sedmset", "osmset", "devětset" };

      // Row t holds the words for the digit t places from the right: 0 units, 1 tens, 2 hundreds,
      // 3 thousands, 4 tens of thousands, 5 hundreds of thousands.
      string[][] polePole = new string[6][] { jednotky1, desitky1, stovky1, tisice1, desitky2, stovky2 };
      // Deklarace speciálního pole vyjímek ve tvaru 11,12,13,14 atd.
      string[] specialni = { "deset", "jedenáct", "dvanáct", "třináct", "čtrnáct", "patnáct", "šestnáct",
      "sedmnáct", "osmnáct", "devatenáct" };
      // Deklarace proměnných

      string slovy = string.Empty;
      string space = " ";

      // A tady následuje vlastní rutina programu
      int n = CurrencyExtension.ConvertToInt(value);
      string cislo = n.ToString();
      // Only 0 to 999999 are spelled out; negative or larger amounts are returned as plain digits.
      if (n < 0 || n >= 1000000)
        return cislo;

      // Digits are walked left to right. For 1234, the thousands digit gives "jedentisíc", then "
      // dvěstě", " třicet" and " čtyři", producing "jedentisíc dvěstě třicet čtyři".
      for (int i = 0; i <= cislo.Length - 1; i++)
      {
        // A tens digit of 1 turns the last two digits into one word from specialni and ends the
        // loop. For example, 15 becomes " patnáct".
        if (i == cislo.Length - 2 && cislo[i] == '1')
        {
          slovy += space + specialni[int.Parse(new string(cislo[i + 1], 1))];
          break;
        }
        else if (i == cislo.Length - 5 && cislo[i] == '1')
        {
          // A ten-thousands digit of 1 writes the teen word plus "tisíc". The extra increment then
          // skips the thousands digit that was already used. For example, 12000 starts with "
          // dvanáct tisíc".
          slovy += space + specialni[int.Parse(new string(cislo[i + 1], 1))] + space + "tisíc";
          i += 1;
        }
        else if ((i == cislo.Length - 4) && (cislo[i] == '1') && (cislo.Length == 4))
        {
          // This case applies only to four-digit numbers starting with 1, and it adds no leading
          // space.
          slovy += "jedentisíc";
        }
        else
        {
          // t is the digit's position from the right and selects the row in polePole. A zero digit
          // adds a space with an empty word.
          int t = cislo.Length - i - 1;
          slovy += space + polePole[t][int.Parse(new string(cislo[i], 1))];
        }
      }

      return slovy;
    }

    [Function(Category = "MisaDex", Namespace = "", IsVisible = true, Description = "Doplní specifikovaný počet nul před řetězec.")]
    public static string ZeroPadLeft(string value, int totalWidth)
    {
      // A null value stays null instead of being padded.
      if (value == null)
        return null;

      // Zeros are added on the left up to totalWidth, so "42" with width 5 becomes "00042". A
      // longer value is returned unchanged, since PadLeft never truncates.
      return value.PadLeft(totalWidth, '0');
    }
  }
}
