/*
 * Gathers the application's state services into one ApplicationData object for report binding,
 * marked as a data object whose Data method is the select method. Each service is resolved through
 * the CommonServiceLocator. When a service cannot be obtained, a Moq mock is used instead, so Data
 * always fills every property.
 */
using System.ComponentModel;
using MisaDex.DataSource.Model;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using CommonServiceLocator;
using Moq;
using System;

namespace MisaDex.DataSource
{
  [DataObject]
  public class ApplicationDataSource
  {
    /// <summary>
    /// The locator's exceptions are swallowed and a null result is treated the same way. Either
    /// case yields a loose mock whose Currency, DateTime, string, ulong? and uint? members return
    /// the defaults set below, such as Currency(100) and the current time.
    /// </summary>
    private _Ty GetInstance<_Ty>() where _Ty : class
    {
      _Ty instance = null;
      try
      {
        instance = ServiceLocator.Current.GetInstance<_Ty>();
      }
      catch (Exception)
      {
      }

      if (instance == null)
      {
        var mock = new Mock<_Ty>();
        mock.SetReturnsDefault(new Infrastructure.Currency(100));
        mock.SetReturnsDefault(DateTime.Now);
        mock.SetReturnsDefault("String value");
        mock.SetReturnsDefault<ulong?>(0);
        mock.SetReturnsDefault<uint?>(0);
        instance = mock.Object;
      }

      return instance;
    }

    [DataObjectMethod(DataObjectMethodType.Select)]
    public ApplicationData Data()
    {
      // Each call resolves every service again, so the result reflects the locator's current
      // registrations rather than a cached snapshot.
      return new ApplicationData()
      {
        ContractPrerequisites = GetInstance<IContractPrerequisites>(),
        Building = GetInstance<IBuildingState>(),
        Home = GetInstance<IHomeState>(),
        Liability = GetInstance<ILiabilityState>(),
        SummarySheet = GetInstance<ISummarySheetState>(),
        Contract = GetInstance<IContractState>(),
        PolicyHolder = GetInstance<IPolicyHolderState>(),
        InsuredPerson = GetInstance<IInsuredPersonState>(),
        Beneficiary = GetInstance<IBeneficiaryState>(),
        OtherDataElmelia = GetInstance<IOtherDataElmeliaState>(),
        OtherDataCPP = GetInstance<IOtherDataCPPState>(),
        OtherDataDALNEVIO = GetInstance<IOtherDataDALNEVIOState>()
      };
    }
  }
}
