/*
 * Returns an ILog chosen either by a name string or by a Type.
 */
namespace Ixnezo.Foundation.Core.Logging;

public interface ILogger
{
  ILog GetLogger(string loggerName);
  ILog GetLogger(Type loggerForType);
}
