using System;
using System.IO;
using System.Linq;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Diagnostics;
using Xunit;

namespace MisaDex.Tests.Infrastructure
{
    public class LoggingBaseTests
    {
        /// <summary>
        /// SendApplicationLog zips the whole ApplicationLogDir, so the line must land in a file there.
        /// </summary>
        [Fact]
        public void LogLineLandsInTheApplicationLogDir()
        {
            string message = "log test " + Guid.NewGuid();

            LoggingBase.LogError(LoggingTag.App, message);

            string[] files = Directory.GetFiles(ApplicationConstants.ApplicationLogDir);
            Assert.Contains(files, f => File.ReadAllLines(f).Any(l => l.Contains("[App] ERROR: " + message)));
        }
    }
}
