using System;
using System.IO;
using System.Text;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.options;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// The SDK's JSON messages: frames of the edge websocket turned into message objects through
    /// the TTMessageType registry, the way EdgeService's receive path does it, and back to JSON.
    /// </summary>
    public class SdkMessagesTests
    {
        // As the websocket wrapper hands a frame over: a MemoryStream whose buffer may be longer
        // than the frame.
        static MemoryStream Frame(string json)
        {
            var ms = new MemoryStream(1024);
            var bytes = Encoding.UTF8.GetBytes(json);
            ms.Write(bytes, 0, bytes.Length);
            return ms;
        }

        [Fact]
        public void UserLoginResponseFrameGoesThroughTheRegistryToItsHandlerAndBack()
        {
            const string frame = "{\"UserLoginResponse\":{\"user_request_id\":\"req-7\",\"user_id\":4711,\"status\":1," +
                                 "\"status_text\":\"logged in\",\"supports_product_tas\":true}}";
            TTMessageType.ITTMessage handled = null;
            Assert.True(TTMessageType.SetAction("UserLoginResponse", m => handled = m));
            try
            {
                string json;
                Action<TTMessageType.ITTMessage> handler;
                var message = TTMessageType.DeserializeTTJsonMessage(Frame(frame), out json, out handler);

                Assert.Equal(frame, json);
                var login = Assert.IsType<UserLoginResponse>(message);
                Assert.Equal("req-7", (string)login.user_request_id);
                Assert.Equal(4711UL, (ulong?)login.user_id);
                Assert.Equal(UserLoginResponse.UserStatus.LoggedIn, login.status);
                Assert.Equal("logged in", (string)login.status_text);
                Assert.True(login.supports_product_tas);
                Assert.Null(login.supports_order_book_delta);

                Assert.NotNull(handler);
                handler(message);
                Assert.Same(login, handled);

                // Back to a frame, and through the registry once more: the same message.
                var again = (UserLoginResponse)TTMessageType.DeserializeTTJsonMessage(login.AsJson());
                Assert.Equal(login.OutputAsJson(), again.OutputAsJson());
                Assert.Equal(4711UL, (ulong?)again.user_id);
            }
            finally
            {
                TTMessageType.ClearHandlers();
            }
        }

        [Fact]
        public void PriceUpdateFrameReadsItsShortKeysAndNestedTradeData()
        {
            var frame = "{\"PriceUpdate\":{\"iid\":9001,\"seq\":17,\"td\":{\"t\":1700000000000,\"tp\":101.25,\"tq\":3,\"ts\":2}," +
                        "\"iids\":[1,2],\"m\":\"x\"}}";
            var message = TTMessageType.DeserializeTTJsonMessage(frame);

            var update = Assert.IsType<PriceUpdate>(message);
            Assert.Equal(9001UL, (ulong?)update.instrument_id);
            Assert.Equal(17UL, (ulong?)update.exch_sequence_num);
            Assert.Equal(new ulong[] { 1, 2 }, update.instrument_ids);
            Assert.Equal("x", (string)update.metrics);
            Assert.Equal(101.25m, (decimal?)update.trade_data.last_traded_price);
            Assert.Equal(3m, (decimal?)update.trade_data.last_traded_quantity);
            Assert.Equal(TradeData.TradeSide.Ask, update.trade_data.side);
            // Written back under the long names, wrapped in the type name.
            Assert.StartsWith("{\"PriceUpdate\": {", update.AsJson());
            Assert.Contains("\"instrument_id\":9001", update.AsJson());
        }

        [Fact]
        public void RegistryLoadsTheFirstKnownNameAndDropsUnknownOrCutFrames()
        {
            Action<TTMessageType.ITTMessage> handler;
            // Not a registered name: no message, no handler.
            Assert.Null(TTMessageType.DeserializeTTJsonMessage("{\"NoSuchMessage\":{\"a\":1}}", out handler));
            Assert.Null(handler);
            // An unknown wrapper around a known message: the inner name is found.
            Assert.IsType<Ping>(TTMessageType.DeserializeTTJsonMessage("{\"Envelope\":{\"Ping\":{}}}"));
            // A frame cut short by a partial socket read is logged and dropped, not thrown.
            Assert.Null(TTMessageType.DeserializeTTJsonMessage("{\"UserLoginResponse\":{\"user_id\":12,\"status_text\":\"lo"));
        }

        [Fact]
        public void OptionsFramesAreFoundByTheirTypeMemberAndHeartbeatsShareOneMessage()
        {
            string json;
            Action<TTMessageType.ITTMessage> handler;
            var reply = TTMessageType.DeserializeTTOptionsMessage(
                Frame("{\"type\":\"TokenRefreshResponse\",\"requestId\":\"rq-1\"}"), out json, out handler);
            Assert.Equal("rq-1", (string)Assert.IsType<TokenRefreshResponse>(reply).request_id);

            var beat = TTMessageType.DeserializeTTOptionsMessage(Frame("{\"activeSince\":1700000000}"), out json, out handler);
            Assert.IsType<OptionsHeartbeat>(beat);
            Assert.Same(beat, TTMessageType.DeserializeTTOptionsMessage(Frame("{\"activeSince\":1700000001}"), out json, out handler));
            Assert.Null(TTMessageType.DeserializeTTOptionsMessage(Frame("{\"type\":\"NoSuchReply\"}"), out json, out handler));
        }
    }
}
