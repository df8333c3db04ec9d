/*
 * Holds the contract form state and keeps its immobilisation bank and start date consistent.
 * Initialize resolves IContractState from the service locator and attaches StateChangedHandler,
 * and only then seeds the dates, so those seed values also pass through the handler. The handler
 * detaches itself while it adjusts State, since its own assignments raise further changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;

using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Diagnostics;

using CommonServiceLocator;
using Melririx.Utils;


namespace MisaDex.Modules.ContractualData.ControlsVM
{
    internal class ContractControlVM : ContractualViewModel
    {
        private IContractState _state;
        public IContractState State
        {
            get { return _state; }
            set
            {
                _state = value;
                RaisePropertyChanged(() => State);
            }
        }

        private IList<KeyValuePair<ImmobilisationBank, string>> _immobilisationBanks;
        public IList<KeyValuePair<ImmobilisationBank,string>> ImmobilisationBanks
        {
            get { return _immobilisationBanks; }
            set
            {
                _immobilisationBanks = value;
                RaisePropertyChanged(() => ImmobilisationBanks);
            }
        }

        public ContractControlVM()
        {
            MeasureCode measure = new MeasureCode(LoggingTag.ViewModelCtor, "ctor ContractControlVM()");
            Initialize();
            measure.EndMeasure();
        }

        private void Initialize()
        {            
            ImmobilisationBanks = utReflection.EnumDescriptionToKeyValuePairs<ImmobilisationBank>(ImmobilisationBank.None)
                .ToList<KeyValuePair<ImmobilisationBank, string>>();

            State = ServiceLocator.Current.GetInstance<IContractState>();
            (State as INotifyPropertyChanged).PropertyChanged += StateChangedHandler;

            State.ContractDate = DateTime.Now;
            // The start is tomorrow at the current whole hour. Because the handler is already
            // attached, a raised change turns this into midnight: at 14:30 on day D, the value D+1
            // 14:00 is not today, so it becomes D+1 00:00.
            State.ContractIncipience = DateTime.Now.Date.AddDays(1) + new TimeSpan(DateTime.Now.Hour, 0, 0);
        }

        /// <summary>
        /// Detaching keeps the reassignments of ImmobilisationBank and ContractIncipience from
        /// calling this handler again.
        /// </summary>
        private void StateChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            (State as INotifyPropertyChanged).PropertyChanged -= StateChangedHandler;

            if (e.PropertyName == utReflection.MemberPropertyName<IContractState>(x => x.Immobilisation))
            {
                // Turning Immobilisation off sets the bank to None. Turning it on defaults
                // the bank to Ceska only when none is set, so an earlier choice is kept.
                if (!State.Immobilisation)
                    State.ImmobilisationBank = ImmobilisationBank.None;
                else if (State.ImmobilisationBank == ImmobilisationBank.None)
                    State.ImmobilisationBank = ImmobilisationBank.Ceska;
            }
            else if (e.PropertyName == utReflection.MemberPropertyName<IContractState>(x => x.ContractIncipience))
            {
                // A start date of today gets the current whole hour, and any other day starts at
                // midnight. For example, at 09:45, choosing today gives today 09:00, while
                // choosing a later day gives that day 00:00.
                if (State.ContractIncipience.Date == DateTime.Now.Date)
                {
                    State.ContractIncipience = State.ContractIncipience.Date + new TimeSpan(DateTime.Now.Hour, 0, 0); ;
                }
                else
                {
                    State.ContractIncipience = State.ContractIncipience.Date + new TimeSpan(0, 0, 0);
                }
            }

            (State as INotifyPropertyChanged).PropertyChanged += StateChangedHandler;
        }
    }
}
