/*
 * Validates one property value, returning success plus any error messages through errors.
 */
namespace MisaDex.Infrastructure.Validation
{
    using System.Collections.Generic;

    public interface utIObjectValidator
    {
        bool _Validate(string propertyName, object value, out IList<string> errors);
    }
}
