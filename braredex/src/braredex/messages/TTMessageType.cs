/*
 * Maps message names to message types and optional handlers, and turns received JSON into
 * ITTMessage objects. DeserializeTTJsonMessage scans property names in document order until one is
 * a key of the static JsonMessages registry, then creates that type and lets it read itself from a
 * reader placed at an object. DeserializeTTOptionsMessage instead takes the name from the first
 * "type" value in the text. Handlers live on the shared registry entries: SetAction fills an empty
 * slot, GetTypeAndActionByName returns the handler with the type, and ClearHandlers empties every
 * slot.
 */
using Newtonsoft.Json;
using System.IO;
using System.Text;
using braredex.util;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using braredex.messages.edge_server;
using braredex.messages.order;
using braredex.messages.algo_server;
using braredex.messages.pds;
using braredex.messages.options;

namespace braredex.messages
{
    class TTMessageType
    {
        /// <summary>
        /// Used only by the generic DeserializeTTJsonMessage&lt;MsgType&gt;. Nulls in the JSON are
        /// kept, unknown members are skipped, and IgnoreAndPopulate lets Json.NET fill members that
        /// carry a DefaultValue attribute when the JSON leaves them out.
        /// </summary>
        static readonly JsonSerializerSettings DeserializeSettingsesettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Include,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate
        };


        internal enum TTInterfaceType  // API must use ints to predict ordering
        {
            JALVOZO = 0,
            TTSetupSDK = 1,
        };

        private static readonly CatLogger log = new CatLogger("TMsgTp");

        /// <summary>
        /// The type created for a name, and the handler attached by SetAction; the handler is null
        /// until set and again after ClearHandlers.
        /// </summary>
        private Type type;
        private Action<ITTMessage> handler;

        /// <summary>
        /// Private, so instances exist only as entries of JsonMessages.
        /// </summary>
        private TTMessageType(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// Keys are compared ordinally and case-sensitively, the default for a string-keyed
        /// Dictionary. A key need not match its class name: "OrderTagDefaults" yields
        /// sdk.ProfilesMsgResponse, and one options key comes from
        /// OptionsSubscriptionResponse.typeName. Name lookups in this class succeed only for keys
        /// listed here, and a duplicate key would make the static initializer throw.
        /// </summary>
        static Dictionary<string, TTMessageType> JsonMessages =
            new Dictionary<string, TTMessageType>
            {
                { "UserLoginRequest",                                       new TTMessageType(typeof(UserLoginRequest)) },
                { "UserLogoutRequest",                                      new TTMessageType(typeof(UserLogoutRequest)) },
                { "AuthTokenRefreshRequest",                                new TTMessageType(typeof(AuthTokenRefreshRequest)) },
                { "OrderSubscriptionRequest",                               new TTMessageType(typeof(OrderSubscriptionRequest)) },
                { "PriceSubscriptionRequest",                               new TTMessageType(typeof(PriceSubscriptionRequest)) },
                { "NewOrderSingle",                                         new TTMessageType(typeof(NewOrderSingle)) },
                { "OrderCancelRequest",                                     new TTMessageType(typeof(OrderCancelRequest)) },
                { "OrderCancelReplaceRequest",                              new TTMessageType(typeof(OrderCancelReplaceRequest)) },
                { "Pong",                                                   new TTMessageType(typeof(Pong)) },
                { "TTNotifySubscriptionRequest",                            new TTMessageType(typeof(TTNotifySubscriptionRequest)) },

                { "UserLoginResponse",                                      new TTMessageType(typeof(UserLoginResponse)) },
                { "AuthTokenRefreshResponse",                               new TTMessageType(typeof(AuthTokenRefreshResponse)) },
                { "OrderSubscriptionResponse",                              new TTMessageType(typeof(OrderSubscriptionResponse)) },
                { "PriceSubscriptionResponse",                              new TTMessageType(typeof(PriceSubscriptionResponse)) },
                { "PriceSnap",                                              new TTMessageType(typeof(PriceSnap)) },
                { "PriceUpdate",                                            new TTMessageType(typeof(PriceUpdate)) },
                { "ExecutionReport",                                        new TTMessageType(typeof(ExecutionReport)) },
                { "ExecutionReportBatch",                                   new TTMessageType(typeof(messages.sdk.ExecutionReportBatch)) },
                { "OrderCancelReject",                                      new TTMessageType(typeof(OrderCancelReject)) },
                { "ErrorResponse",                                          new TTMessageType(typeof(ErrorResponse)) },
                { "AccountPositions",                                       new TTMessageType(typeof(AccountPositions)) },
                { "Ping",                                                   new TTMessageType(typeof(Ping)) },
                { "AccountPositionModifications",                           new TTMessageType(typeof(AccountPositionModifications)) },
                { "TTNotifySubscriptionResponse",                           new TTMessageType(typeof(TTNotifySubscriptionResponse)) },
                { "TTNotifyData",                                           new TTMessageType(typeof(TTNotifyData)) },
                { "ReconnectRequest",                                       new TTMessageType(typeof(ReconnectRequest)) },
                { "UserLoginProgress",                                      new TTMessageType(typeof(UserLoginProgress)) },
                { "OrderTagDefaults",                                       new TTMessageType(typeof(sdk.ProfilesMsgResponse)) },
                { "OrderProfileTemplate",                                   new TTMessageType(typeof(solmedex.OrderProfileTemplate)) },
                { "SOLMEDEXUpdate",                                             new TTMessageType(typeof(SOLMEDEXUpdate)) },
                { "SOLMEDEXReconnect",                                          new TTMessageType(typeof(SOLMEDEXReconnect)) },
                { "OrderFillUpdateResp",                                    new TTMessageType(typeof(OrderFillUpdateResp)) },
                { "OrderDataDownloadResponse",                              new TTMessageType(typeof(ledger.OrderDataDownloadResponse)) },
                { "AlgoSideChannelSubscriptionRequest",                     new TTMessageType(typeof(AlgoSideChannelSubscriptionRequest)) },
                { "AlgoSideChannelSubscriptionResponse",                    new TTMessageType(typeof(AlgoSideChannelSubscriptionResponse)) },

                { "AlgoSideChannelRequest",                                 new TTMessageType(typeof(AlgoSideChannelRequest)) },
                { "AlgoSideChannelResponse",                                new TTMessageType(typeof(AlgoSideChannelResponse)) },
                { "AlgoSideChannelMessage",                                 new TTMessageType(typeof(AlgoSideChannelMessage)) },
                { "PdsNotifyRecord",                                        new TTMessageType(typeof(pds.PdsNotifyRecord))},

                // Options
                { "LoginRequest",                                           new TTMessageType(typeof(options.LoginRequest)) },
                { "LoginResponse",                                          new TTMessageType(typeof(options.LoginResponse)) },
                { "TokenRefreshRequest",                                    new TTMessageType(typeof(options.TokenRefreshRequest)) },
                { "TokenRefreshResponse",                                   new TTMessageType(typeof(options.TokenRefreshResponse)) },
                { options.OptionsSubscriptionResponse.typeName,             new TTMessageType(typeof(options.OptionsSubscriptionResponse))},

                // Epiq feed - outbound RFQs subscription
                { "EPIQSubscriptionRequest",                                new TTMessageType(typeof(EPIQSubscriptionRequest)) },
                { "EPIQSubscriptionResponse",                               new TTMessageType(typeof(EPIQSubscriptionResponse)) },
                { "Epiq",                                                   new TTMessageType(typeof(epiqs.Epiq)) },

                // Multilateral Execution
                { "SecurityDefinitionRequest",                              new TTMessageType(typeof(SecurityDefinitionRequest)) },
                { "SecurityDefinition",                                     new TTMessageType(typeof(SecurityDefinition)) },
                { "RFQSubscriptionRequest",                                 new TTMessageType(typeof(RFQSubscriptionRequest)) },
                { "RFQSubscriptionResponse",                                new TTMessageType(typeof(RFQSubscriptionResponse)) },
                { "RequestForQuote",                                        new TTMessageType(typeof(RequestForQuote)) },
                { "QuoteRequest",                                           new TTMessageType(typeof(QuoteRequest)) },
                { "QuoteRequestResponse",                                   new TTMessageType(typeof(QuoteRequestResponse)) },

                // end Multilateral Execution

                { "KillUserPriceSubscriptionsRequest",                      new TTMessageType(typeof(KillUserPriceSubscriptionsRequest)) },
                { "KillUserPriceSubscriptionsResponse",                     new TTMessageType(typeof(KillUserPriceSubscriptionsResponse)) },
            };


        /// <summary>
        /// Base for the registered messages: each subclass fills itself from a JsonTextReader and
        /// writes its own JSON. Activator.CreateInstance is used on these types, so each needs a
        /// public parameterless constructor.
        /// </summary>
        internal abstract class ITTMessage
        {
            /// <summary>
            /// Unlike the deserialize settings, nulls are left out when writing.
            /// </summary>
            protected static readonly JsonSerializerSettings SerializeSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate
            };

            protected string receivedMsgjsonMsg_;

            /// <summary>
            /// Holds the raw text a message was read from; only some deserializers fill it, so it
            /// may be null.
            /// </summary>
            internal string ReceivedMsg
            {
                get { return receivedMsgjsonMsg_; }
                set { receivedMsgjsonMsg_ = value; }
            }

            public abstract string AsJson();
            /// <summary>
            /// The reader is passed by ref so an implementation may advance or replace it; callers
            /// close whichever reader they hold afterwards.
            /// </summary>
            public abstract void LoadFromJson(ref JsonTextReader reader);

            public abstract string OutputAsJson();  // special formatting 
        }

        /// <summary>
        /// Write-only: with CanRead false, Json.NET never calls ReadJson, and CanConvert accepts
        /// every type, so this converter fits only where it is attached explicitly.
        /// </summary>
        internal class TTMessageJsonConverter : JsonConverter
        {
            public TTMessageJsonConverter() { }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                return null;
            }

            public override bool CanRead 
            {
                get { return false; }
            }

            /// <summary>
            /// Writes the message's own JSON text as it is.
            /// </summary>
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // WriteRawValue emits the text without parsing it, so OutputAsJson must return one
                // complete JSON value.
                writer.WriteRawValue(((ITTMessage)value).OutputAsJson());
            }

            public override bool CanConvert(Type objectType)
            {
                return true;
            }
        }

        // Many of the messages have enclosing class; that name is not part of the api, so we have to strip it out.
        internal static TTMessageType.ITTMessage DeserializeTTJsonMessageOutTypeOf(string outterTypename, string json)
        {
            // For example, "PriceSnap" and {"a":1} give { "PriceSnap": {"a":1}}, so the name scan
            // meets the outer name as the first property. The name is inserted without escaping.
            var innerJson = "{ \"" + outterTypename + "\": " + json + "}";

            ITTMessage ret = DeserializeTTJsonMessage(innerJson);
            // Null means no registered name was found or reading failed; ReceivedMsg is then not
            // set.
            if (ret == null)
                return ret;
            // The wrapped text, not the json argument, is kept as ReceivedMsg.
            ret.ReceivedMsg = innerJson;
            return ret;
        }
        

        internal static unsafe ITTMessage DeserializeTTJsonMessage(System.IO.MemoryStream memoryJson, out string json, out Action<ITTMessage> handler)
        {
            // GetBuffer returns the whole backing array, which can be longer than the data.
            // Pinning it and decoding only Length bytes from its start avoids copying the stream,
            // and the decoded text is also handed back through json.
            fixed (byte* memPtr = memoryJson.GetBuffer())
            {
                json = Encoding.UTF8.GetString(memPtr, (int)(memoryJson.Length));
            }

            return DeserializeTTJsonMessage(json, out handler);
        }

        internal static TTMessageType.ITTMessage DeserializeTTJsonMessage(string json, out Action<ITTMessage> handler)
        {
            handler = null;
            try
            {
                var reader = new JsonTextReader(new StringReader(json));  
                while (reader.Read())
                {
                    // Only property names go further. Every name, including names inside nested
                    // objects, is tried in document order, so the first registered name anywhere
                    // wins: { "x": {"Ping": {}}} returns a Ping.
                    if (!(reader.Value == null || reader.TokenType != JsonToken.PropertyName))
                    {
                            var blah = reader.Value.ToString();
                        // Operates on a single line at a time.  Order of events is assumed to be: OuterType, CommonFields, InnerType, InnerTypeFields...

                        System.Type type = GetTypeAndActionByName(blah, out handler);
                        if (type != null)
                        {
                            // ExecutionReportBatch is read from the whole document: the reader
                            // restarts on the same text, and Read moves it onto the outer
                            // StartObject before LoadFromJson. The handler found for it is still
                            // returned.
                            if (blah.Equals("ExecutionReportBatch"))
                            {
                                reader.Close();
                                reader = new JsonTextReader(new StringReader(json));
                                reader.Read();

                                var ret = new messages.sdk.ExecutionReportBatch();
                                ret.LoadFromJson(ref reader);
                                reader.Close();
                                return ret;  // only dealing with one UpdateCollection message at a time
                            }

                            // Moves the reader from the matched property name onto its value; if
                            // that value is not an object, the loop goes on to the next
                            // StartObject later in the text, or to the end.
                            while (reader.TokenType != JsonToken.StartObject && reader.Read())
                            {
                                // enter the inner class:  { "BboBbaUpdate": {inner class},
                            }

                            // A type with no public parameterless constructor, or one not derived
                            // from ITTMessage, throws here and ends in the catch below as null.
                            var innerMessage = (ITTMessage)Activator.CreateInstance(type);
                            innerMessage.LoadFromJson(ref reader);
                            reader.Close();

                            return innerMessage;  // only dealing with one UpdateCollection message at a time
                        }
                    }
                }
                // Reached when no property name in the text is registered.
                return null;
            }
            catch (Exception ex) // likely exceptions in that the checking for incomplete packets due to incomplete sockets reads
            {
                // A parse failure and an unknown message both give null, so callers cannot tell
                // them apart from the return value.
                log.LogException("DeserializeTTJsonMessage: ", ex);
                return null;
            }
        }

        internal static TTMessageType.ITTMessage DeserializeTTJsonMessage(string json)
        {
            Action<ITTMessage> handler;
            // The handler is looked up and then dropped.
            return DeserializeTTJsonMessage(json, out handler);
        }

        /// <summary>
        /// Skips the registry and the name scan: Json.NET maps jsonInner straight onto MsgType with
        /// DeserializeSettingsesettings. For a JSON null the result is null and ReceivedMsg is not
        /// set.
        /// </summary>
        internal static MsgType DeserializeTTJsonMessage<MsgType>(string jsonInner) where MsgType : ITTMessage
        {
            var ret =  JsonConvert.DeserializeObject<MsgType>(jsonInner, DeserializeSettingsesettings);
            if (ret != null)
                ret.ReceivedMsg = jsonInner;

            return ret;
        }

        // Used for C# interface messages
        internal static bool SetAction(string messageName, Action<ITTMessage> handler)
        {
            TTMessageType ttm;
            if (JsonMessages.TryGetValue(messageName, out ttm))
            {
                if (ttm.handler == null)
                {
                    ttm.handler = handler;
                    return true;
                }
                return false;
            }
            return false;
        }

        internal static void ClearHandlers()
        {
            // Entries stay in the registry and only their handlers are dropped, so lookups still
            // return types.
            foreach (var j in JsonMessages)
            {
                j.Value.handler = null;
            }
        }

        internal static bool Contains(string messageName)
        {
            return JsonMessages.ContainsKey(messageName);
        }
        /// <summary>
        /// The type is null only for an unregistered name. The handler is null then, or when none
        /// was set, so a known type can come back without a handler.
        /// </summary>
        internal static Type GetTypeAndActionByName(string name, out Action<ITTMessage> handler)
        {
            handler = null;
            TTMessageType ttm;
            if (JsonMessages.TryGetValue(name, out ttm))
            {
                handler = ttm.handler;
                return ttm.type;
            }
            return null;
        }

        /// <summary>
        /// One shared instance is returned for every heartbeat, so all callers receive the same
        /// object.
        /// </summary>
        static options.OptionsHeartbeat heartbeatMsg_ = new options.OptionsHeartbeat();

        internal static unsafe ITTMessage DeserializeTTOptionsMessage(System.IO.MemoryStream memoryJson, out string json, out  Action<ITTMessage> handler)
        {
            fixed (byte* memPtr = memoryJson.GetBuffer())
            {
                json = Encoding.UTF8.GetString(memPtr, (int)(memoryJson.Length));
            }
            handler = null;
            try
            {
                // A plain text search, not a JSON parse: the first "type" anywhere is used. For
                // {"type":"LoginResponse",...}, indexOfType is 1, the search from 7 finds the
                // quote at 8, endQuote is 22, and the substring of length 22-8-1 = 13 is
                // LoginResponse.
                var indexOfType = json.IndexOf("\"type\"");
                if (indexOfType != -1)
                {
                    var startQuote = json.IndexOf('"', indexOfType + 6);  // skip "type": 
                    if (startQuote != -1)
                    {
                        var endQuote = json.IndexOf('"', startQuote + 1);
                        if (endQuote != -1)
                        {
                            Type type = GetTypeAndActionByName(json.Substring(startQuote + 1, endQuote - startQuote - 1), out handler);
                            if (type != null) // Operates on a single line at a time.  Order of events is assumed to be: OuterType, CommonFields, InnerType, InnerTypeFields...
                            {
                                // Unlike the TT path, no property name is matched: the reader
                                // stops at the first StartObject, the outermost one, so
                                // LoadFromJson receives the whole message.
                                var reader = new JsonTextReader(new StringReader(json));
                                reader.Read();
                                while (reader.TokenType != JsonToken.StartObject) // enter the inner class:  { "BboBbaUpdate": {inner class},
                                {
                                    if (!reader.Read())
                                        break;
                                }

                                var innerMessage = (ITTMessage)Activator.CreateInstance(type);
                                innerMessage.LoadFromJson(ref reader);
                                reader.Close();

                                return innerMessage;  // only dealing with one UpdateCollection message at a time
                            }
                        }
                    }
                }
                else
                {
                    // Text with no "type" but with "activeSince" counts as a heartbeat, and its
                    // handler stays null.
                    if (json.IndexOf("\"activeSince\"") != -1)
                    {
                        return heartbeatMsg_;
                    }

                    log.Error("DeserializeTTOptionsMessage unknown message " + json);
                }
                // Also reached when a quote is missing or the name is unregistered; those cases
                // are not logged.
                return null;
            }
            catch (Exception ex) // likely exceptions in that the checking for incomplete packets due to incomplete sockets reads
            {
                log.LogException("DeserializeTTOptionsMessage: ", ex);
                return null;
            }
        }
    }
}
