/*
 * Code-behind for the building view: it binds to the view model, shows the building date picker in
 * a year-only format and makes the picker's text box read-only once loaded. ProductStateUpdated
 * handles binding data transfers by asking the view model to update the product state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using Telerik.Windows.Controls;
using System.Linq;

namespace MisaDex.Modules.Contract.Building
{
   internal partial class BuildingV : UserControl
   {
      //----------------------------------------------------------------------------------
      //
      // This delegate enables asynchronous calls for making the date picker read-only.
      delegate void InvokeDelegate();       

      //----------------------------------------------------------------------------------
      public BuildingV(BuildingVM vm)
      {
         // Set before InitializeComponent so bindings created by the XAML resolve against the view
         // model from the start.
         DataContext = vm;

         InitializeComponent();

         #region Set DateTime culture !!
         DateTimeFormatInfo info = new DateTimeFormatInfo();
         info.ShortDatePattern = "yyyy";
         
         CultureInfo cultureInfo = new CultureInfo("cs-CZ");
         // Replacing the whole DateTimeFormat drops the cs-CZ date formats; a new
         // DateTimeFormatInfo uses invariant formats, with only the short date pattern changed to
         // the year.
         cultureInfo.DateTimeFormat = info;

         _buildingDate.Culture = cultureInfo;

         // The inner text box is searched for only after the picker has loaded, so read-only is
         // applied from Loaded.
         _buildingDate.Loaded += new RoutedEventHandler(DateTimePickerLoadedHandler);
         #endregion
      }
       
      #region EventHandlers
      //----------------------------------------------------------------------------------
      private void DateTimePickerLoadedHandler(object sender, RoutedEventArgs e)
      {
         // make an async (independent) call to the SetDateTimePickerReadOnly method
         this.Dispatcher.BeginInvoke(new InvokeDelegate(SetDateTimePickerReadOnly));
      }      

      //----------------------------------------------------------------------------------
      // A value the user changed in the view is passed on to the product state.
      private void ProductStateUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
      {
         ((BuildingVM)DataContext).UpdateProductState();
      }
      #endregion   
       
      //----------------------------------------------------------------------------------
      private void SetDateTimePickerReadOnly()
      {
         // Runs on the dispatcher after Loaded, when the picker's template children can be
         // searched.
         RadDateTimePicker dtPicker = _buildingDate;
         RadWatermarkTextBox txtBox = dtPicker.ChildrenOfType<RadWatermarkTextBox>().FirstOrDefault();
         txtBox.IsReadOnly = true;
      }      
   } // class

} // namespace
