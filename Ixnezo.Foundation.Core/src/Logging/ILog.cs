/*
 * Four Log overloads accept a severity and a message, adding an int code, an exception, or both.
 */
namespace Ixnezo.Foundation.Core.Logging;

public interface ILog
{
  void Log(LogSeverityEnum severity, int code, string message);
  void Log(LogSeverityEnum severity, string message);
  void Log(LogSeverityEnum severity, string message, Exception exception);
  void Log(LogSeverityEnum severity, int code, string message, Exception exception);
}
