namespace braredex
{
    /// <summary>
    /// An export value an algo declares in its definition: its display name, the guid its values
    /// arrive under on the side channel, its type, and the name split at the last dot into key and
    /// alternate.
    /// </summary>
    internal class ExportValue
    {
        internal readonly string name_;
        internal readonly string guid_;
        internal readonly ExportValueType type_;
        internal readonly string key_;
        internal readonly string alternate_;

        internal ExportValue(string name, string guid, ExportValueType type, string key, string alternate)
        {
            name_ = name;
            guid_ = guid;
            type_ = type;
            key_ = key;
            alternate_ = alternate;
        }

        public override string ToString()
        {
            return name_ + "[" + guid_ + " " + type_.ToString() + "]";
        }
    }

    /// <summary>
    /// An alert block an algo declares: its name and the guid its firings arrive under.
    /// </summary>
    internal class Alert
    {
        internal readonly string name_;
        internal readonly string guid_;

        internal Alert(string name, string guid)
        {
            name_ = name;
            guid_ = guid;
        }

        public override string ToString()
        {
            return name_ + "[" + guid_ + "]";
        }
    }
}
