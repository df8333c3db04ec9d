namespace MisaDex.Infrastructure.Validation.Rules
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Czech birth number (rodné číslo) YYMMDD/XXXX, the slash optional. Nine digits belong to people
    /// born before 1954 and carry no check digit; ten digits must be divisible by 11, except that a
    /// remainder of 10 of the first nine digits gives check digit 0. Women add 50 to the month, and
    /// from 2004 the month may also carry 20; the day may carry 50. A missing number fails.
    /// </summary>
    public class PersonalIdRule : utValidationRule
    {
        public PersonalIdRule(string message)
            : base(message)
        {
        }

        protected override bool IsValid(object value)
        {
            string id = value as string;
            if (id == null || !Regex.IsMatch(id, @"^[0-9]{6}/?[0-9]{3,4}$"))
                return false;
            id = id.Replace("/", string.Empty);
            int year = int.Parse(id.Substring(0, 2));
            int month = int.Parse(id.Substring(2, 2));
            int day = int.Parse(id.Substring(4, 2));
            if (id.Length == 9)
            {
                if (year >= 54)
                    return false;
                year += 1900;
            }
            else
            {
                if (long.Parse(id) % 11 != 0 && !(long.Parse(id.Substring(0, 9)) % 11 == 10 && id[9] == '0'))
                    return false;
                year += year >= 54 ? 1900 : 2000;
            }
            if (month > 50)
                month -= 50;
            if (year > 2003 && month > 20)
                month -= 20;
            if (day > 50)
                day -= 50;
            return month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month);
        }
    }
}
