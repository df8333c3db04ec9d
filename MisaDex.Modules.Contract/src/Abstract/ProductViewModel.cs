/*
 * Base for product view models: two busy flags, one for the product and one for its summary, each
 * raise a change notification when set so bound views can follow them. Subclasses implement
 * UpdateProductState.
 */
using Microsoft.Practices.Prism.ViewModel;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.Contract.Abstract
{
   abstract class ProductViewModel : NotificationObject, IProductStateAware
   {
      protected ProductViewModel()
      {
      }

      public abstract void UpdateProductState();

      #region Public properties
      public bool IsBusy
      {
         get { return _bIsBusy; }
         set
         {
            _bIsBusy = value;
            // Raised on every assignment, including one that repeats the current value.
            RaisePropertyChanged(() => IsBusy);
         }
      }
      public bool IsSummaryBusy
      {
         get { return _bIsSummaryBusy; }
         set
         {
            _bIsSummaryBusy = value;
            RaisePropertyChanged(() => IsSummaryBusy);
         }
      }
      #endregion

      #region Data
      bool _bIsBusy;
      bool _bIsSummaryBusy;
      #endregion
   }

} // namespace
