/*
 * Logs plugin start, release type, a failure and a stop through a Serilog logger that writes to
 * IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Release type {Type}", Consts.ReleaseType);
logger.Error(new InvalidOperationException("no connection"), "{Project} failed", Consts.ProjectName);
logger.Fatal("{Plugin} stopped", Consts.PluginName);
