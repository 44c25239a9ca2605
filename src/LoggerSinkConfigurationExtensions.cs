/*
 * Adds a Serilog configuration extension so that a logger can be set up with WriteTo.IikoSink().
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using System;
using Resto.Front.Api;
using Serilog.Core;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration
            , IFormatProvider formatProvider = null)
        {
            // When no formatProvider is given, the sink renders messages with null.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
