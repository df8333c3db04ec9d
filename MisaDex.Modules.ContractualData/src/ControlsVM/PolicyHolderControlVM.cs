/*
 * Backs a policy holder form by holding a shared IPolicyHolderState, taken from the service
 * locator, and reacting to changes in its properties. A change to the personal id or the
 * nationality can set the birth date and request a contract id. While the same-address flag is
 * set, the home address fields are mirrored into the postal ones. The CIS3 command shows a busy
 * state, fetches the holder by personal id on a background task and copies the result into the
 * state, then clears the busy state whether the fetch succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Async;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Data;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Validation.Rules;
using MisaDex.Infrastructure.WebServices;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;
using Melririx.Utils;

namespace MisaDex.Modules.ContractualData.ControlsVM
{
    internal class PolicyHolderControlVM : ContractualViewModel, IProductStateAware
    {
        #region Local fields

        private ICommand _checkCIS3Command;
        private IPolicyHolderState _state;
        /// <summary>
        /// Pairs of NationalityType values and their descriptions, exposed through NationalityTypes
        /// as the choices to select from.
        /// </summary>
        private IList<KeyValuePair<NationalityType, string>> _nationalityTypes;

        #endregion Local fields

        #region Ctor
        public PolicyHolderControlVM()
        {
            // Measures construction; EndMeasure is called after Initialize, so the measurement
            // includes creating the command and resolving the state.
            MeasureCode measure = new MeasureCode(LoggingTag.Infrastructure, "ctor PolicyHolderControlVM()");
            _checkCIS3Command = new DelegateCommand(CheckCIS3Executed);
            Initialize();
            measure.EndMeasure();
        }

        private void Initialize()
        {
            NationalityTypes = utReflection.EnumDescriptionToKeyValuePairs<NationalityType>().ToList();
       
            State = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
            // DateOfBirth starts at DateTime.MinValue until a valid Czech personal id supplies a
            // date. It is set before the handler is attached, so this write does not run
            // StatePropertyChangedHandler.
            State.DateOfBirth = DateTime.MinValue;

            // The handler is attached only when the state raises change notifications. Otherwise,
            // address mirroring, the birth date and the contract id are never updated on edits.
            if (State is INotifyPropertyChanged)
            {   
                (State as INotifyPropertyChanged).PropertyChanged += StatePropertyChangedHandler;
            }
            
            ServiceLocator.Current.GetInstance<IContractPrerequisites>();
        }
        #endregion Ctor

        #region Private methods

        private async Task CheckCIS3PolicyHolderAsync()
        {   
            ServiceLocator.Current.GetInstance<IEventAggregator>()
                .GetEvent<ChangeShellContentBusyEvent>()
                .Publish(new BusyContentState()
                    {
                        IsBusy = true,
                        Message = "Získávám data o Pojistníkovi z CIS3..."
                    });
            // GetPolicyHolderFromCIS3 runs on a thread-pool task. ConfigureAwait(false) means the
            // rest of the method does not return to the UI context, and the busy state is cleared
            // by the callbacks in CheckCIS3Executed, not here.
            await Task.Factory.StartNew(GetPolicyHolderFromCIS3).ConfigureAwait(false);
        }
        
        public void UpdateProductState()
        {
            LoggingBase.Log(LoggingTag.Infrastructure, "PolicyHolderControl-UpdateProductState");
            // Nationality is "CZE" only for CzechRepublic and is null for every other type.
            State.Nationality = State.NationalityType != NationalityType.CzechRepublic ? State.Nationality = null : State.Nationality = "CZE";
            
            // When the postal address is marked the same as the home address, the postal fields
            // are cleared so only the home address applies.
            if (State.IsSameAsPolicyHolder)
            {
                State.PostalStreet = null;
                State.PostalHouseNumber = null;
                State.PostalCity = null;
                State.PostalPostCode = null;
            }
        }

        /// <summary>
        /// Called for every State property change. Detaching at the start stops the writes below,
        /// to the postal fields, DateOfBirth and others, from running this handler again; it is
        /// reattached at the end.
        /// </summary>
        private void StatePropertyChangedHandler(Object sender, PropertyChangedEventArgs e)
        {
            LoggingBase.Log(LoggingTag.Infrastructure, "PolicyHolderControl-StatePropertyChangedHandler");
            (State as INotifyPropertyChanged).PropertyChanged -= StatePropertyChangedHandler;
            // Runs on any property change, so the postal fields follow every edit to the home
            // address while the flag is set.
            if (State.IsSameAsPolicyHolder)
            {
                State.PostalStreet = State.Street;
                State.PostalHouseNumber = State.HouseNumber;
                State.PostalCity = State.City;
                State.PostalPostCode = State.PostCode;
            }
            // The birth date and the contract id are recomputed only when PersonalId or
            // NationalityType changed; any other edit stops after the address mirroring.
            if (e.PropertyName == utReflection.MemberPropertyName(() => State.PersonalId) || e.PropertyName == utReflection.MemberPropertyName(() => State.NationalityType))
            {
                if (State.NationalityType == NationalityType.CzechRepublic)
                {
                    // Only a personal id that passes PersonalIdRule is used to set DateOfBirth; an
                    // invalid one leaves the previous date in place.
                    var rule = new PersonalIdRule(string.Empty);
                    if (rule.Validate(State.PersonalId).IsValid)
                    {
                        State.DateOfBirth = DateFromPersonalId(State.PersonalId);
                    }
                }

                // The test personal id skips the contract service and sets ContractId to the test
                // contract constant.
                if (State.PersonalId == ApplicationConstants.TestPersonalId)
                {
                    LoggingBase.Log(LoggingTag.Infrastructure,
                                    string.Format("Changing contract id to test contract id '{0}'",
                                                    ApplicationConstants.TestContractId));
                    ServiceLocator.Current.GetInstance<IContractState>().ContractId = ApplicationConstants.TestContractId;
                }
                else
                {
                    try
                    {
                        // For any other id, a new contract id is requested for the summary's
                        // Company on each such change. Any exception goes to the error handling
                        // service, and ContractId keeps its old value.
                        ServiceLocator.Current.GetInstance<IContractState>().ContractId = ServiceLocator.Current.GetInstance<IContractService>().GetContractID(ServiceLocator.Current.GetInstance<IContractualDataSummary>().Company);
                    }
                    catch (Exception ex)
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, "Nepodařilo se získat nové ID smlouvy.");
                    }
                }
            }
            (State as INotifyPropertyChanged).PropertyChanged += StatePropertyChangedHandler;
        }

        private void CheckCIS3Executed()
        {
            // The first callback clears the busy indicator when the task completes normally. The
            // second also clears it, then reports the failure, using the AggregateException's
            // inner exception when there is one and the aggregate itself otherwise.
            new NotifyTaskCompletition(CheckCIS3PolicyHolderAsync(),
                                       task =>
                                       ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent
                                           <ChangeShellContentBusyEvent>().Publish(
                                               new BusyContentState() { IsBusy = false }),
                                        task =>
                                        {
                                            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent
                                            <ChangeShellContentBusyEvent>().Publish(
                                                new BusyContentState() { IsBusy = false });
                                            ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
                                                task.Exception.InnerException ?? task.Exception,
                                                "Zjišťování informací o Pojistníkovi z CIS3 selhalo.", null, false, false);
                                        });
        }

        private void GetPolicyHolderFromCIS3()
        {
            // Runs off the UI thread and looks up the personal id currently in State. A null
            // result leaves every field as it was.
            var cisResult = ServiceLocator.Current.GetInstance<IWSPolicyHolder>().GetPolicyHolder(State.PersonalId);
            if (cisResult != null)
            {
                State.Degree = cisResult.Degree;
                State.FirstName = cisResult.FirstName;
                State.LastName = cisResult.LastName;
                State.Street = cisResult.Street;
                State.HouseNumber = cisResult.HouseNumber;
                State.City = cisResult.City;
                State.PostCode = cisResult.PostCode;
                State.Email = cisResult.Email;
                // The service returns the phone number as a string, and
                // Conversion.StringToPhoneNumber converts it before it is stored.
                State.PhoneNumber = Conversion.StringToPhoneNumber(cisResult.PhoneNumber);
                // Postal fields are copied from the result only when the same-address flag is set.
                if (State.IsSameAsPolicyHolder)
                {
                    State.PostalStreet = cisResult.PostalStreet;
                    State.PostalHouseNumber = cisResult.PostalHouseNumber;
                    State.PostalCity = cisResult.PostalCity;
                    State.PostalPostCode = cisResult.PostalPostCode;
                }
            }
        }
        #endregion Private methods

        #region Public properties

        public ICommand CheckCIS3Command
        {
            // Created once in the constructor and bound to CheckCIS3Executed.
            get { return _checkCIS3Command; }
        }

        public IPolicyHolderState State
        {
            get { return _state; }
            set { _state = value; RaisePropertyChanged(() => State); }
        }

        public IList<KeyValuePair<NationalityType, string>> NationalityTypes
        {
            get { return _nationalityTypes; }
            set { _nationalityTypes = value; RaisePropertyChanged(() => NationalityTypes); }
        }

        #endregion Public properties
    }
}
