/*
 * Keeps a lock-guarded list of debug records, one per formula type, and fills each record's
 * display string by putting values into the formula's template. Register reads the type's
 * attributes and builds a FormulaDebugInfo, wraps it with utProxyFactory plus a
 * utNotifyPropertyChangedFactoryLink, and stores the proxy. Types with no FormulaIdAttribute are
 * logged and skipped. Begin finds the record for a type before a formula runs, and End takes that
 * record with the call's arguments and rewrites its DisplayString. All three public methods take
 * the same lock, so registration, lookup and formatting never interleave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melririx.Utils;
using Melririx.Utils.Aop;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Collections;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Formulas;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using CommonServiceLocator;

namespace MisaDex.FormulasManagement
{
    internal class FormulasDebuger : IFormulasDebugerService
    {
        readonly IList<object> _currentValues;
        /// <summary>
        /// Shared by Register, Begin and End so the list is never read while another thread is
        /// adding to it.
        /// </summary>
        private readonly object _thisLock;

        private ObservableCollectionSafe<IFormulaDebugInfo> _formulas;

        public FormulasDebuger()
        {
            Formulas = new ObservableCollectionSafe<IFormulaDebugInfo>();
            _currentValues = new List<object>();
            _thisLock = new object();
        }

        public void Register(Type type)
        {
            lock (_thisLock)
            {
                // Registering a type a second time does nothing. This method therefore adds at
                // most one record per type, which keeps the SingleOrDefault lookups from finding
                // two matches and throwing.
                if (Formulas.SingleOrDefault(x => x.Type == type) == null)
                {
                    var formulaAttribute = type.GetTypeAttribute<FormulaAttribute>(true);
                    // A missing FormulaAttribute only logs a warning. The record then gets an
                    // empty title and a null template, so End never formats it.
                    if (formulaAttribute == null)
                        LoggingBase.LogWarn(
                            LoggingTag.InitFormula,
                            "Formula '" + type.Namespace + "." + type.Name + "' does not implement 'FormulaAttribute'.",
                            ConsoleColor.Yellow);

                    FormulaIdAttribute formulaIdAttribute = type.GetTypeAttribute<FormulaIdAttribute>(true);
                    // Without an id the type is logged and not added at all, so Begin later
                    // reports it as not registered.
                    if (formulaIdAttribute == null)
                    {
                        LoggingBase.LogWarn(
                            LoggingTag.InitFormula,
                            "Formula '" + type.Namespace + "." + type.Name + "' does not implement 'FormulaIdAttribute'.",
                            ConsoleColor.Yellow);
                        return;
                    }

                    // Used when the type has no GroupAttribute.
                    Group group = Group.Default;
                    var groupAttribute = type.GetTypeAttribute<GroupAttribute>(true);
                    if (groupAttribute == null)
                        LoggingBase.LogWarn(
                            LoggingTag.InitFormula,
                            "Formula '" + type.Namespace + "." + type.Name + "' does not implement 'GroupAttribute'.",
                            ConsoleColor.Yellow);
                    else
                    {
                        group = new Group
                        {
                            GroupName = groupAttribute.Group,
                            GroupOrder = groupAttribute.Order
                        };
                    }

                    utProxyFactory formula = new utProxyFactory(new FormulaDebugInfo
                    {
                        Type = type,
                        Id = formulaIdAttribute.Id,
                        Title = formulaAttribute != null ? formulaAttribute.Title : string.Empty,
                        FormulaFormattedString = formulaAttribute != null ? formulaAttribute.Formula : null,
                        Group = group
                    });
                    formula.AttachLink(new utNotifyPropertyChangedFactoryLink());
                    LoggingBase.Log(LoggingTag.InitFormula, string.Format("Begin add '{0}'", type.Namespace + "." + type.Name), ConsoleColor.Gray);
                    // Stores the proxy rather than the plain FormulaDebugInfo, so any later change
                    // to DisplayString goes through the proxy.
                    Formulas.Add(formula.GetProxy() as IFormulaDebugInfo);
                    LoggingBase.Log(LoggingTag.InitFormula, string.Format("End add '{0}'", type.Namespace + "." + type.Name), ConsoleColor.Gray);
                }
            }
        }

        public IFormulaDebugInfo Begin(Type type)
        {
            lock (_thisLock)
            {
                // Matches on the exact Type, so a subclass of a registered formula is not found.
                var item = Formulas.SingleOrDefault(x => x.Type == type);
                if (item == null)
                {
                    LoggingBase.LogWarn(LoggingTag.App, "Formula '" + type.Name + "' is not registered.", ConsoleColor.Yellow);
                    return null;
                }

                return item;
            }
        }

        public void End(IFormulaDebugInfo debugInfo, IDictionary<string, object> invocationParameters)
        {
            lock (_thisLock)
            {
                try
                {
                    // A null record, which is what Begin returns for an unregistered type, or a
                    // record with no template is left unchanged.
                    if (debugInfo != null && !string.IsNullOrEmpty(debugInfo.FormulaFormattedString))
                    {
                        debugInfo.DisplayString = FormatFormula(debugInfo, invocationParameters);
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        private string FormatFormula(IFormulaDebugInfo formulaInfo, IDictionary<string, object> invocationParameters)
        {
            // The cache service is resolved on every call, so it must be registered before the
            // first formatting.
            ICoefficientCacheService cacheService = ServiceLocator.Current.GetInstance<ICoefficientCacheService>();

            var res = formulaInfo.FormulaFormattedString;
            // Coefficients are written as {name} and call parameters as <name>. Both sets of
            // matches are taken from the unmodified template.
            var coefficients = System.Text.RegularExpressions.Regex.Matches(res, @"\{[a-zA-Z0-9_]+\}");
            var parameters = System.Text.RegularExpressions.Regex.Matches(res, @"<[a-zA-Z0-9_]+>");

            foreach (var match in coefficients)
            {
                // The same group is derived from the formula id for every coefficient and used as
                // the cache key together with the name.
                var group = Utils.ExtractGroupFromId(formulaInfo.Id);
                // Strips the delimiters, so "{k_1}" becomes "k_1".
                var coeff = match.ToString().Substring(1, match.ToString().Length - 2);

                object value = null;
                // If the cache has no entry, the placeholder stays in the text. An entry that is
                // present but null is shown as "-".
                if (cacheService.Contains(group, coeff))
                {
                    value = cacheService[group, coeff] ?? "-";
                }
                if (value != null)
                {
                    // Replace changes every occurrence, so a placeholder used twice is filled on
                    // its first match. For example, "y = {k} * <x>" with cached k = 2 and x = 5
                    // gives "y = 2 * 5".
                    res = res.Replace(match.ToString(), value.ToString());
                }
            }

            foreach (var match in parameters)
            {
                var param = match.ToString().Substring(1, match.ToString().Length - 2);

                object value = null;
                // invocationParameters must not be null. A parameter that was not passed stays as
                // "<x>", and one passed as null shows "-".
                if (invocationParameters.ContainsKey(param))
                {
                    value = invocationParameters[param] ?? "-";
                }
                if (value != null)
                {
                    res = res.Replace(match.ToString(), value.ToString());
                }
            }

            return res;
        }

        public ObservableCollectionSafe<IFormulaDebugInfo> Formulas
        {
            get { return _formulas; }
            set
            {
                _formulas = value;
            }
        }
    }
}
