/*
 * Six levels whose default underlying values run from Trace as 0 to Fatal as 5.
 */
namespace Ixnezo.Foundation.Core.Logging;

public enum LogSeverityEnum
{
  Trace,
  Debug,
  Info,
  Warn,
  Error,
  Fatal
}
