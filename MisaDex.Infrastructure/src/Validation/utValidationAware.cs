namespace MisaDex.Infrastructure.Validation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// Base of the states checked by an ObjectValidator. The messages reach the bound views
    /// through IDataErrorInfo.
    /// </summary>
    public class utValidationAware : IDataErrorInfo
    {
        public utIObjectValidator ObjectValidator { get; set; }

        /// <summary>
        /// Checks every property; true when no rule fails.
        /// </summary>
        public bool Validate()
        {
            bool isValid = true;
            foreach (PropertyInfo property in this.GetType().GetProperties())
            {
                // A notifying proxy adds the set-only TargetProxy of its mixin.
                if (property.CanRead && this.GetErrors(property).Count > 0)
                    isValid = false;
            }
            return isValid;
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return string.Join(Environment.NewLine, this.GetErrors(this.GetType().GetProperty(columnName))); }
        }

        string IDataErrorInfo.Error
        {
            get { return null; }
        }

        private IList<string> GetErrors(PropertyInfo property)
        {
            IList<string> errors;
            ((utITargetValidator)this.ObjectValidator)._Validate(this, property.Name, property.GetValue(this, null), out errors);
            return errors;
        }
    }
}
