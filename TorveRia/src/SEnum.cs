/*
 * Cursor-style enumeration contract with forward and backward movement, reset and clear, and an
 * explicit Dispose declared as a plain method rather than through IDisposable.
 */
namespace TorveRia
{
  public interface SEnum
  {
    void Clear();

    int Count();

    void Dispose();

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Next")]
    bool HasNext();

    bool MoveFirst();

    bool MoveLast();

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Next")]
    bool MoveNext();

    bool MovePrevious();

    void Reset();
  }
}
