namespace braredex
{
    /// <summary>
    /// The result of the historical fills download.
    /// </summary>
    public enum FillDownloadResult
    {
        /// <summary>
        /// Success - the request completed successfully and downloaded the fills as requested
        /// </summary>
        Success = 0,

        /// <summary>
        /// Request failed - the request failed for some reason aside from what is documented below - i.e. could be a web server error (404), or an internal SDK / API error
        /// </summary>
        RequestFailed,

        /// <summary>
        /// Throttle exceeded - when you attempt to download too many fills per minute
        /// </summary>
        ThrottleExceeded,

        /// <summary>
        /// Invalid request - either invalid download directory path, invalid account key, or one fo your date ranges is wrongly specified
        /// </summary>
        InvalidRequest,
    }
}
