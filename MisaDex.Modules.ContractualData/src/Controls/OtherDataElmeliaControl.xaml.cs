/*
 * Outside the designer, the constructor resolves three state objects from the service locator,
 * keeps them in public properties and becomes its own DataContext, so its XAML binds through those
 * properties. Any exception from resolution or InitializeComponent goes to the error handling
 * service instead of being thrown.
 */
using System;

using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

using CommonServiceLocator;

using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Modules.ContractualData.Controls
{
	/// <summary>
	/// Interaction logic for OtherDataElmeliaControl
	/// </summary>
	internal partial class OtherDataElmeliaControl : UserControl
	{
        //----------------------------------------------------------------------
        /// <summary>Initializes a new instance of the <see cref="OtherDataElmeliaControl"/> class.</summary>
        public OtherDataElmeliaControl()
		{
            try
            {
                // In design mode nothing is resolved and DataContext stays unset, so the designer
                // needs no service locator.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

	            // Resolve source for binding

                State            = ServiceLocator.Current.GetInstance<IOtherDataElmeliaState>();
                SummarySheetState= ServiceLocator.Current.GetInstance<ISummarySheetState>();
                ContractPrerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();

                // Set only after all three properties are filled: they raise no change
                // notification, so values assigned later would not reach existing bindings.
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

        public IOtherDataElmeliaState        State {get;set;}
        public ISummarySheetState            SummarySheetState{get;set;}
        public IContractPrerequisites ContractPrerequisites{get;set;}
// ReSharper restore EmptyConstructor
	}
}
