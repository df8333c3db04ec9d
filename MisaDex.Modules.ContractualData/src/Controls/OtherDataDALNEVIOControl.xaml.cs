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
	/// Interaction logic for OtherDataDALNEVIOControl.xaml
	/// </summary>
	internal partial class OtherDataDALNEVIOControl : UserControl
	{
	    //----------------------------------------------------------------------
	    /// <summary>Initializes a new instance of the <see cref="OtherDataDALNEVIOControl"/> class.</summary>
		public OtherDataDALNEVIOControl()
		{
            try
            {
                // Design-time instances skip resolution and stay without a DataContext.
                if (!DesignerProperties.GetIsInDesignMode(this)) 
                {

	            // Resolve source for binding
	            State = ServiceLocator.Current.GetInstance<IOtherDataDALNEVIOState>();
                
                // The XAML binds through State. Since State raises no change notification, it is
                // resolved here before InitializeComponent and should not be swapped later.
                DataContext = this;
                }
                InitializeComponent();
// ReSharper disable RedundantCatchClause
            } 
            catch(Exception ex) 
            {
                // Any failure, including one in InitializeComponent, is reported and not rethrown,
                // so the panel may be left empty.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true); 
            }
// ReSharper restore RedundantCatchClause
		}
		
        //--------------------------------------------------------------------------
        //
        // PUBLIC PROPERTIES
        //
        //--------------------------------------------------------------------------

        public IOtherDataDALNEVIOState           State {get;set;}

// ReSharper restore EmptyConstructor
	}
}
