/*
 * Test hooks that drive an EdgeService or CoreService from outside. Connect and disconnect
 * requests are handed to JALVOZO's inbound API queue instead of being called on the caller's
 * thread, while price and message replays go straight to the service. extract_edge_msgs reads a
 * log file, keeps lines of the requested type, strips any "EDGE  IN: " prefix and returns the
 * payloads for replay through SendPrices.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace braredex
{
    internal class BackDoor
    {
        private EdgeService edge_;

        private BackDoor() { }

        internal BackDoor(EdgeService edge) {
            edge_ = edge;
        }

        /// <summary>
        /// ForceLogout is queued rather than called directly, so it runs on whatever thread the
        /// inbound queue uses.
        /// </summary>
        public void EdgeDisconnect() {
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
               {
                   edge_.ForceLogout();
               }
            );
        }

        public void EdgeConnect() {
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                edge_.ForceConnect();
            }
            );
        }

        public void SendPrices() {
            edge_.SendPrices(null, 10);
        }

        public void SendPrices(string[] price_data, int delay = 10) {
            edge_.SendPrices(price_data, delay);            
        }

        public void SendPrices(string file_name, int delay = 10) {
            var price_data = extract_edge_msgs(file_name, "prices");
            edge_.SendPrices(price_data, delay);
        }

        /// <summary>
        /// The "pos" filter keeps every line of the file, and the result is still sent through
        /// SendPrices.
        /// </summary>
        public void SendMessages(string file_name, int delay = 10) {
            var msgs = extract_edge_msgs(file_name, "pos");
            edge_.SendPrices(msgs, delay);
        }

        public void SendJson(string msg) {
            edge_.SendJson(msg);
        }

        public void RecvMessage(string jsonMsg) {
            edge_.RecvMessage(jsonMsg);
        }

        /// <summary>
        /// "prices" keeps PriceSnap or PriceUpdate lines, "er" keeps ExecutionReport lines except
        /// "Parsed ExecutionReport" ones, "pos" keeps all, and any other type keeps none. If
        /// nothing matches, a zero-length array is returned, never null.
        /// </summary>
        public string[] extract_edge_msgs(string file_name, string type ="prices")
        {
            List<string> edge_messages = new List<string>();
            var edge_msg_pre = "EDGE  IN: ";
            var edge_price_data = new string[0];
            int edge_index;
            bool allow = false;

            foreach (string line in File.ReadLines(file_name, Encoding.UTF8))
            {
                // Reset for each line so a match on one line does not carry over to the next.
                allow = false;

                if (type == "prices") {
                    if (line.Contains("PriceSnap") || line.Contains("PriceUpdate")) {
                        allow = true;
                    }
                }
                else if (type == "er") {
                    if (line.Contains("ExecutionReport") && !line.Contains("Parsed ExecutionReport")) {
                        allow = true;
                    }
                }
                else if (type == "pos") {
                    allow = true;
                } 
                if(allow){
                    if (line.Contains(edge_msg_pre))
                    {
                        // Uses the first occurrence of the marker. For "t EDGE  IN: {a}" the index
                        // is 2 + 10 = 12, leaving "{a}". A matching line without the marker is
                        // kept whole.
                        edge_index = line.IndexOf(edge_msg_pre) + edge_msg_pre.Length;
                    }
                    else
                    {
                        edge_index = 0;
                    }

                    var edge_line = line.Substring(edge_index);
                    edge_messages.Add(edge_line);
                }
            }

            if (edge_messages.Count > 0)
            {
                edge_price_data = edge_messages.ToArray();
            }

            return edge_price_data;
        }
    }

    /// <summary>
    /// Same queued connect and disconnect hooks for a CoreService, passing true or false to
    /// KnockKnock.
    /// </summary>
    internal class CoreBackDoor
    {
        private CoreService edge_;

        private CoreBackDoor() { }

        internal CoreBackDoor(CoreService edge)
        {
            edge_ = edge;
        }

        public void EdgeDisconnect()
        {
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                edge_.KnockKnock(false);
            }
            );
        }

        public void EdgeConnect()
        {
            JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
            {
                edge_.KnockKnock(true);
            }
            );
        }
    }
}
