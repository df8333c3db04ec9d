/*
 * Builds a map from formula type full name to a Spring AOP proxy of a new instance of each direct
 * BaseFormula subclass, and registers each type with the debugger service. Resolve and Execute
 * look formulas up by the full name of the generic argument, so Discover must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MisaDex.Formulas;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;
using Spring.Aop.Framework;

namespace MisaDex.FormulasManagement
{
    internal class FormulasManager : IFormulaService
    {
        private IDictionary<string, IFormula> _formulas;

        public void Discover()
        {
            // Each call replaces the previous map and makes new instances.
            _formulas = new Dictionary<string, IFormula>();
            
            // The formulas assembly already loaded with BaseFormula; a second copy would hold
            // another BaseFormula type and give no formulas.
            var assembly = typeof(BaseFormula).Assembly;
            // Only direct subclasses match, so deeper descendants are skipped. Each needs a
            // constructor Activator can call with no arguments, and the instances are created
            // lazily as the loop iterates.
            var instances = assembly.GetTypes()
                .Where(t => t.BaseType == typeof(BaseFormula))
                .Select(t => Activator.CreateInstance(t));

            IFormulasDebugerService debugService = ServiceLocator.Current.GetInstance<IFormulasDebugerService>();

            FormulaIdAttribute[] formulaIdAttributes;
            ProxyFactory factory;
            foreach (var currentFormula in instances)
            {
                // Inherited attributes are ignored, so a formula must carry FormulaIdAttribute
                // itself.
                formulaIdAttributes = currentFormula.GetType().GetCustomAttributes(typeof (FormulaIdAttribute), false) as FormulaIdAttribute[];
                if (formulaIdAttributes.Count() == 0)
                {
                    LoggingBase.LogError(
                        LoggingTag.InitFormula,
                        string.Format("{0} does not define 'FormulaIdAttribute'.", currentFormula.GetType().Namespace + "." + currentFormula.GetType().Name),
                        ConsoleColor.Red);
                    continue;
                }

                (currentFormula as BaseFormula)._formulaId = formulaIdAttributes[0].Id;

                factory = new ProxyFactory(currentFormula);
                // Calls through the stored proxy run through ExecutePointcutAdvisor.
                factory.AddAdvisor(new ExecutePointcutAdvisor());
                _formulas.Add(currentFormula.GetType().FullName, (IFormula) factory.GetProxy());
                // Registration comes after the map entry is added, so a formula is resolvable even
                // if registration with the debugger only logs a warning.
                debugService.Register(currentFormula.GetType());
            }
        }

        public IFormula Resolve<T>()
        {
            // An unknown type throws. Calling this before Discover fails because the map is still
            // null.
            if (!_formulas.ContainsKey(typeof (T).FullName))
            {
                throw new Exception("Failed to resolve!");
            }
            return _formulas[typeof (T).FullName];
        }

        public TReturn Execute<TFormula, TReturn>(params object[] args)
        {
            return Resolve<TFormula>().Execute<TReturn>(args);
        }
    }
}
