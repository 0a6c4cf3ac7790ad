/*
 * Serializes, sizes and parses the UserInfo message nested in User, and builds it through a
 * copy-on-write Builder, using the Google.ProtocolBuffers runtime. WriteTo and CalcSerializedSize
 * walk the same 28 optional fields in field-number order and skip any field whose has-flag is
 * clear. The computed size is cached in memoizedSerializedSize. Every static ParseFrom overload
 * creates a Builder, merges input into it and calls BuildParsed. The Builder shares a read-only
 * UserInfo until its first mutation, then copies it. Text-style input names its fields, and these
 * are mapped to wire tags through two parallel static arrays.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace galrotor.solmedex {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class User : pb::GeneratedMessage<User, User.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed partial class UserInfo : pb::GeneratedMessage<UserInfo, UserInfo.Builder> {
        /// <summary>
        /// Emits the present fields in ascending field number (1 to 28), followed by any unknown
        /// fields. A field is written whenever its has-flag is set, even if its value equals the
        /// default, so an explicit false or 0 survives a round trip.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize fills the cached size before any bytes go out; the local itself
          // is not read again in this method.
          int size = SerializedSize;
          // The name array is sorted alphabetically, not by field number, so each write picks its
          // name by sorted index. For example, field 1 "id" sits at index 11, and field 2 "email"
          // at index 7.
          string[] field_names = _userInfoFieldNames;
          if (hasId) {
            output.WriteUInt64(1, field_names[11], Id);
          }
          if (hasEmail) {
            output.WriteString(2, field_names[7], Email);
          }
          if (hasFirstName) {
            output.WriteString(3, field_names[10], FirstName);
          }
          if (hasLastName) {
            output.WriteString(4, field_names[15], LastName);
          }
          if (hasAlias) {
            output.WriteString(5, field_names[2], Alias);
          }
          if (hasRegistered) {
            output.WriteBool(6, field_names[18], Registered);
          }
          if (hasConfirmed) {
            output.WriteBool(7, field_names[5], Confirmed);
          }
          if (hasBlocked) {
            output.WriteBool(8, field_names[3], Blocked);
          }
          if (hasActive) {
            output.WriteBool(9, field_names[0], Active);
          }
          if (hasAdvancedOptionsEnabled) {
            output.WriteBool(10, field_names[1], AdvancedOptionsEnabled);
          }
          if (hasTokenDuration) {
            output.WriteUInt32(11, field_names[22], TokenDuration);
          }
          if (hasTokenIssue) {
            output.WriteUInt32(12, field_names[23], TokenIssue);
          }
          if (hasFailedLoginCount) {
            output.WriteUInt32(13, field_names[9], FailedLoginCount);
          }
          if (hasLastGoodLoginDate) {
            output.WriteString(14, field_names[14], LastGoodLoginDate);
          }
          if (hasLastFailedLoginDate) {
            output.WriteString(15, field_names[13], LastFailedLoginDate);
          }
          if (hasPersonId) {
            output.WriteUInt64(16, field_names[17], PersonId);
          }
          if (hasPersonDeleted) {
            output.WriteBool(17, field_names[16], PersonDeleted);
          }
          if (hasRev) {
            output.WriteUInt32(18, field_names[20], Rev);
          }
          if (hasDeleted) {
            output.WriteBool(19, field_names[6], Deleted);
          }
          if (hasUserIprSettingId) {
            output.WriteUInt64(20, field_names[27], UserIprSettingId);
          }
          if (hasUseCompanyIpr) {
            output.WriteBool(21, field_names[25], UseCompanyIpr);
          }
          if (hasUseCustomIpr) {
            output.WriteBool(22, field_names[26], UseCustomIpr);
          }
          if (hasEnableAipr) {
            output.WriteBool(23, field_names[8], EnableAipr);
          }
          if (hasIprApplyToMobile) {
            output.WriteBool(24, field_names[12], IprApplyToMobile);
          }
          if (hasTradingDisabled) {
            output.WriteBool(25, field_names[24], TradingDisabled);
          }
          if (hasCompanyId) {
            output.WriteUInt64(26, field_names[4], CompanyId);
          }
          if (hasRestrictedView) {
            output.WriteBool(27, field_names[19], RestrictedView);
          }
          if (hasSubscriptionBillingMode) {
            // The enum is passed both as its int value, which goes on the wire, and as the enum
            // object.
            output.WriteEnum(28, field_names[21], (int) SubscriptionBillingMode, SubscriptionBillingMode);
          }
          // Writing unknown fields last keeps fields that were read but not recognized, so they
          // are passed on unchanged when the message is re-serialized.
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// The size is computed once and cached, which is only correct because a built UserInfo is
        /// not mutated after the Builder marks it read-only.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            // The value -1 marks "not yet computed"; any other value is returned straight from the
            // cache.
            if (size != -1) return size;
            
            return CalcSerializedSize();
          }
        }
        
        /// <summary>
        /// Sums, for each present field, the bytes of its tag plus its encoded value. For example,
        /// Id = 300 costs 1 tag byte plus a 2-byte varint (300 needs 9 bits), which is 3 bytes.
        /// </summary>
        private int CalcSerializedSize() {
          int size = memoizedSerializedSize;
          if (size != -1) return size;
          
          size = 0;
          if (hasId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(1, Id);
          }
          if (hasEmail) {
            size += pb::CodedOutputStream.ComputeStringSize(2, Email);
          }
          if (hasFirstName) {
            size += pb::CodedOutputStream.ComputeStringSize(3, FirstName);
          }
          if (hasLastName) {
            size += pb::CodedOutputStream.ComputeStringSize(4, LastName);
          }
          if (hasAlias) {
            size += pb::CodedOutputStream.ComputeStringSize(5, Alias);
          }
          if (hasRegistered) {
            size += pb::CodedOutputStream.ComputeBoolSize(6, Registered);
          }
          if (hasConfirmed) {
            size += pb::CodedOutputStream.ComputeBoolSize(7, Confirmed);
          }
          if (hasBlocked) {
            size += pb::CodedOutputStream.ComputeBoolSize(8, Blocked);
          }
          if (hasActive) {
            size += pb::CodedOutputStream.ComputeBoolSize(9, Active);
          }
          if (hasAdvancedOptionsEnabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(10, AdvancedOptionsEnabled);
          }
          if (hasTokenDuration) {
            size += pb::CodedOutputStream.ComputeUInt32Size(11, TokenDuration);
          }
          if (hasTokenIssue) {
            size += pb::CodedOutputStream.ComputeUInt32Size(12, TokenIssue);
          }
          if (hasFailedLoginCount) {
            size += pb::CodedOutputStream.ComputeUInt32Size(13, FailedLoginCount);
          }
          if (hasLastGoodLoginDate) {
            size += pb::CodedOutputStream.ComputeStringSize(14, LastGoodLoginDate);
          }
          if (hasLastFailedLoginDate) {
            size += pb::CodedOutputStream.ComputeStringSize(15, LastFailedLoginDate);
          }
          if (hasPersonId) {
            // From field 16 on, the tag itself is two varint bytes: field 16 gives tag 16<<3 =
            // 128, which no longer fits in 7 bits.
            size += pb::CodedOutputStream.ComputeUInt64Size(16, PersonId);
          }
          if (hasPersonDeleted) {
            size += pb::CodedOutputStream.ComputeBoolSize(17, PersonDeleted);
          }
          if (hasRev) {
            size += pb::CodedOutputStream.ComputeUInt32Size(18, Rev);
          }
          if (hasDeleted) {
            size += pb::CodedOutputStream.ComputeBoolSize(19, Deleted);
          }
          if (hasUserIprSettingId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(20, UserIprSettingId);
          }
          if (hasUseCompanyIpr) {
            size += pb::CodedOutputStream.ComputeBoolSize(21, UseCompanyIpr);
          }
          if (hasUseCustomIpr) {
            size += pb::CodedOutputStream.ComputeBoolSize(22, UseCustomIpr);
          }
          if (hasEnableAipr) {
            size += pb::CodedOutputStream.ComputeBoolSize(23, EnableAipr);
          }
          if (hasIprApplyToMobile) {
            size += pb::CodedOutputStream.ComputeBoolSize(24, IprApplyToMobile);
          }
          if (hasTradingDisabled) {
            size += pb::CodedOutputStream.ComputeBoolSize(25, TradingDisabled);
          }
          if (hasCompanyId) {
            size += pb::CodedOutputStream.ComputeUInt64Size(26, CompanyId);
          }
          if (hasRestrictedView) {
            size += pb::CodedOutputStream.ComputeBoolSize(27, RestrictedView);
          }
          if (hasSubscriptionBillingMode) {
            // Enums are sized by their int value, the same value WriteTo emits.
            size += pb::CodedOutputStream.ComputeEnumSize(28, (int) SubscriptionBillingMode);
          }
          // Unknown fields count toward the total, which matches WriteTo appending them at the
          // end.
          size += UnknownFields.SerializedSize;
          // Caching here means later SerializedSize reads, including the one at the start of
          // WriteTo, skip the recount.
          memoizedSerializedSize = size;
          return size;
        }
        
        /// <summary>
        /// Each ParseFrom overload follows one pattern: it starts a fresh Builder, merges the input
        /// into it (with or without an extension registry), and finishes with BuildParsed. The cast
        /// is needed because MergeFrom is called through the base type.
        /// </summary>
        public static UserInfo ParseFrom(pb::ByteString data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(byte[] data) {
          return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        /// <summary>
        /// The delimited variants read one message preceded by its varint length, so several
        /// messages can be read one after another from the same stream.
        /// </summary>
        public static UserInfo ParseDelimitedFrom(global::System.IO.Stream input) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        
        public static UserInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(pb::ICodedInputStream input) {
          return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        
        public static UserInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Returns the same instance without any extra freezing; read-only behaviour comes from the
        /// Builder refusing to write into a message it has marked read-only.
        /// </summary>
        private UserInfo MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new Builder shares this instance and copies it only on its first change, so
        /// ToBuilder with no edits allocates no new message.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(UserInfo prototype) {
          return new Builder(prototype);
        }
        
        /// <summary>
        /// Sets up the shared default instance and the name and tag tables used when parsing fields
        /// by name.
        /// </summary>
        static UserInfo() {
          defaultInstance = new UserInfo().MakeReadOnly();
          // Must stay in ordinal sort order, because MergeFrom finds names with Array.BinarySearch
          // using StringComparer.Ordinal. Index i here pairs with _userInfoFieldTags[i], and
          // WriteTo uses these same indexes.
          _userInfoFieldNames = new string[] { "active", "advancedOptionsEnabled", "alias", "blocked", "company_id", "confirmed", "deleted", "email", "enable_aipr", "failed_login_count", "first_name", "id", "ipr_apply_to_mobile", "last_failed_login_date", "last_good_login_date", "last_name", "person_deleted", "person_id", "registered", "restricted_view", "rev", "subscription_billing_mode", "token_duration", "token_issue", "trading_disabled", "use_company_ipr", "use_custom_ipr", "user_ipr_setting_id" };
          // Each entry is field_number << 3 | wire_type for the name at the same index. For
          // example, "active" is field 9 varint, giving 72; "email" is field 2 length-delimited,
          // giving 2<<3|2 = 18.
          _userInfoFieldTags = new uint[] { 72, 80, 42, 64, 208, 56, 152, 18, 184, 104, 26, 8, 192, 122, 114, 34, 136, 128, 48, 216, 144, 224, 88, 96, 200, 168, 176, 160 };
          // Reads Resources.Descriptor only for the side effect of touching it during type
          // initialization; the comparison result is discarded.
          object.ReferenceEquals(Resources.Descriptor, null);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed partial class Builder : pb::GeneratedBuilder<UserInfo, Builder> {
          /// <summary>
          /// When true, result may be shared with DefaultInstance, a prototype, or a message
          /// already returned by BuildPartial, so result must be copied before any write.
          /// </summary>
          private bool resultIsReadOnly;
          /// <summary>
          /// Holds the message under construction. Setters and the stream parser write its fields
          /// directly, but only after PrepareBuilder has made it private to this builder.
          /// </summary>
          private UserInfo result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          /// <summary>
          /// Starts on the shared default instance; no message is allocated until the first
          /// mutation.
          /// </summary>
          public Builder() {
            result = UserInfo.DefaultInstance;
            resultIsReadOnly = true;
          }
          /// <summary>
          /// Shares cloneFrom without copying; read-only mode keeps later edits from reaching it.
          /// </summary>
          internal Builder(UserInfo cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step. Every mutating path calls this first, so writes never land in a
          /// shared instance.
          /// </summary>
          private UserInfo PrepareBuilder() {
            if (resultIsReadOnly) {
              UserInfo original = result;
              result = new UserInfo();
              resultIsReadOnly = false;
              // Copies the has-flags and values of the shared message into the fresh one. The
              // nested PrepareBuilder call inside MergeFrom does nothing here because
              // resultIsReadOnly is already false, and merging DefaultInstance returns at once.
              MergeFrom(original);
            }
            return result;
          }
          
          /// <summary>
          /// Reads result directly, without triggering a copy.
          /// </summary>
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          /// <summary>
          /// Any base-class code that asks for the message under construction gets a private,
          /// writable copy.
          /// </summary>
          protected override UserInfo MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Drops all field values by pointing back at the shared default instance, not by
          /// clearing fields one by one.
          /// </summary>
          public override Builder Clear() {
            result = UserInfo.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders. A writable one must be copied via
          /// MergeFrom, so later edits to either builder stay apart.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::galrotor.solmedex.User.Types.UserInfo.Descriptor; }
          }
          
          public override UserInfo DefaultInstanceForType {
            get { return global::galrotor.solmedex.User.Types.UserInfo.DefaultInstance; }
          }
          
          /// <summary>
          /// Returns result and flips the builder to read-only. A later setter call therefore
          /// copies first and cannot change the message already handed out.
          /// </summary>
          public override UserInfo BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Only another UserInfo takes the field-by-field path below; any other message type is
          /// handed to the base implementation.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is UserInfo) {
              return MergeFrom((UserInfo) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(UserInfo other) {
            // A reference check, not a value check: merging the shared default instance is a
            // no-op. An equal but distinct empty message still goes through the loop, but sets
            // nothing.
            if (other == global::galrotor.solmedex.User.Types.UserInfo.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields set in other overwrite this builder, and the last merge wins. For
            // example, if other has only Email set, every other field here keeps its current
            // value.
            if (other.HasId) {
              Id = other.Id;
            }
            if (other.HasEmail) {
              Email = other.Email;
            }
            if (other.HasFirstName) {
              FirstName = other.FirstName;
            }
            if (other.HasLastName) {
              LastName = other.LastName;
            }
            if (other.HasAlias) {
              Alias = other.Alias;
            }
            if (other.HasRegistered) {
              Registered = other.Registered;
            }
            if (other.HasConfirmed) {
              Confirmed = other.Confirmed;
            }
            if (other.HasBlocked) {
              Blocked = other.Blocked;
            }
            if (other.HasActive) {
              Active = other.Active;
            }
            if (other.HasAdvancedOptionsEnabled) {
              AdvancedOptionsEnabled = other.AdvancedOptionsEnabled;
            }
            if (other.HasTokenDuration) {
              TokenDuration = other.TokenDuration;
            }
            if (other.HasTokenIssue) {
              TokenIssue = other.TokenIssue;
            }
            if (other.HasFailedLoginCount) {
              FailedLoginCount = other.FailedLoginCount;
            }
            if (other.HasLastGoodLoginDate) {
              LastGoodLoginDate = other.LastGoodLoginDate;
            }
            if (other.HasLastFailedLoginDate) {
              LastFailedLoginDate = other.LastFailedLoginDate;
            }
            if (other.HasPersonId) {
              PersonId = other.PersonId;
            }
            if (other.HasPersonDeleted) {
              PersonDeleted = other.PersonDeleted;
            }
            if (other.HasRev) {
              Rev = other.Rev;
            }
            if (other.HasDeleted) {
              Deleted = other.Deleted;
            }
            if (other.HasUserIprSettingId) {
              UserIprSettingId = other.UserIprSettingId;
            }
            if (other.HasUseCompanyIpr) {
              UseCompanyIpr = other.UseCompanyIpr;
            }
            if (other.HasUseCustomIpr) {
              UseCustomIpr = other.UseCustomIpr;
            }
            if (other.HasEnableAipr) {
              EnableAipr = other.EnableAipr;
            }
            if (other.HasIprApplyToMobile) {
              IprApplyToMobile = other.IprApplyToMobile;
            }
            if (other.HasTradingDisabled) {
              TradingDisabled = other.TradingDisabled;
            }
            if (other.HasCompanyId) {
              CompanyId = other.CompanyId;
            }
            if (other.HasRestrictedView) {
              RestrictedView = other.RestrictedView;
            }
            if (other.HasSubscriptionBillingMode) {
              SubscriptionBillingMode = other.SubscriptionBillingMode;
            }
            // Unknown fields from other are merged into this builder's set, not substituted for
            // it.
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            // Parsing without a registry uses the empty registry, so extensions are treated as
            // unknown fields.
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tags until the input ends or an end-group tag appears, storing known fields
          /// straight into result and keeping everything else in the unknown field set.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            // result must be writable before the switch below assigns its fields directly.
            PrepareBuilder();
            // Created lazily, seeded from the existing UnknownFields, so earlier unknown data is
            // kept and inputs with no unknown fields allocate no set.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            // ReadTag returns false at end of input, which ends the loop normally.
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name comes from input that identifies fields by name rather than
              // number.
              if(tag == 0 && field_name != null) {
                // Maps a name to its wire tag. For example, "email" is found at index 7, whose tag
                // is 18, and 18 then selects the Email case in the switch.
                int field_ordinal = global::System.Array.BinarySearch(_userInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _userInfoFieldTags[field_ordinal];
                else {
                  // A name missing from the table is kept as an unknown field, and the loop
                  // continues without reaching the switch.
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // Tag 0 with no name is not a valid field and aborts parsing with an exception.
                case 0:
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                default: {
                  // An end-group tag means this message was read as a group inside an outer
                  // message, so parsing stops here and leaves the rest of the input to the caller.
                  if (pb::WireFormat.IsEndGroupTag(tag)) {
                    if (unknownFields != null) {
                      this.UnknownFields = unknownFields.Build();
                    }
                    return this;
                  }
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // Tags with no matching case, such as fields this code does not declare, are
                  // preserved rather than dropped.
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  break;
                }
                case 8: {
                  // Tag 8 is field 1 with wire type 0 (varint). The Read call returns whether a
                  // value was read, which becomes the has-flag.
                  result.hasId = input.ReadUInt64(ref result.id_);
                  break;
                }
                case 18: {
                  // Tag 18 is field 2 with wire type 2 (length-delimited), the wire form of every
                  // string field here.
                  result.hasEmail = input.ReadString(ref result.email_);
                  break;
                }
                case 26: {
                  result.hasFirstName = input.ReadString(ref result.firstName_);
                  break;
                }
                case 34: {
                  result.hasLastName = input.ReadString(ref result.lastName_);
                  break;
                }
                case 42: {
                  result.hasAlias = input.ReadString(ref result.alias_);
                  break;
                }
                case 48: {
                  result.hasRegistered = input.ReadBool(ref result.registered_);
                  break;
                }
                case 56: {
                  result.hasConfirmed = input.ReadBool(ref result.confirmed_);
                  break;
                }
                case 64: {
                  result.hasBlocked = input.ReadBool(ref result.blocked_);
                  break;
                }
                case 72: {
                  result.hasActive = input.ReadBool(ref result.active_);
                  break;
                }
                case 80: {
                  result.hasAdvancedOptionsEnabled = input.ReadBool(ref result.advancedOptionsEnabled_);
                  break;
                }
                case 88: {
                  result.hasTokenDuration = input.ReadUInt32(ref result.tokenDuration_);
                  break;
                }
                case 96: {
                  result.hasTokenIssue = input.ReadUInt32(ref result.tokenIssue_);
                  break;
                }
                case 104: {
                  result.hasFailedLoginCount = input.ReadUInt32(ref result.failedLoginCount_);
                  break;
                }
                case 114: {
                  result.hasLastGoodLoginDate = input.ReadString(ref result.lastGoodLoginDate_);
                  break;
                }
                case 122: {
                  result.hasLastFailedLoginDate = input.ReadString(ref result.lastFailedLoginDate_);
                  break;
                }
                case 128: {
                  // Tag 128 is field 16 varint, the first field whose tag needs two bytes on the
                  // wire.
                  result.hasPersonId = input.ReadUInt64(ref result.personId_);
                  break;
                }
                case 136: {
                  result.hasPersonDeleted = input.ReadBool(ref result.personDeleted_);
                  break;
                }
                case 144: {
                  result.hasRev = input.ReadUInt32(ref result.rev_);
                  break;
                }
                case 152: {
                  result.hasDeleted = input.ReadBool(ref result.deleted_);
                  break;
                }
                case 160: {
                  result.hasUserIprSettingId = input.ReadUInt64(ref result.userIprSettingId_);
                  break;
                }
                case 168: {
                  result.hasUseCompanyIpr = input.ReadBool(ref result.useCompanyIpr_);
                  break;
                }
                case 176: {
                  result.hasUseCustomIpr = input.ReadBool(ref result.useCustomIpr_);
                  break;
                }
                case 184: {
                  result.hasEnableAipr = input.ReadBool(ref result.enableAipr_);
                  break;
                }
                case 192: {
                  result.hasIprApplyToMobile = input.ReadBool(ref result.iprApplyToMobile_);
                  break;
                }
                case 200: {
                  result.hasTradingDisabled = input.ReadBool(ref result.tradingDisabled_);
                  break;
                }
                case 208: {
                  result.hasCompanyId = input.ReadUInt64(ref result.companyId_);
                  break;
                }
                case 216: {
                  result.hasRestrictedView = input.ReadBool(ref result.restrictedView_);
                  break;
                }
                case 224: {
                  object unknown;
                  // ReadEnum returns false when the number read does not match a known
                  // SubscriptionBillingMode value, and then reports that raw number through
                  // unknown.
                  if(input.ReadEnum(ref result.subscriptionBillingMode_, out unknown)) {
                    result.hasSubscriptionBillingMode = true;
                  } else if(unknown is int) {
                    if (unknownFields == null) {
                      unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                    }
                    // An unrecognized enum number is kept under field 28 as a varint, so WriteTo
                    // emits it again instead of losing it.
                    unknownFields.MergeVarintField(28, (ulong)(int)unknown);
                  }
                  break;
                }
              }
            }
            
            // Commits the unknown fields only if any were seen; otherwise the existing set stays
            // untouched.
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          #region UserInfo
          /// <summary>
          /// Has-properties and value getters read result directly and never trigger a copy.
          /// </summary>
          public bool HasId {
            get { return result.hasId; }
          }
          /// <summary>
          /// CLSCompliant(false) is required because ulong is not a CLS-compliant type.
          /// </summary>
          [global::System.CLSCompliant(false)]
          public ulong Id {
            get { return result.Id; }
            set { SetId(value); }
          }
          [global::System.CLSCompliant(false)]
          public Builder SetId(ulong value) {
            PrepareBuilder();
            result.hasId = true;
            result.id_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both the flag and the stored value, so a cleared field is neither
          /// serialized nor counted in the size.
          /// </summary>
          public Builder ClearId() {
            PrepareBuilder();
            result.hasId = false;
            result.id_ = 0UL;
            return this;
          }
          
          public bool HasEmail {
            get { return result.hasEmail; }
          }
          public string Email {
            get { return result.Email; }
            set { SetEmail(value); }
          }
          public Builder SetEmail(string value) {
            // The null check runs before PrepareBuilder, so a rejected null leaves the builder,
            // and any shared message, untouched.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasEmail = true;
            result.email_ = value;
            return this;
          }
          public Builder ClearEmail() {
            PrepareBuilder();
            result.hasEmail = false;
            // A cleared string field holds "" rather than null.
            result.email_ = "";
            return this;
          }
          
          public bool HasFirstName {
            get { return result.hasFirstName; }
          }
          public string FirstName {
            get { return result.FirstName; }
            set { SetFirstName(value); }
          }
          /// <summary>
          /// Follows the same pattern as SetEmail: it rejects null, copies if needed, then sets the
          /// flag and value.
          /// </summary>
          public Builder SetFirstName(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasFirstName = true;
            result.firstName_ = value;
            return this;
          }
          public Builder ClearFirstName() {
            PrepareBuilder();
            result.hasFirstName = false;
            result.firstName_ = "";
            return this;
          }
          
          public bool HasLastName {
            get { return result.hasLastName; }
          }
          public string LastName {
            get { return result.LastName; }
            set { SetLastName(value); }
          }
          public Builder SetLastName(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasLastName = true;
            result.lastName_ = value;
            return this;
          }
          public Builder ClearLastName() {
            PrepareBuilder();
            result.hasLastName = false;
            result.lastName_ = "";
            return this;
          }
          
          public bool HasAlias {
            get { return result.hasAlias; }
          }
          public string Alias {
            get { return result.Alias; }
            set { SetAlias(value); }
          }
          public Builder SetAlias(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasAlias = true;
            result.alias_ = value;
            return this;
          }
          public Builder ClearAlias() {
            PrepareBuilder();
            result.hasAlias = false;
            result.alias_ = "";
            return this;
          }
          
          public bool HasRegistered {
            get { return result.hasRegistered; }
          }
          public bool Registered {
            get { return result.Registered; }
            set { SetRegistered(value); }
          }
          /// <summary>
          /// Bool setters need no null check; setting false still marks the field present.
          /// </summary>
          public Builder SetRegistered(bool value) {
            PrepareBuilder();
            result.hasRegistered = true;
            result.registered_ = value;
            return this;
          }
          /// <summary>
          /// Resets the flag to absent and the stored value to false.
          /// </summary>
          public Builder ClearRegistered() {
            PrepareBuilder();
            result.hasRegistered = false;
            result.registered_ = false;
            return this;
          }
          
          public bool HasConfirmed {
            get { return result.hasConfirmed; }
          }
          public bool Confirmed {
            get { return result.Confirmed; }
            set { SetConfirmed(value); }
          }
          public Builder SetConfirmed(bool value) {
            PrepareBuilder();
            result.hasConfirmed = true;
            result.confirmed_ = value;
            return this;
          }
          public Builder ClearConfirmed() {
            PrepareBuilder();
            result.hasConfirmed = false;
            result.confirmed_ = false;
            return this;
          }
          
          public bool HasBlocked {
            get { return result.hasBlocked; }
          }
          public bool Blocked {
            get { return result.Blocked; }
            set { SetBlocked(value); }
          }
          public Builder SetBlocked(bool value) {
            PrepareBuilder();
            result.hasBlocked = true;
            result.blocked_ = value;
            return this;
          }
          public Builder ClearBlocked() {
            PrepareBuilder();
            result.hasBlocked = false;
            result.blocked_ = false;
            return this;
          }
          
          public bool HasActive {
            get { return result.hasActive; }
          }
          public bool Active {
            get { return result.Active; }
            set { SetActive(value); }
          }
          public Builder SetActive(bool value) {
            PrepareBuilder();
            result.hasActive = true;
            result.active_ = value;
            return this;
          }
          public Builder ClearActive() {
            PrepareBuilder();
            result.hasActive = false;
            result.active_ = false;
            return this;
          }
          
          public bool HasAdvancedOptionsEnabled {
            get { return result.hasAdvancedOptionsEnabled; }
          }
          /// <summary>
          /// Reads through result like the other getters; assignment goes through
          /// SetAdvancedOptionsEnabled, which marks the field present.
          /// </summary>
          public bool AdvancedOptionsEnabled {
            get { return result.AdvancedOptionsEnabled; }
            set { SetAdvancedOptionsEnabled(value); }
          }
          #endregion
        }
      }
    }
  }
  #endregion
  
}
