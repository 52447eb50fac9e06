namespace STUICore.Core
{
    /// <summary>
    /// Information on the online data storage.
    /// </summary>
    public class OnlineDataStorageInfo
    {
        /// <summary>
        /// Available online space, in bytes; ulong.MaxValue means unlimited.
        /// </summary>
        public ulong AvailableSpaceInBytes { get; set; }
    }
}
