/*
 * Sends Serilog events from Debug level upward to the host log through the sink, then flushes
 * before exit.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Debug("Debug reaches the host as a warning");
Log.Error(new InvalidOperationException("connection lost"), "Sync failed:");
// Disposes the logger so pending events reach the host before exit.
Log.CloseAndFlush();
