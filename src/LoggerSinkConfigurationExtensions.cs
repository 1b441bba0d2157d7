/*
 * Lets a Serilog configuration add IikoSink through WriteTo, so log events reach the host's plugin
 * log.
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
            IFormatProvider formatProvider = null
        )
        {
            // A null formatProvider is handed to the sink unchanged.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
