/*
 * NewId returns an identifier typed by the generic parameter TValue.
 */
namespace Ixnezo.Foundation.Core.Value.Generators;

public interface IIdGenerator<TValue>
{
  TValue NewId();
}
