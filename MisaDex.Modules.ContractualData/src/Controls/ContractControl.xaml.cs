/*
 * Holds a text/boolean pair for combo boxes, a base for tab controls, and the contract view, which
 * makes its view model outside the designer and limits its start-date picker to a window based on
 * the day it is built.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.ContractualData.ControlsVM;
using CommonServiceLocator;

namespace MisaDex.Modules.ContractualData.Controls
{
	public class ComboBoxBooleanItem
	{
		public ComboBoxBooleanItem() { }
		public string Text { get; set; }
		public bool Value { get; set; }
	}

	public class TabItemBaseControl : UserControl
	{
		protected TabItemBaseControl() { }
	}

	internal partial class ContractControl : TabItemBaseControl
	{
		public ContractControl()
		{
			try
			{
				if (!DesignerProperties.GetIsInDesignMode(this))
				{
					DataContext = new ContractControlVM();
				}

				InitializeComponent();

				// Initialize allowed period for the Contract - User can choose only day between today+1 day and today+60 days.
				DateTime firstAvailableDate = DateTime.Now.Date.AddDays(1);
				DateTime lastAvailableDate = DateTime.Now.Date.AddDays(60);

				// This must follow InitializeComponent, which assigns the named picker. The range
				// is fixed when the control is built, so a control still open after midnight keeps
				// the previous day's range.
				this._contractIncipience.DisplayDateStart = firstAvailableDate;
				this._contractIncipience.SelectableDateStart = firstAvailableDate;

				this._contractIncipience.DisplayDateEnd = lastAvailableDate;
				this._contractIncipience.SelectableDateEnd = lastAvailableDate;
			}
			catch (Exception ex)
			{
				ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
			}
		}
	}
}
