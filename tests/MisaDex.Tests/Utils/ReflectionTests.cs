/*
 * Checks that utReflection.ResolveDefaultAttribute writes each utDefault value into its property
 * and leaves a property without the attribute as it was.
 */
using System;
using Melririx.Utils;
using Xunit;

namespace MisaDex.Tests.Utils
{
    public class Defaults
    {
        [utDefault(3u)]
        public uint Surface { get; set; }

        /// <summary>
        /// The type argument names the type to convert to: the string here becomes 1 March 2012.
        /// </summary>
        [utDefault("2012-03-01", typeof(DateTime))]
        public DateTime Since { get; set; }

        /// <summary>
        /// The int 12 is converted to decimal 12m.
        /// </summary>
        [utDefault(12, typeof(decimal))]
        public decimal Amount { get; set; }

        public string Untouched { get; set; }
    }

    public class ReflectionTests
    {
        [Fact]
        public void ResolveDefaultAttributeWritesEachDefaultIntoItsProperty()
        {
            Defaults defaults = utReflection.ResolveDefaultAttribute(new Defaults { Untouched = "x" });

            Assert.Equal(3u, defaults.Surface);
            Assert.Equal(new DateTime(2012, 3, 1), defaults.Since);
            Assert.Equal(12m, defaults.Amount);
            Assert.Equal("x", defaults.Untouched);
        }
    }
}
