using System;
using System.Collections.Generic;
using braredex.messages.solmedex;

namespace braredex
{
    /// <summary>
    /// One access line of the user to the edge servers: its address, the address its health is
    /// probed at, its weight (higher is preferred), and whether it is a private line or a specific
    /// line that is used as it is.
    /// </summary>
    internal class EdgeConnectionInfo
    {
        internal EdgeConnectionInfo(AccessLines.AccessLine line)
        {
            Url = ServiceUtils.s(line.url, string.Empty);
            HealthUrl = ServiceUtils.s(line.health_url, string.Empty);
            Weight = ServiceUtils.i(line.weight, 0);
            IsPrivate = line.is_private ?? false;
            IsSpecific = line.is_specific ?? false;
        }

        internal static List<EdgeConnectionInfo> CreateList(AccessLines lines)
        {
            var list = new List<EdgeConnectionInfo>();
            if (lines != null && lines.lines != null)
            {
                foreach (var line in lines.lines)
                {
                    if (line != null)
                    {
                        list.Add(new EdgeConnectionInfo(line));
                    }
                }
            }
            return list;
        }

        internal string Url { get; private set; }
        internal string HealthUrl { get; private set; }
        internal int Weight { get; private set; }
        internal bool IsPrivate { get; private set; }
        internal bool IsSpecific { get; private set; }

        public override string ToString()
        {
            return Url + " health:" + HealthUrl + " weight:" + Weight.ToString() + (IsPrivate ? " private" : "") + (IsSpecific ? " specific" : "");
        }
    }
}
