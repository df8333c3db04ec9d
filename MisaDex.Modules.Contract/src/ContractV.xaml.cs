using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Unity;
using CommonServiceLocator;
using Microsoft.Practices.Prism.Regions;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Services;
using System.Windows.Threading;
using Telerik.Windows;
using MisaDex.Vault;
using System.Windows.Interop;
using Telerik.Windows.Controls;
using MisaDex.LocalData;


namespace MisaDex.Modules.Contract
{
    internal partial class ContractV : UserControl
    {

    }
}
