using System;

namespace Melririx.Utils.Aop
{
    /// <summary>
    /// Opt-in marker read only by the Melririx.Utils save pointcut, which saves only the properties
    /// that carry it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    [Obsolete]
    public class utConfigurationIncludeAttribute : Attribute
    {
    }
}
