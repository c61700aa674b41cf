using System;

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    /// <summary>
    /// Provides instances of TokenClients.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// Sets the rationale to display to the user when requesting access to
        /// a service.
        /// </summary>
        /// <param name="rationale">Rationale.</param>
        void SetRationale(string rationale);

        /// <summary>
        /// This synchronous overload returns the email directly. The overload taking a callback
        /// also reports a status code.
        /// </summary>
        string GetEmail();

        /// <summary>
        /// The token for the given server client id is delivered through the callback.
        /// </summary>
        void GetIdToken(string serverClientId, Action<string> idTokenCallback);

        void GetEmail(Action<CommonStatusCodes, string> callback);

        string GetAccessToken();
    }
}
