/*
 * Tests IikoSink by redirecting Console output into a buffer, because the plugin log prints each
 * call as one line. The cases cover rendering with a format provider and mapping Serilog levels to
 * plugin log prefixes.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Write(LogEventLevel level, Exception exception, string template,
            object value, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Verbose lets every tested level reach the sink, since Serilog's default minimum
            // level is Information.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                       .WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                logger.Write(level, exception, template, value);
            }
            // TrimEnd drops the newline that Console.WriteLine appends.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void WritesToPluginLogWithFormatProvider()
        {
            // German culture renders 1.5 as 1,5, which shows the provider reaches message
            // rendering.
            Assert.Equal("INFO Sum 1,5",
                Write(LogEventLevel.Information, null, "Sum {Sum}", 1.5, new CultureInfo("de-DE")));
        }

        /// <summary>
        /// Fatal maps to ERROR as well. Errors append the exception message, while warnings drop
        /// it.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Order 7 boom")]
        [InlineData(LogEventLevel.Error, false, "ERROR Order 7")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Order 7 boom")]
        [InlineData(LogEventLevel.Warning, true, "WARN Order 7")]
        public void MapsLevelToPluginLog(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new InvalidOperationException("boom") : null;
            Assert.Equal(expected, Write(level, exception, "Order {Id}", 7));
        }
    }
}
