namespace selnoNix.V1 {
    /// <summary>
    /// The API Key Authentication class
    /// </summary>
    public static class Authentication {
        /// <summary>
        /// The authentication header name.
        /// </summary>
        public const string AuthHeader = "selnonix-apikey";
    }
}
