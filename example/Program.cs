/*
 * Builds a logger that passes every level to the IikoSink with German number formatting, then logs
 * one message at each level plus one exception.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink(new CultureInfo("de-DE"))
    .CreateLogger();

logger.Information("Order total {Total}", 1234.5);
logger.Debug("Menu loaded");
logger.Warning("Printer is slow");
logger.Fatal("Terminal is shutting down");
logger.Error("Payment declined");
logger.Error(new InvalidOperationException("Disk full"), "Receipt not saved");
