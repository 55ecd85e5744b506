namespace Ixnezo.Foundation.Core.Thread;

/// <summary>
/// Represents the current thread context
/// </summary>
public interface IWorkerContext
{
  /// <summary>
  /// Token that the worker's code watches so it can stop when cancelled.
  /// </summary>
  CancellationToken Cancel { get; set; }
}
