/*
 * Adds an extension on Serilog's sink configuration that attaches an IikoSink, so log events go to
 * the iiko plugin log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed to IikoSink unchanged and is used only to render
            // each message.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
