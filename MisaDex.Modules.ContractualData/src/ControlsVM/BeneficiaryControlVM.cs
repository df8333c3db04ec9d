/*
 * Keeps the beneficiary's form state in step with the policy holder or the insured person. The
 * view model takes the beneficiary state from the service locator and listens to three sources of
 * change. Any property change on the policy holder or insured person state, or a call to
 * UpdateProductState, copies that person's fields into the beneficiary when DataState names that
 * person. Changes on the beneficiary state itself either derive the birth date from a Czech
 * personal id or blank the fields when DataState becomes OtherPerson. The date conversion comes
 * from ContractualViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;

using CommonServiceLocator;
using Melririx.Utils;

using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Validation.Rules;

namespace MisaDex.Modules.ContractualData.ControlsVM
{
    internal class BeneficiaryControlVM : ContractualViewModel, IProductStateAware
    {
        private IBeneficiaryState _state;
        public IBeneficiaryState State
        {
            get { return _state; }
            set
            {
                _state = value;
                RaisePropertyChanged(() => State);
            }
        }

        private IList<KeyValuePair<NationalityType, string>> _nationalityTypes;
        public IList<KeyValuePair<NationalityType, string>> NationalityTypes
        {
            get { return _nationalityTypes; }
            set
            {
                _nationalityTypes = value;
                RaisePropertyChanged(() => NationalityTypes);
            }
        }

        public BeneficiaryControlVM()
        {
            MeasureCode measure = new MeasureCode(LoggingTag.ViewModelCtor, "ctor BeneficiaryControlVM()");
            Initialize();
            measure.EndMeasure();
        }

        private void Initialize()
        {
            NationalityTypes = utReflection.EnumDescriptionToKeyValuePairs<NationalityType>().ToList<KeyValuePair<NationalityType, string>>();

            State = ServiceLocator.Current.GetInstance<IBeneficiaryState>();
            // This is set before the handler is attached below, so this starting value does not
            // run StatePropertyChangedHandler.
            State.DateOfBirth = DateTime.Now;

            if (State is INotifyPropertyChanged)
                (State as INotifyPropertyChanged).PropertyChanged += StatePropertyChangedHandler;

            (ServiceLocator.Current.GetInstance<IPolicyHolderState>() as INotifyPropertyChanged).PropertyChanged += PolicyHolderStateChangedHandler;
            (ServiceLocator.Current.GetInstance<IInsuredPersonState>() as INotifyPropertyChanged).PropertyChanged += InsuredPersonStateChangedHandler;
        }

        /// <summary>
        /// Copies all thirteen identity and contact fields from whichever person DataState names as
        /// the beneficiary. For any other DataState, such as OtherPerson, State is left untouched.
        /// The source state is resolved from the service locator again on each call.
        /// </summary>
        private void UpdateData()
        {
            if (State.DataState == DataState.PolicyHolderIsTheBeneficiary)
            {
                IPolicyHolderState policyHolder = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
                State.Degree = policyHolder.Degree;
                State.FirstName = policyHolder.FirstName;
                State.LastName = policyHolder.LastName;
                State.NationalityType = policyHolder.NationalityType;
                State.DateOfBirth = policyHolder.DateOfBirth;
                State.PersonalId = policyHolder.PersonalId;
                State.Nationality = policyHolder.Nationality;
                State.Street = policyHolder.Street;
                State.HouseNumber = policyHolder.HouseNumber;
                State.City = policyHolder.City;
                State.PostCode = policyHolder.PostCode;
                State.Email = policyHolder.Email;
                State.PhoneNumber = policyHolder.PhoneNumber;
            }
            else if (State.DataState == DataState.InsuredPersonIsTheBeneficiary)
            {
                IInsuredPersonState insuredPerson = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
                State.Degree = insuredPerson.Degree;
                State.FirstName = insuredPerson.FirstName;
                State.LastName = insuredPerson.LastName;
                State.NationalityType = insuredPerson.NationalityType;
                State.DateOfBirth = insuredPerson.DateOfBirth;
                State.PersonalId = insuredPerson.PersonalId;
                State.Nationality = insuredPerson.Nationality;
                State.Street = insuredPerson.Street;
                State.HouseNumber = insuredPerson.HouseNumber;
                State.City = insuredPerson.City;
                State.PostCode = insuredPerson.PostCode;
                State.Email = insuredPerson.Email;
                State.PhoneNumber = insuredPerson.PhoneNumber;
            }
        }

        #region IProductStateAware implementation

        /// <summary>
        /// Forces a fresh copy from the source person. StatePropertyChangedHandler does not copy
        /// when DataState itself changes on the beneficiary, so until this runs or a source person
        /// changes, the fields keep their old values.
        /// </summary>
        public void UpdateProductState()
        {
            UpdateData();
        }

        #endregion

        /// <summary>
        /// Runs on every property change of the policy holder, whatever its name. When DataState
        /// names someone else, UpdateData then does nothing.
        /// </summary>
        private void PolicyHolderStateChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            UpdateData();
        }

        private void InsuredPersonStateChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// The handler detaches itself first because the assignments below raise PropertyChanged on
        /// the same State. Without this, it would re-enter for each field it sets, including the
        /// birth date it derives.
        /// </summary>
        private void StatePropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            (State as INotifyPropertyChanged).PropertyChanged -= StatePropertyChangedHandler;

            if (e.PropertyName == utReflection.MemberPropertyName(() => State.PersonalId) ||
                e.PropertyName == utReflection.MemberPropertyName(() => State.NationalityType))       
            {
                // The birth date is derived only for Czech nationality and only when
                // PersonalIdRule accepts the id. Editing either the id or the nationality type can
                // trigger it.
                if (State.NationalityType == NationalityType.CzechRepublic)
                {
                    PersonalIdRule rule = new PersonalIdRule(string.Empty);
                    if (rule.Validate(State.PersonalId).IsValid)
                        State.DateOfBirth = DateFromPersonalId(State.PersonalId);
                }
            }

            // Switching to OtherPerson blanks the fields that were copied from another person,
            // Nationality included. NationalityType and PhoneNumber get fixed starting values, and
            // DateOfBirth becomes DateTime.MinValue because it cannot be null.
            if (e.PropertyName == utReflection.MemberPropertyName(() => State.DataState) && 
                State.DataState == DataState.OtherPerson)  
            {
                State.Degree = null;
                State.FirstName = null;
                State.LastName = null;
                State.NationalityType = NationalityType.CzechRepublic;
                State.DateOfBirth = DateTime.MinValue;
                State.PersonalId = null;
                State.Nationality = null;
                State.Street = null;
                State.HouseNumber = null;
                State.City = null;
                State.PostCode = null;
                State.Email = null;
                State.PhoneNumber = 420;
            }

            (State as INotifyPropertyChanged).PropertyChanged += StatePropertyChangedHandler;
        }
    }
}
