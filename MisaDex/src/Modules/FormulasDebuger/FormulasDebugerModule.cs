/*
 * A module whose initialization does nothing, so loading it registers no types or views.
 */
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.UnityExtensions;
using CommonServiceLocator;
using Unity;

namespace MisaDex.Modules.FormulasDebuger
{
    class FormulasDebugerModule : IModule
    {
        public void Initialize()
        {
        }
    }
}
