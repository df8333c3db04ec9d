using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.Contract.Home
{
	/// <summary>
	/// One household rider: its sum insured, and per insurer the limit the basic insurance already
	/// covers and what the rider adds on top of it.
	/// </summary>
	public interface IAdditionalInsurance
	{
		int Id { get; set; }

		string Description { get; set; }

		Currency CPPLimit { get; set; }

		Currency CPPMaxLimit { get; set; }

		string CPPTag { get; set; }

		Currency CPPAdditionalInsurance { get; set; }

		Currency DALNEVIOLimit { get; set; }

		Currency DALNEVIOMaxLimit { get; set; }

		string DALNEVIOTag { get; set; }

		Currency DALNEVIOAdditionalInsurance { get; set; }

		Currency ElmeliaLimit { get; set; }

		Currency ElmeliaMaxLimit { get; set; }

		string ElmeliaTag { get; set; }

		Currency SumInsured { get; set; }

		Currency SumInsuredMaxLimit { get; set; }

		IAdditionalInsurance Proxy { get; set; }

		void UpdateData(IContractPrerequisites prerequisites, SecurityLevel securityLevel);

		void UpdateBasicInsuranceData(Currency cySumInsured, SecurityLevel securityLevel);

		void UpdateAdditionalInsurance(IContractPrerequisites prerequisites, SecurityLevel securityLevel);
	}
}
