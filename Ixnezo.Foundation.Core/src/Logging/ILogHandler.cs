namespace Ixnezo.Foundation.Core.Logging;

/// <summary>
/// Defines the interface for a log handler.
/// </summary>
public interface ILogHandler
{
  /// <summary>
  /// Writes a log message of a given severity and an optional exception.
  /// </summary>
  /// <param name="type">The log level type of the message.</param>
  /// <param name="message">The message to be logged.</param>
  /// <param name="e">Optional exception to log.</param>
  void Log(LogSeverityEnum type, string message, Exception? e = null);
}
