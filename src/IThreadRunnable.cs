/// <summary>
/// Interface for IThreadrunnable
/// </summary>
public interface IThreadRunnable
{
    /// <summary>
    /// Run method which runs a thread
    /// </summary>
    void Run();
}
