namespace MisaDex.Infrastructure.Validation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Melririx.Utils;

    /// <summary>
    /// Rules for the properties of T, added in the constructor of a derived validator.
    /// </summary>
    public class utObjectValidator<T> : utIObjectValidator, utITargetValidator
    {
        private readonly List<Tuple<string, utValidationRule, Func<T, bool>>> _rules = new List<Tuple<string, utValidationRule, Func<T, bool>>>();

        /// <summary>
        /// Adds a rule built with the message for the member; returned so it can be set up further. A rule
        /// given a condition applies only while the condition holds for the validated object.
        /// </summary>
        public TRule Add<TRule>(Expression<Func<T, object>> member, string message, Func<T, bool> condition = null) where TRule : utValidationRule
        {
            TRule rule = (TRule)Activator.CreateInstance(typeof(TRule), message);
            this._rules.Add(Tuple.Create(utReflection.MemberPropertyName<T>(member), (utValidationRule)rule, condition));
            return rule;
        }

        /// <summary>
        /// Without the object, every rule of the property applies.
        /// </summary>
        public bool _Validate(string propertyName, object value, out IList<string> errors)
        {
            return this._Validate(null, propertyName, value, out errors);
        }

        /// <summary>
        /// The rules of the property run in the order they were added, up to the first that fails, so
        /// an empty value reports only the required rule's message.
        /// </summary>
        public bool _Validate(object target, string propertyName, object value, out IList<string> errors)
        {
            errors = new List<string>();
            foreach (utValidationRule rule in this._rules.Where(x => x.Item1 == propertyName && (x.Item3 == null || target == null || x.Item3((T)target))).Select(x => x.Item2))
            {
                if (!rule.Validate(value).IsValid)
                {
                    errors.Add(rule.Message);
                    break;
                }
            }
            return errors.Count == 0;
        }
    }

    /// <summary>
    /// A validator whose rules may depend on the rest of the validated object.
    /// </summary>
    internal interface utITargetValidator
    {
        bool _Validate(object target, string propertyName, object value, out IList<string> errors);
    }
}
