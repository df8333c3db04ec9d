/*
 * Holds one chosen discount coefficient as a Telerik OpenAccess persistent record, keyed by a
 * Discount constant. It keeps a general value and an optional house value, and each property maps
 * to its backing field through FieldAlias.
 */
using System;
using MisaDex.Infrastructure;
using Constants = MisaDex.Infrastructure.Constants;
using Telerik.OpenAccess;

namespace MisaDex.LocalData
{
    /// <summary>
    /// Выбранные скидочные коэффициенты
    /// </summary>
    [Persistent(IdentityField = "_id")]
    public class RENDATRA_Discount
    {
        #region Поля

        /// <summary>
        /// This is the identity field named in the Persistent attribute, so each Discount value can
        /// have at most one stored record.
        /// </summary>
        private Constants.Discount _id;

        private Single _coefficient;

        /// <summary>
        /// This field is nullable, so null can mean that no house value was set, while _coefficient
        /// always holds a number.
        /// </summary>
        private Single? _coefficientHouse;

        #endregion

        #region Свойства

        /// <summary>
        /// Идентификатор коэффициента
        /// </summary>
        [FieldAlias("_id")]
        public virtual Constants.Discount Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Значение выбранного коэффициента
        /// </summary>
        [FieldAlias("_coefficient")]
        public virtual Single Coefficient
        {
            get { return _coefficient; }
            set { _coefficient = value; }
        }

        /// <summary>
        /// Значение выбранного коэффициента для дома
        /// </summary>
        [FieldAlias("_coefficientHouse")]
        public virtual Single? CoefficientHouse
        {
            // This returns null when no house coefficient is stored, so callers must handle the
            // null case.
            get { return _coefficientHouse; }
            set { _coefficientHouse = value; }
        }
        #endregion
        
    }
}
