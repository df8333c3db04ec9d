/*
 * Holds the state services for one report data snapshot, each exposed as an interface-typed
 * property.
 */
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.DataSource.Model
{
  /// <summary>
  /// The properties are plain auto-properties. ApplicationDataSource.Data fills all twelve, so any
  /// of them may be a mock rather than a resolved service.
  /// </summary>
  public class ApplicationData
  {
    public IContractPrerequisites ContractPrerequisites { get; set; }
    public IBuildingState Building { get; set; }
    public IHomeState Home { get; set; }
    public ILiabilityState Liability { get; set; }
    public ISummarySheetState SummarySheet { get; set; }
    public IContractState Contract { get; set; }
    public IPolicyHolderState PolicyHolder { get; set; }
    public IInsuredPersonState InsuredPerson { get; set; }
    public IBeneficiaryState Beneficiary { get; set; }
    public IOtherDataElmeliaState OtherDataElmelia { get; set; }
    public IOtherDataCPPState OtherDataCPP { get; set; }
    public IOtherDataDALNEVIOState OtherDataDALNEVIO { get; set; }
  }
}
