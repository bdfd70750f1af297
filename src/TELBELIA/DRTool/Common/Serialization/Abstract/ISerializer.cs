namespace TELBELIA.DRTool.Common.Serialization.Abstract {
    /// <summary>
    /// general interface for serializer implementation
    /// </summary>
    public interface ISerializer {
        /// <summary>
        /// serializes object and return result as string
        /// </summary>
        string Serialize(object obj);

        /// <summary>
        /// deserializes serialized object
        /// </summary>
        T Deserialize<T>(string json);
    }
}
