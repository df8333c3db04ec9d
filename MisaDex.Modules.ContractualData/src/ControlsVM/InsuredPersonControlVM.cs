/*
 * Keeps the insured person's form state in step with the policy holder. It works like the
 * beneficiary view model but has one source. Any policy holder change, or a call to
 * UpdateProductState, copies the policy holder's fields when DataState is
 * PolicyHolderIsTheInsuredPerson. Changes on the insured person's own state derive the birth date
 * from a Czech personal id or blank the fields on OtherPerson. The beneficiary view model also
 * listens to IInsuredPersonState changes.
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
    internal class InsuredPersonControlVM : ContractualViewModel, IProductStateAware
    {
        private IInsuredPersonState _state;
        public IInsuredPersonState State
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

        public InsuredPersonControlVM()
        {
            MeasureCode measure = new MeasureCode(LoggingTag.ViewModelCtor, "ctor InsuredPersonControlVM()");
            Initialize();
            measure.EndMeasure();
        }

        private void Initialize()
        {
            NationalityTypes = utReflection.EnumDescriptionToKeyValuePairs<NationalityType>().ToList<KeyValuePair<NationalityType, string>>();

            State = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
            // This is set before subscribing, so it does not run StatePropertyChangedHandler.
            State.DateOfBirth = DateTime.Now;


            if (State is INotifyPropertyChanged)
                (State as INotifyPropertyChanged).PropertyChanged += StatePropertyChangedHandler;

            (ServiceLocator.Current.GetInstance<IPolicyHolderState>() as INotifyPropertyChanged).PropertyChanged += PolicyHolderStateChangedHandler;
        }

        /// <summary>
        /// Only the policy holder can be the source here. Any other DataState leaves State as it
        /// is.
        /// </summary>
        private void UpdateData()
        {
            if (State.DataState == DataState.PolicyHolderIsTheInsuredPerson)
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
        }

        // IProductStateAware implementation

        public void UpdateProductState()
        {
            // Nationality becomes "CZE" for the Czech nationality type and null otherwise.
            // UpdateData runs afterwards, so a policy holder copy then replaces it with the policy
            // holder's Nationality.
            State.Nationality = State.NationalityType == NationalityType.CzechRepublic ? State.Nationality = "CZE" : State.Nationality = null;
            UpdateData();
        }

        /// <summary>
        /// Runs on every policy holder property change, not only on changes to the fields it
        /// copies.
        /// </summary>
        private void PolicyHolderStateChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Detaching first keeps the derived birth date and the reset assignments from re-entering
        /// this handler.
        /// </summary>
        private void StatePropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            (State as INotifyPropertyChanged).PropertyChanged -= StatePropertyChangedHandler;

            if (e.PropertyName == utReflection.MemberPropertyName(() => State.PersonalId) ||
                e.PropertyName == utReflection.MemberPropertyName(() => State.NationalityType))            // Czech personal id => BirthDate
            {
                // The birth date is derived only for Czech nationality and only after
                // PersonalIdRule accepts the id.
                if (State.NationalityType == NationalityType.CzechRepublic)
                {
                    PersonalIdRule rule = new PersonalIdRule(string.Empty);
                    if (rule.Validate(State.PersonalId).IsValid)
                        State.DateOfBirth = DateFromPersonalId(State.PersonalId);
                }
            }

            // Unlike the beneficiary reset, this leaves Nationality as it was. The other copied
            // fields are blanked, NationalityType is set to CzechRepublic and DateOfBirth to
            // DateTime.MinValue.
            if (e.PropertyName == utReflection.MemberPropertyName(() => State.DataState) &&
                State.DataState == DataState.OtherPerson)
            {
                State.Degree = null;
                State.FirstName = null;
                State.LastName = null;
                State.NationalityType = NationalityType.CzechRepublic;
                State.DateOfBirth = DateTime.MinValue;
                State.PersonalId = null;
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
