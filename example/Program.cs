/*
 * Builds a Serilog logger on the terminal sink and logs one entry at each of three levels.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// The :l format renders these strings without quotes.
logger.Information("{Plugin:l} {Version:l}-{Type:l} started", Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
logger.Warning("Payment type {Key} is not set up", Consts.NewPayOfflineTypeKey);
logger.Error(new InvalidOperationException("no answer from the payment server"), "Payment failed");
