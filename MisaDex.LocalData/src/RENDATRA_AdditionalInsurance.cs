/*
 * Plain data record of an id, a tag and two optional decimal limits, with no logic or checks of
 * its own.
 */
using System;

namespace MisaDex.LocalData
{
	public class RENDATRA_AdditionalInsurance
	{
		#region Properties
		public virtual int Id 
		{ 
			get;
			set;
		}
		
		/// <summary>
		/// Null means no value is set, and nothing here keeps Limit at or below MaxLimit.
		/// </summary>
		public virtual System.Nullable<decimal> Limit 
		{ 
			get;
			set;
		}
		
		public virtual string Tag 
		{ 
			get;
			set;
		}
		
		public virtual System.Nullable<decimal> MaxLimit 
		{ 
			get;
			set;
		}
		#endregion //Properties
	}
}
