/*
 * Abstract base for one market data field of an instrument. Each field is keyed by field id, depth
 * level and detailed depth level, and tracks whether its value exists, is valid and has changed
 * since the last reset. Derived types set the protected flags when a new value arrives, and
 * resetChanged clears the change flags afterwards. CreateEmpty builds a derived instance by
 * reflection and then fills in its identity.
 */
using System;
using System.Runtime.CompilerServices;
using braredex.util;

namespace braredex {
    public abstract class Field {
        internal Field() { }

        internal Field(Instrument instrument, uint depthLevel, FieldId fieldId, uint detailedDepthLevel) {
            this.Instrument = instrument;
            this.depthLevel = depthLevel;
            this.fieldId = fieldId;
            this.detailedDepthLevel = detailedDepthLevel;
        }

        /// <summary>
        /// Leaves detailedDepthLevel at its default of 0.
        /// </summary>
        internal Field(Instrument instrument, uint depthLevel, FieldId fieldId) {
            this.Instrument = instrument;
            this.depthLevel = depthLevel;
            this.fieldId = fieldId;
        }

        /// <summary>
        /// Activator with nonPublic: true lets this reach a derived type's non-public parameterless
        /// constructor, and the call throws if the type has none. The identity fields are set after
        /// construction through the internal setters.
        /// </summary>
        internal static DerivedFiledType CreateEmpty<DerivedFiledType>(Instrument details, uint depthLevel, FieldId fieldId, uint detailedDepthLevel) where DerivedFiledType : Field {
            DerivedFiledType f = (DerivedFiledType)Activator.CreateInstance(
                type: typeof(DerivedFiledType),
                nonPublic: true);

            f.Instrument = details;
            f.DepthLevel = depthLevel;
            f.FieldId = fieldId;
            f.detailedDepthLevel = detailedDepthLevel;
            return f;
        }

        #region field_properties
        public uint DepthLevel {
            get { return depthLevel; }
            internal set { depthLevel = value; }
        }

        public uint DetailedDepthLevel {
            get { return detailedDepthLevel; }
            internal set { detailedDepthLevel = value; }
        }

        public FieldId FieldId {
            get { return fieldId; }
            internal set { fieldId = value; }
        }

        /// <summary>
        /// Returns an empty string until a derived type assigns formattedValue.
        /// </summary>
        public virtual String FormattedValue {
            get { return formattedValue; }
        }

        public bool HasChanged {
            get { return hasChanged; }
            internal set { hasChanged = value; }
        }

        /// <summary>
        /// Setting a different direction sets hasDirectionChanged. Setting the same direction again
        /// clears it, so the flag reflects only the latest assignment.
        /// </summary>
        protected ChangeDirection changeDirection {
            get { return changeDirectionImpl; }
            set {
                if (changeDirectionImpl != value) {
                    changeDirectionImpl = value;
                    hasDirectionChanged = true;
                }
                else {
                    hasDirectionChanged = false;
                }
            }
        }

        public ChangeDirection ChangeDirection {
            get { return changeDirectionImpl; }
        }

        ChangeDirection changeDirectionImpl = ChangeDirection.Unknown;

        public bool HasDirectionChanged {
            get { return hasDirectionChanged; }
        }

        private MergeSource mergeSource = MergeSource.NotMerged;

        internal MergeSource MergeSource {
            get { return mergeSource; }
        }

        public bool HasValidValue {
            get { return hasValidValue; }
        }

        public bool HasValue {
            get { return hasValue; }
        }

        public bool HasValueChanged {
            get { return hasValueChanged; }
            internal set { hasValueChanged = value; }
        }

        public Instrument Instrument {
            get { return instrument; }
            internal set { instrument = value; }
        }
        #endregion

        /// <summary>
        /// Setting NoChange through the protected setter leaves hasDirectionChanged true if the
        /// direction was anything else before, and false if it already was NoChange.
        /// </summary>
        internal void resetChanged() {
            hasChanged = false;
            hasValueChanged = false;
            changeDirection = ChangeDirection.NoChange;
        }

        /// <summary>
        /// Prints the field id with its depth level, then the field id with its detailed depth
        /// level, then each state flag as a name:value pair on its own indented line.
        /// </summary>
        public override String ToString() {
            return String.Format("{0}[{1}]=>\n  {2}[{3}]=>\n {4}:{5}\n  {6}:{7}\n  {8}:{9}\n  {10}:{11}\n  {12}:{13}\n  {14}:{15}\n  {16}:{17}",
                FieldId.ToString(), DepthLevel, FieldId, DetailedDepthLevel, "FormattedValue", FormattedValue,
                "ChangeDirection", ChangeDirection, "HasDirectionChanged", HasDirectionChanged,
                "HasChanged", HasChanged, "HasValueChanged", HasValueChanged, "HasValue", HasValue,
                "HasValidValue", HasValidValue);
        }

        protected Instrument instrument;
        protected FieldId fieldId;
        protected uint depthLevel;
        protected uint detailedDepthLevel;
        protected bool hasAdditionalQuantityAvailable;
        protected bool hasChanged;
        protected bool hasDirectionChanged;
        protected bool hasMergeSourceChanged;
        protected bool hasValidValue;
        protected bool hasValue;
        protected bool hasValueChanged;
        protected string formattedValue = "";

        private static readonly CatLogger log = new CatLogger("Field");
    }
}
