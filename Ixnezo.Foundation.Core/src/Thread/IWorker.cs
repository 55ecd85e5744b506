/*
 * Disposable worker contract that reports its name, running state, transience and timeout, and can
 * be started now or after a delay, then stopped.
 */
namespace Ixnezo.Foundation.Core.Thread;

/// <summary>
/// Represents a work unit
/// </summary>
public interface IWorker : IDisposable
{
  string Name { get; }
  bool IsRunning { get; }
  bool IsTransient { get; }
  TimeSpan Timeout { get; }
  void Start(bool silentlyIfNotValidState = false);
  void Start(TimeSpan runDelay, bool silentlyIfNotValidState = false);
  void Stop(bool silentlyIfNotValidState = false);
}
