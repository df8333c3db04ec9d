/*
 * Holds a serializable pair of a Maturity value and a float coefficient, each stored in a private
 * field behind a virtual property with no validation.
 */
namespace MisaDex.LocalData 
{
    using System;


    /// <summary>
    /// Пенсионный возраст
    /// </summary>
    [Serializable()]
    public partial class RENDATRA_Cf_Maturity
    {

        /// <summary>
        /// Backing field for Id; Serializable stores fields rather than properties.
        /// </summary>
        private MisaDex.Infrastructure.Constants.Maturity _id;

        /// <summary>
        /// Backing field for Coefficient; it is 0 until set, and any float is accepted.
        /// </summary>
        private float _coefficient;
        /// <summary>
        /// Код
        /// </summary>
        public virtual MisaDex.Infrastructure.Constants.Maturity Id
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
        /// Коэффициент
        /// </summary>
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
