/*
 * Forwards each Serilog event to the iiko Front plugin log as one rendered message: Error goes to
 * Log.Error, with the exception when present, Information goes to Log.Info, and every other level
 * goes to Log.Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// Passed to RenderMessage and may be null, because the extension method defaults it to
        /// null.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var renderedMessage = logEvent.RenderMessage(_formatProvider);
            // This check runs before the plain Error branch, so that branch only sees errors
            // without an attached exception.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(renderedMessage, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(renderedMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(renderedMessage);
            }
            else
            {
                //На случай, если что-то пошло не так, будет всёравно залоггировано
                PluginContext.Log.Warn(renderedMessage);
            }
        }
    }
}
