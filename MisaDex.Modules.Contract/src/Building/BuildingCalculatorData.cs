/*
 * Plain data holder for one building calculator entry: a description, a standard and a premium
 * price as Currency amounts, and a bitmap picture. It has no logic; every property is a settable
 * auto-property with no default attribute.
 */
using MisaDex.Infrastructure;

namespace MisaDex.Modules.Contract.Building
{
   class BuildingCalculatorData
   {
      //---------------------------------------------------------------------------
      public string Description
      {
         get;
         set;
      }

      //---------------------------------------------------------------------------
      public Currency StandardPrice
      {
         get;
         set;
      }

      //---------------------------------------------------------------------------
      public Currency PremiumPrice
      {
         get;
         set;
      }

      //---------------------------------------------------------------------------
      public System.Windows.Media.Imaging.BitmapSource Picture
      {
         get;
         set;
      }
   } // class

} // namespace
