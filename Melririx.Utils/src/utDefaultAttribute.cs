/*
 * Holds a default value for a property, either as given or built from a value and a type. For
 * DateTime a string value is parsed, e.g. "2000-01-31". For any other type, the type's constructor
 * is called with the value, e.g. typeof(Version) with "1.2".
 */
using System;

namespace Melririx.Utils
{
  [AttributeUsage(AttributeTargets.Property)]
  public class utDefaultAttribute : Attribute
  {
    private object _value;
    private Type _underlyingType;

    public utDefaultAttribute(object value)
    {
      Value = value;
      _underlyingType = null;
    }

    public utDefaultAttribute(object value, Type underlyingType)
    {
      _underlyingType = underlyingType;

      if (underlyingType == typeof(DateTime))
      {
        // A non-string value with DateTime leaves Value null.
        if (value is string)
        {
          Value = DateTime.Parse(value as string);
        }

        return;
      }

      Value = Activator.CreateInstance(underlyingType, value);
    }

    public object Value
    {
      get { return _value; }
      private set { _value = value; }
    }
  }
}
