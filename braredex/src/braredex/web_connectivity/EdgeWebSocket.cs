/*
 * Sends outgoing messages over the socket base class, logging under the tag "EdgSck". An
 * ITTMessage is checked against the socket state, turned into JSON with AsJson, and passed to the
 * string overload. That overload sends it through SendStringMessage and logs the outcome, masking
 * the current auth token in log lines for login and token-refresh messages while leaving the sent
 * text unchanged.
 */
using System;
using System.Net.WebSockets;

using static braredex.messages.TTMessageType;
using braredex.util;

namespace braredex.web_connectivity
{
    internal class EdgeWebSocket : WebSocketWrapper
    {
        public EdgeWebSocket(IWebSocketStatusHandler statusHandler, IWebSocketMessageHandler messageHandler)
        : base(statusHandler, messageHandler, "EdgSck") { }

        //send
        public bool SendMessage(ITTMessage message)
        {
            // A null socket also fails this check, because the null-conditional gives null, which
            // is not Open; the method returns false before serializing.
            if (webSocket_?.State != WebSocketState.Open)
            {
                log.Error("Connection is not open to send message " + message?.ToString());
                return false;
            }
            string jsonMsg = message.AsJson();

            return SendMessage(jsonMsg);
        }

        /// <summary>
        /// Does no state check of its own; any exception from SendStringMessage is logged and
        /// becomes a false result.
        /// </summary>
        internal bool SendMessage(string jsonMsg)
        {
            try
            {
                SendStringMessage(jsonMsg);
            }
            catch (Exception ex)
            {
                // Masking touches only the copy used for logging, and only when the JSON begins
                // with one of these two request keys.
                if (jsonMsg.StartsWith("{\"UserLoginRequest\":") ||
                  jsonMsg.StartsWith("{\"AuthTokenRefreshRequest\":"))
                    jsonMsg = jsonMsg.Replace(braredex.JALVOZO.Instance.AuthToken, "****");
                
                log.Error("EDGE OUT:(failed): " + jsonMsg);
                log.LogException("message not sent", ex);
                return false;
            }

            // Pong messages are sent but not logged on success, while a failed Pong still reaches
            // the error log above.
            if (!jsonMsg.StartsWith("{\"Pong\":"))
            {
                if (jsonMsg.StartsWith("{\"UserLoginRequest\":") ||
                    jsonMsg.StartsWith("{\"AuthTokenRefreshRequest\":"))
                    jsonMsg = jsonMsg.Replace(braredex.JALVOZO.Instance.AuthToken, "****");
                
                log.Info("EDGE OUT: " + jsonMsg);
            }
            return true;
        }
    }
}
