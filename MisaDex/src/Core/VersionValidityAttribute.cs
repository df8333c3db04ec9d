/*
 * Assembly-level attribute that turns a year and a month into a validity date set to that month's
 * last day.
 */
using System;

namespace MisaDex.Core
{
    [AttributeUsage(AttributeTargets.Assembly)]
    internal class VersionValidityAttribute : Attribute
    {
        public VersionValidityAttribute(int year, int month)
        {
            this.ValidityDate = new DateTime(year, month, DateTime.DaysInMonth(year, month));
        }

        public DateTime ValidityDate { get; set; }
    }
}
