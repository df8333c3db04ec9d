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
    public class utObjectValidator<T> : utIObjectValidator
    {
        private readonly List<KeyValuePair<string, utValidationRule>> _rules = new List<KeyValuePair<string, utValidationRule>>();

        /// <summary>
        /// Adds a rule built with the message for the member; returned so it can be set up further.
        /// </summary>
        public TRule Add<TRule>(Expression<Func<T, object>> member, string message) where TRule : utValidationRule
        {
            TRule rule = (TRule)Activator.CreateInstance(typeof(TRule), message);
            this._rules.Add(new KeyValuePair<string, utValidationRule>(utReflection.MemberPropertyName<T>(member), rule));
            return rule;
        }

        /// <summary>
        /// The rules of the property run in the order they were added, up to the first that fails, so
        /// an empty value reports only the required rule's message.
        /// </summary>
        public bool _Validate(string propertyName, object value, out IList<string> errors)
        {
            errors = new List<string>();
            foreach (utValidationRule rule in this._rules.Where(x => x.Key == propertyName).Select(x => x.Value))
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
}
