/*
 * Holds four debug switches as virtual auto-properties, each marked hidden and given a starting
 * value through utDefault. Three default to off, and form validation defaults to on.
 */
using Melririx.Utils;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Configuration
{
    public class DebugConfiguration : IDebugConfigurationService
    {
        [Melririx.Utils.Aop.Configuration.utHiddenConfigurationAttribute]
        [utDefault(false)]
        public virtual bool DebugMode { get; set; }

        [Melririx.Utils.Aop.Configuration.utHiddenConfigurationAttribute]
        [utDefault(false)]
        public virtual bool DisplayFormulasDebuger { get; set; }

        [utDefault(false)]
        [Melririx.Utils.Aop.Configuration.utHiddenConfigurationAttribute]
        public virtual bool ShowConsole { get; set; }

        /// <summary>
        /// Unlike the three flags above, this one defaults to true, so form validation stays on
        /// unless it is turned off.
        /// </summary>
        [Melririx.Utils.Aop.Configuration.utHiddenConfigurationAttribute]
        [utDefault(true)]
        public virtual bool ValidateForm { get; set; }
    }
}
