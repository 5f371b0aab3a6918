namespace Atrium.Modules.DatenBroadcaster
{
    /// <summary>
    /// Diese Message enthält die vollständig geladenen Daten
    /// </summary>
    public sealed class FullDataUpdateMessage<T>
    {
        public T Data { get; }

        /// <summary>
        /// The argument must be a FullDataResponse&lt;T&gt; of the same T, otherwise the cast
        /// throws InvalidCastException.
        /// </summary>
        public FullDataUpdateMessage(object dataList)
        {
            Data = ((FullDataResponse<T>) dataList).Data;
        }


        public FullDataUpdateMessage(T data)
        {
            Data = data;
        }
    }
}
