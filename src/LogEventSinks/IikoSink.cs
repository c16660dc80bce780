/*
 * Forwards Serilog events to the iiko Front API log through PluginContext.Log, rendering each
 * message with the supplied format provider. Error events go to Error, with the exception attached
 * when present, Information goes to Info, and every other level goes to Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            this._formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // With a null format provider, Serilog renders the message using the current culture.
            var message = logEvent.RenderMessage(_formatProvider);

            if (logEvent.Level == LogEventLevel.Error)
            {
                if (logEvent.Exception != null)
                {
                    PluginContext.Log.Error(message, logEvent.Exception);
                }
                else
                {
                    PluginContext.Log.Error(message);
                }
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Warning, Fatal, Debug and Verbose events all reach this branch.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
