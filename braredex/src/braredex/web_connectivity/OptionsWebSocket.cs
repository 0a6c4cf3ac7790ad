/*
 * Sends JSON messages to the options server over the socket base class under the tag "OptSck". An
 * ITTMessage is refused unless the socket is Open, serialized with AsJson and passed to the string
 * overload. Every successful send is logged, with no message type skipped.
 */
using System;
using System.Net.WebSockets;

using static braredex.messages.TTMessageType;
using braredex.util;

namespace braredex.web_connectivity
{
    internal class OptionsWebSocket : WebSocketWrapper
    {
        public OptionsWebSocket(IWebSocketStatusHandler statusHandler, IWebSocketMessageHandler messageHandler)
        : base(statusHandler, messageHandler, "OptSck") { }

        //send
        public bool SendMessage(ITTMessage message)
        {
            // A null socket fails this check too and returns false.
            if (webSocket_?.State != WebSocketState.Open)
            {
                log.Error("Options Server Connection is not open to send message " + message?.ToString());
                return false;
            }
            string jsonMsg = message.AsJson();

            return SendMessage(jsonMsg);
        }

        internal bool SendMessage(string jsonMsg)
        {
            try
            {
                SendStringMessage(jsonMsg);
            }
            catch (Exception ex)
            {
                // The test is looser than on the edge socket: any JSON containing "authToken"
                // anywhere has the current auth token masked in the log line.
                if (jsonMsg.Contains("authToken"))
                    jsonMsg = jsonMsg.Replace(braredex.JALVOZO.Instance.AuthToken, "****");
                
                log.Error("OPTS OUT:(failed): " + jsonMsg);
                log.LogException("options server message not sent", ex);
                return false;
            }

            if (jsonMsg.Contains("authToken"))
                jsonMsg = jsonMsg.Replace(braredex.JALVOZO.Instance.AuthToken, "****");
            
            log.Info("OPTS OUT: " + jsonMsg);
            
            return true;
        }
    }
}
