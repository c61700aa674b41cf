namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Which sources of data to deliver with calls to Load(). This is set in the LoadOptions
    /// object passed to Load().
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Prefer to use previously cached data. If the data has not been cached it will load
        /// from the server. If no server connection exists, it will fail.
        /// </summary>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Prefer to load from the network. If the network is not available
        /// the cached data will be returned
        /// </summary>
        ReadNetworkOnly = 1
    }
}
