using System;
using System.Threading;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.order;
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
        /// A frame cut short inside an array (a partial socket read) ends the load instead of
        /// spinning for ever on the receive thread.
        /// </summary>
        [Fact]
        public void FrameCutInsideAnArrayDoesNotHangTheLoad()
        {
            foreach (var frame in new[]
            {
                "{\"ExecutionReport\":{\"order_id\":\"o1\",\"parties\":[{\"party_role\":1",
                "{\"OrderTagDefaults\":{\"aResult\":[{\"oInfo\":{\"iCustomerId\":4003,\"sCustomerName\":\"Night Desk\"}},",
                "{\"ExecutionReportBatch\":[{\"order_id\":\"1\"},",
            })
            {
                var load = new Thread(() => TTMessageType.DeserializeTTJsonMessage(frame)) { IsBackground = true };
                load.Start();
                Assert.True(load.Join(TimeSpan.FromSeconds(10)), "the load never ended: " + frame);
            }
        }

        /// <summary>
        /// A bytes user parameter of a protobuf order message keeps its bytes when it is loaded and
        /// written back.
        /// </summary>
        [Fact]
        public void ProtobufBytesUserParameterKeepsItsBytes()
        {
            var loaded = new UserParameters();
            loaded.LoadFromProtobuf(galrotor.order.UserParameters.CreateBuilder().AddUserParameterList(
                galrotor.order.UserParameter.CreateBuilder().SetName("Tag").SetVBytes(Google.ProtocolBuffers.ByteString.CopyFromUtf8("abc"))).Build());
            var sent = loaded.user_parameter_list[0].LoadToProtobuf(galrotor.order.UserParameter.CreateBuilder());
            Assert.Equal(new byte[] { (byte)'a', (byte)'b', (byte)'c' }, sent.VBytes.ToByteArray());
        }

        /// <summary>
        /// A connection field's display name, text under its "s" key, is read by the JSON reader
        /// the user service's replies go through and by the message's own loader.
        /// </summary>
        [Fact]
        public void ConnectionFieldDisplayNameIsReadAsText()
        {
            string json = "{\"aResult\":[{\"oInfo\":{\"iConnectionId\":7,\"aFields\":[{\"sName\":\"boundMarkets\",\"sDisplayName\":\"Bound markets\"}]}}]}";
            var read = braredex.util.ApiUtils.DeserializeJson<braredex.messages.sdk.ConnectionsResponse>(json);
            Assert.Equal("Bound markets", read.result[0].connectioninfo.fields[0].display_name?.ToString());
            var loaded = new braredex.messages.sdk.ConnectionsResponse();
            var reader = new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(json));
            reader.Read();
            loaded.LoadFromJson(ref reader);
            Assert.Equal("Bound markets", loaded.result[0].connectioninfo.fields[0].display_name?.ToString());
        }
    }
}
