/*
 * Holds one building insurance risk row as plain get/set properties: a decimal minimum and maximum
 * sum insured plus four float values, with no logic linking them.
 */
namespace MisaDex.LocalData
{
	/// <summary>
	/// The persistent class for the CPP_CfBuilding_InsuranceRisk database table.
	/// </summary>
	public class CPP_CfBuilding_InsuranceRisk
	{
		private decimal _sumInsuredMin;
		
		/// <summary>
		/// No check keeps SumInsuredMin at or below SumInsuredMax, so any pair is stored.
		/// </summary>
		public virtual decimal SumInsuredMin
		{
			get
			{
				return this._sumInsuredMin;
			}
			set
			{
				this._sumInsuredMin = value;
			}
		}
		
		private decimal _sumInsuredMax;
		
		public virtual decimal SumInsuredMax
		{
			get
			{
				return this._sumInsuredMax;
			}
			set
			{
				this._sumInsuredMax = value;
			}
		}
		
		/// <summary>
		/// TZ1 to TZ4 are float rather than decimal, so assigned values keep only single precision.
		/// </summary>
		private float _tZ1;
		
		public virtual float TZ1
		{
			get
			{
				return this._tZ1;
			}
			set
			{
				this._tZ1 = value;
			}
		}
		
		private float _tZ2;
		
		public virtual float TZ2
		{
			get
			{
				return this._tZ2;
			}
			set
			{
				this._tZ2 = value;
			}
		}
		
		private float _tZ3;
		
		public virtual float TZ3
		{
			get
			{
				return this._tZ3;
			}
			set
			{
				this._tZ3 = value;
			}
		}
		
		private float _tZ4;
		
		public virtual float TZ4
		{
			get
			{
				return this._tZ4;
			}
			set
			{
				this._tZ4 = value;
			}
		}
	}
}
