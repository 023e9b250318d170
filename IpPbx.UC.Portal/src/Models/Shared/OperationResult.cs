namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// The JSON answer of an operation that also hands the page a value: whether it succeeded, the
    /// message to show, and the value (e.g. the new page headline).
    /// </summary>
    public class OperationResult<TSuccess, TMessage, TData>
    {
        public OperationResult(TSuccess success, TMessage message, TData data)
        {
            Success = success;
            Message = message;
            Data = data;
        }

        public TSuccess Success { get; private set; }

        public TMessage Message { get; private set; }

        public TData Data { get; private set; }
    }
}
