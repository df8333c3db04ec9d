/*
 * Supplies the shared helper that turns a personal id into a birth date for the person view
 * models.
 */
using System;
using Microsoft.Practices.Prism.ViewModel;
using MisaDex.Infrastructure.Constants.ContractualData;

namespace MisaDex.Modules.ContractualData.ControlsVM
{
    internal class ContractualViewModel : NotificationObject
    {
        /// <summary>
        /// Removes slashes and reads the digits as year, month and day pairs. A 9-character id
        /// always gives 19xx; a 10-character id maps 54–99 to 19xx and 00–53 to 20xx. For example,
        /// 8551011234 gives year 1985, month 51−50=1 and day 1. Non-digits or fewer than six
        /// characters throw.
        /// </summary>
        protected DateTime DateFromPersonalId(string personalId)
        {
            personalId = personalId.Replace("/", string.Empty);
            int year = int.Parse(personalId.Substring(0, 2));
            if (personalId.Length == 9) year += 1900;
            if (personalId.Length == 10 && year >= 54) year += 1900; 
            if (personalId.Length == 10 && year < 54) year += 2000;

            int month = int.Parse(personalId.Substring(2, 2));
            if (month > 50) month -= 50;
            if (year > 2003 && month > 20) month -= 20;

            int day = int.Parse(personalId.Substring(4, 2));
            day = day > 50 ? day - 50 : day;

            return new DateTime(year, month, day);
        }
    }
}
