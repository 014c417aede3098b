namespace SelraNex.Common
{
    /// <summary>
    /// Receives the messages of a save or an open. The caller of FilePersister hands it in.
    /// </summary>
    public interface ILogger
    {
        void Success(string message);

        void Error(string message);
    }
}
