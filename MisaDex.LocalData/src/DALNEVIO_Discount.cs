/*
 * Stores one persistent record pairing a Discount value with a float coefficient, through plain
 * properties that validate nothing.
 */
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using MisaDex.Infrastructure.Constants;
namespace MisaDex.LocalData
{
	/// <summary>
	/// Persistent marks the class for Telerik OpenAccess storage.
	/// </summary>
	[Persistent()]
	public class DALNEVIO_Discount
	{
		private MisaDex.Infrastructure.Constants.Discount _id;

		public virtual MisaDex.Infrastructure.Constants.Discount Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		/// <summary>
		/// Accepts any float, including negative, NaN or infinity.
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


	}

}
#pragma warning restore 1591
