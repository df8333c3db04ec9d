/*
 * Fetches one policy holder's record from the remote service by personal id and copies it into a
 * PolicyHolderData. Every slash is removed from the id before sending, and the request carries the
 * application API key. SplitAddress splits each combined address line into street and house
 * number, and ParsePostCode converts each postal code, so the result has separate fields for the
 * residential and the postal address. When the service returns null, the method returns an empty
 * PolicyHolderData instead of null.
 */
using System;
using MisaDex.MisaDexService;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.WebServices;
using MisaDex.Infrastructure;

namespace MisaDex.WebServices
{
    internal class WSPolicyHolder : IWSPolicyHolder
    {
        public PolicyHolderData GetPolicyHolder(string personalId)
        {
            var data = new PolicyHolderData();

            LoggingBase.Log(LoggingTag.WebService, String.Format("Requesting policy holder data with personal id '{0}'...", personalId), ConsoleColor.Gray);
            var serviceClient = new ObcanVIPServiceClient();
            // For example, the id '123456/7890' is sent as '1234567890'.
            var policyHolder = serviceClient.GetPolicyHolder(new LicenseData {ApiKey = ApplicationConstants.ApiKey},
                personalId.Replace("/", string.Empty));
            if (policyHolder != null)
            {

                LoggingBase.Log(LoggingTag.WebService, String.Format("Found policy holder with id '{0}'.", policyHolder.Id), ConsoleColor.Gray);
                // SplitAddress is called once for each part; it has no side effects, so both calls
                // give the same split.
                data.Street = SplitAddress(policyHolder.Address)[0];
                data.HouseNumber = SplitAddress(policyHolder.Address)[1];
                data.City = policyHolder.City;
                data.PostCode = ParsePostCode(policyHolder.PostalCode);
                data.Degree = policyHolder.Degree;
                data.FirstName = policyHolder.FirstName;
                data.LastName = policyHolder.SureName;
                data.Email = policyHolder.Email;
                data.PhoneNumber = policyHolder.Mobil;
                data.PostalStreet = SplitAddress(policyHolder.PostalAddress)[0];
                data.PostalHouseNumber = SplitAddress(policyHolder.PostalAddress)[1];
                data.PostalCity = policyHolder.PostalCity;
                data.PostalPostCode = ParsePostCode(policyHolder.PostalPostalCode);
            }

            return data;
        }

        /// <summary>
        /// Splits at the last space, so everything before it is the street and the last word is the
        /// house number: 'Long Street 12a' gives 'Long Street' and '12a'. Null or empty input gives
        /// two nulls, and an address with no space, or whose only space is at index 0, is returned
        /// whole as the street with a null house number.
        /// </summary>
        private static string[] SplitAddress(string address)
        {
            if (string.IsNullOrEmpty(address)) return new string[2];

            var pos = address.LastIndexOf(' ');
            if (pos > 0)
            {
                return new[] { address.Substring(0, pos), address.Substring(pos).Trim() };
            }

            return new[] { address, null };
        }

        /// <summary>
        /// Returns null for empty input and for any text that uint.TryParse rejects, such as '110
        /// 00' with an inner space or a negative number; '11000' gives 11000.
        /// </summary>
        private uint? ParsePostCode(string postCode)
        {
            if (string.IsNullOrEmpty(postCode)) return null;
            uint postCodeUint = 0;
            return uint.TryParse(postCode, out postCodeUint) ? (uint?) postCodeUint : null;
        }
    }
}
