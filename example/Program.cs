/*
 * Builds a logger that passes every level, from Verbose up, to IikoSink, then emits one event per
 * level, attaching an exception to the error.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} starts", Consts.PluginName, Consts.ReleaseVersion);
log.Verbose("Verbose event");
log.Debug("Debug event");
log.Warning("Warning event");
log.Error(new InvalidOperationException("disk full"), "Error event");
log.Fatal("Fatal event");
