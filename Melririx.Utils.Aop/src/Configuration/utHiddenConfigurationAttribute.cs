/*
 * Property marker: load never adds its missing key, and the initializer skips it.
 */
using System;

namespace Melririx.Utils.Aop.Configuration
{
    [AttributeUsage(AttributeTargets.Property)]
    public class utHiddenConfigurationAttribute : Attribute
    {
    }
}
