using System;
using System.Threading;
using braredex.messages;
using braredex.messages.edge_server;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>
    /// The SDK's JSON messages: frames of the edge websocket turned into message objects through
    /// the TTMessageType registry, the way EdgeService's receive path does it.
    /// </summary>
    public class SdkMessagesTests
    {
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

        /// <summary>
        /// A frame cut short inside an array ends the load instead of spinning for ever on the
        /// receive thread.
        /// </summary>
        [Fact]
        public void FrameCutInsideAnArrayDoesNotHangTheLoad()
        {
            var load = new Thread(() => TTMessageType.DeserializeTTJsonMessage(
                "{\"ExecutionReport\":{\"order_id\":\"o1\",\"parties\":[{\"party_role\":1")) { IsBackground = true };
            load.Start();
            Assert.True(load.Join(TimeSpan.FromSeconds(10)), "the load never ended");
        }
    }
}
