/*
 * Holds a decimal amount and a float coefficient as virtual properties that read and write private
 * fields with no checks.
 */
using Telerik.OpenAccess;
namespace MisaDex.LocalData
{
	public partial class CPP_CfBuilding_Deductible
	{
		#region Binding
		private decimal _amount;

		public virtual decimal Amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				this._amount = value;
			}
		}

		/// <summary>
		/// Unlike the decimal amount, this is a binary float, so values such as 0.1 are stored
		/// approximately.
		/// </summary>
		private float _coefficient;

		public virtual float Coefficient
		{
			get
			{
				return this._coefficient;
			}
			set
			{
				this._coefficient = value;
			}
		}

		#endregion
	}
}
