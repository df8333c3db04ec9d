/*
 * Asks the flood zone web service for the ratings of one address under two company codes and
 * returns them as integers through out parameters. All outputs start at 0. They change only when
 * every address part is present, flooding cover is requested and the service returns a collection.
 * Each company's entry is picked from that collection by its Company string and logged, and it
 * becomes a number only when its Result flag is true; otherwise that output is 0.
 */
using System;
using System.Linq;
using MisaDex.FloodZoneService;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.WebServices;
using System.Collections.ObjectModel;

namespace MisaDex.WebServices
{
    public class WSFloodZone : IWSFloodZone
    {
        public void GetFloodZone(string houseNumber, string street, string city, string postCode, Flooding flooding, out int elmelia, out int cpp, out int dalnevio)
        {
            elmelia = 0;
            cpp = 0;
            dalnevio = 0;

            // A null or empty address part, or Flooding.WithoutFlooding, returns before any
            // service client is created, leaving every output at 0.
            if (string.IsNullOrEmpty(houseNumber) || string.IsNullOrEmpty(street) || string.IsNullOrEmpty(city) || string.IsNullOrEmpty(postCode) ||
                flooding == Flooding.WithoutFlooding)
                return;

            LoggingBase.Log(LoggingTag.WebService, String.Format("Updating flood zone for '{0}', '{1}', '{2}', '{3}'", houseNumber, street, city, postCode), ConsoleColor.Gray);
            var serviceClient = new FloodZoneServiceClient();
            // Both company codes read below are requested in a single call, and a new client is
            // created on every call.
            Collection<FloodZoneResult> floodZoneResult = serviceClient.GetFloodZoneResult(new Collection<string> { "CPP", "ELMELIA" }, houseNumber, street, city, postCode);

            if (floodZoneResult == null) return;

            // SingleOrDefault gives null when the code is absent, leaving elmelia at 0, and throws
            // if the service returns the same code more than once.
            var floodZoneResultElmelia = floodZoneResult.SingleOrDefault(x => x.Company == "ELMELIA");
            if (floodZoneResultElmelia != null)
            {
                LoggingBase.Log(LoggingTag.WebService, String.Format("Flood zone for Elmelia received from WS with value of '{0}'", floodZoneResultElmelia.FloodZone), ConsoleColor.Gray);
                if (floodZoneResultElmelia.Result)
                {
                    var enumResult = ElmeliaFloodZone.Unknown;
                    // The Elmelia rating comes from Message parsed as an ElmeliaFloodZone name,
                    // not from the logged FloodZone. An unparsable message gives 0. Enum.TryParse
                    // also accepts numeric text.
                    elmelia = (Enum.TryParse(floodZoneResultElmelia.Message, out enumResult))? (int)enumResult : 0;

                }
                else
                {
                    elmelia = 0;
                }
            }

            var floodZoneResultCpp = floodZoneResult.SingleOrDefault(x => x.Company == "CPP");
            if (floodZoneResultCpp != null)
            {
                LoggingBase.Log(LoggingTag.WebService, String.Format("Flood zone for CPP received from WS with value of '{0}'", floodZoneResultCpp.FloodZone), ConsoleColor.Gray);
                if (floodZoneResultCpp.Result)
                {
                    // Unlike elmelia, cpp takes the numeric FloodZone field directly; for example,
                    // a FloodZone of 3 with Result true gives cpp = 3.
                    cpp = floodZoneResultCpp.FloodZone;
                }
                else
                {
                    cpp = 0;
                }
            }
        }
    }
}
