/*
 * Holds building inputs and results: per-product annual premiums and paybacks for three product
 * lines, insurability and coverage flags, the main and other structure amounts, and itemised
 * structure values with two free-named extras. Data members are virtual auto-properties, most
 * carrying utDefault attributes such as zero Currency amounts or true and false flags. No member
 * computes anything; the values are set and read by other code.
 */
using System;
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.Contract.Building
{
   /// <summary>
   /// The YearPremium and Is*Insurable members here have the names SummarySheet reads through
   /// IBuildingState when choosing which premiums count.
   /// </summary>
   public class BuildingState : IBuildingState, IProductState
   {
      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency YearPremiumElmelia
      {
         // Defaults to a zero amount. GetYearPremiumElmelia replaces it with null only when the
         // building is not insured.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency PayBackElmelia
      {
         // Paybacks follow the same zero default as the premiums, one per product line.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency YearPremiumCPP
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency PayBackCPP
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency YearPremiumDALNEVIO
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency PayBackDALNEVIO
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      public IProductState Proxy
      {
         // Unlike the other members, Proxy is not virtual and has no default attribute, so it
         // stays null until assigned.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(true)]
      public virtual bool IsElmeliaInsurable
      {
         // Defaults to true, so with the building selected on the summary sheet
         // GetYearPremiumElmelia returns YearPremiumElmelia, zero by default, until this flag is
         // cleared.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(true)]
      public virtual bool IsCPPInsurable
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(true)]
      public virtual bool IsDALNEVIOInsurable
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(true)]
      public virtual bool IsCPPUnderLimit
      {
         // Also true by default; nothing in this class ties it to the premium or payback values.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(false)]
      public virtual bool IsMainStructureInsured
      {
         // Both structure coverage flags start false until set.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(false)]
      public virtual bool IsOtherStructureInsured
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(false)]
      public virtual bool IsLiabilityInsurable
      {
         // Defaults to false, unlike the three product insurability flags above.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency MainStructure
      {
         // The two structure amounts default to zero; the class keeps no sum or check between them
         // and the itemised amounts below.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency OtherStructures
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      public virtual int OtherStructuresCount
      {
         // No default attribute; as an int it starts at zero until set.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault("1. 1. 2014", typeof(DateTime))]
      public virtual DateTime BuildingDate
      {
         // Only member whose default is given as text, with DateTime named as the target type.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Garage
      {
         // Each itemised structure amount defaults to zero Currency.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Workshop
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Outbuilding
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency WasteWaterTreatmentPlant
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Pool
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency GasStorage
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Fencing
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Road
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      public virtual string OtherName1
      {
         // Free-text name for Other1; with no default it is null until set.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Other1
      {
         get;
         set;
      }

      //-----------------------------------------------------------------------
      public virtual string OtherName2
      {
         // Name paired with Other2, also null until set.
         get;
         set;
      }

      //-----------------------------------------------------------------------
      [utDefault(0, typeof(Currency))]
      public virtual Currency Other2
      {
         get;
         set;
      }
   } // class

} // namespace
