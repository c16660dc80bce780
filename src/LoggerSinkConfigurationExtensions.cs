/*
 * Adds an IikoSink call to Serilog's WriteTo configuration and returns the LoggerConfiguration so
 * further calls can be chained.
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
            // The optional format provider, null by default, is passed to the sink unchanged.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
