/*
 * Marks a property for utConfiguration to save and load, with an optional default that Load
 * applies when the setting is missing.
 */
using System;

namespace Melririx.Utils
{
  [AttributeUsage(AttributeTargets.Property)]
  public class utConfigurableAttribute : Attribute
  {
    private object _defaulValue;

    public utConfigurableAttribute()
    {
    }

    public utConfigurableAttribute(object defaultValue)
    {
      _defaulValue = defaultValue;
    }

    public object DefaultValue
    {
      get { return _defaulValue; }
    }
  }
}
