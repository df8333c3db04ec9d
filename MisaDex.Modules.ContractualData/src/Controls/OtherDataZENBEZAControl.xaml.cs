/*
 * Outside the designer, the constructor resolves an IOtherDataCPPState and the summary sheet state
 * from the service locator, stores them in public properties and becomes its own DataContext for
 * the XAML bindings. Exceptions from resolution or InitializeComponent go to the error handling
 * service rather than propagating.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.ContractualData.Controls
{
	/// <summary>
	/// Interaction logic for OtherDataZENBEZAControl.xaml
	/// </summary>
	internal partial class OtherDataZENBEZAControl : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>Initializes a new instance of the <see cref="OtherDataZENBEZAControl"/> class.</summary>
		public OtherDataZENBEZAControl()
		{
            try
            {
                // Skipped in design mode, where DataContext stays unset and no service locator is
                // needed.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

	            // Resolve source for binding
	            State = ServiceLocator.Current.GetInstance<IOtherDataCPPState>();
                SummarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
                
                DataContext = this;
                }
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
		}
		
        //--------------------------------------------------------------------------
        //
        // PUBLIC PROPERTIES
        //
        //--------------------------------------------------------------------------

        public ISummarySheetState            SummarySheetState{get;set;}
        /// <summary>
        /// Plain auto-properties with no change notification: reassigning either after construction
        /// leaves bound elements showing the old values.
        /// </summary>
        public IOtherDataCPPState            State {get;set;}

// ReSharper restore EmptyConstructor
	}
}
