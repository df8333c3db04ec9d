/*
 * Maintains the Elmelia floor-area state and tracks the current company. The constructor wires
 * three inputs. Company changes on the contractual data summary are mirrored into CurrentCompany.
 * Edits to any of the four floor areas recompute TotalMeters. Each UpdateContractualDataEvent on
 * the scoped aggregator zeroes all areas when the summary sheet reports the building as not
 * insured. CurrentCompany stays unset until the summary raises a Company change.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

using CommonServiceLocator;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Events;

using Melririx.Utils;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Events.ContractualData;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;

namespace MisaDex.Modules.ContractualData.ControlsVM
{
    internal class OtherDataControlVM : ContractualViewModel
    {
        private IOtherDataElmeliaState _elmeliaState;
        public IOtherDataElmeliaState ElmeliaState
        {
            get { return _elmeliaState; }
            set
            {
                _elmeliaState = value;
                RaisePropertyChanged(() => ElmeliaState);
            }
        }

        private Company _currentCompany;
        public Company CurrentCompany
        {
            get { return _currentCompany; }
            set
            {
                _currentCompany = value;
                RaisePropertyChanged(() => CurrentCompany);
            }
        }
        
        public OtherDataControlVM()
        {
            ElmeliaState = ServiceLocator.Current.GetInstance<IOtherDataElmeliaState>();
            (ServiceLocator.Current.GetInstance<IContractualDataSummary>() as INotifyPropertyChanged).PropertyChanged += ContractualDataSummaryChangedHandler;
            (ElmeliaState as INotifyPropertyChanged).PropertyChanged += ElmeliaStateChangedHandler;

            ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator)
                .GetEvent<UpdateContractualDataEvent>().Subscribe(UpdateContractualDataHandler);

        }

        private void ContractualDataSummaryChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // Only Company changes are copied. The sender is read as the summary, so
            // CurrentCompany takes the value it has at the moment of the change.
            if (e.PropertyName == utReflection.MemberPropertyName<IContractualDataSummary>(x => x.Company))
            {
                CurrentCompany = (sender as IContractualDataSummary).Company;
            }
        }

        private void ElmeliaStateChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // TotalMeters is not in this list, so assigning it below does not re-enter this
            // branch, and the handler needs no detaching. For example, 10 + 50 + 40 + 20 gives
            // 120.
            if (e.PropertyName == utReflection.MemberPropertyName<IOtherDataElmeliaState>(x => x.CellarMeters) ||
                e.PropertyName == utReflection.MemberPropertyName<IOtherDataElmeliaState>(x => x.GroundFloorMeters) ||
                e.PropertyName == utReflection.MemberPropertyName<IOtherDataElmeliaState>(x => x.FloorMeters) ||
                e.PropertyName == utReflection.MemberPropertyName<IOtherDataElmeliaState>(x => x.AtticMeters))
            {
                ElmeliaState.TotalMeters = ElmeliaState.CellarMeters + ElmeliaState.GroundFloorMeters + ElmeliaState.FloorMeters + ElmeliaState.AtticMeters;
            }
        }

        private void UpdateContractualDataHandler(Company company)
        {
            // The reset happens only when IsBuildingInsuredElmelia equals false. Each zeroed area
            // also passes through ElmeliaStateChangedHandler if the state raises the change, and
            // TotalMeters is then set to 0 explicitly at the end.
            if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsBuildingInsuredElmelia == false)
            {
                ElmeliaState.CellarMeters = 0;
                ElmeliaState.GroundFloorMeters = 0;
                ElmeliaState.FloorMeters = 0;
                ElmeliaState.AtticMeters = 0;
                ElmeliaState.TotalMeters = 0;
            }
        }
    }
}
