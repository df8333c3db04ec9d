/*
 * The stopwatch starts in the constructor, so the measured span runs from new MeasureCode to
 * EndMeasure.
 */
namespace MisaDex.Infrastructure.Diagnostics
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Logs how long the code between construction and EndMeasure took.
    /// </summary>
    public class MeasureCode
    {
        private readonly LoggingTag _tag;
        private readonly string _name;
        private readonly Stopwatch _stopwatch;

        public MeasureCode(LoggingTag tag, string name)
        {
            _tag = tag;
            _name = name;
            _stopwatch = Stopwatch.StartNew();
        }

        /// <summary>
        /// Stops the stopwatch and logs "name took N ms" in dark grey; a second call logs the same
        /// elapsed time again.
        /// </summary>
        public void EndMeasure()
        {
            _stopwatch.Stop();
            LoggingBase.Log(_tag, string.Format("{0} took {1} ms", _name, _stopwatch.ElapsedMilliseconds), ConsoleColor.DarkGray);
        }
    }
}
