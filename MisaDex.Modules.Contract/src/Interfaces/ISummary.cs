using MisaDex.Infrastructure;

namespace MisaDex.Modules.Contract.Interfaces
{
   /// <summary>
   /// One insurer's result for one product; Proxy is the notifying proxy the summary writes through.
   /// </summary>
   public interface ISummary
   {
      Currency YearPremium { get; set; }

      Currency PayBack { get; set; }

      bool IsBusy { get; set; }

      ISummary Proxy { get; set; }
   }
}
