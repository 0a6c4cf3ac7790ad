/*
 * Exposes read-only protocol buffer field accessors for the execution report message. Each
 * optional field pairs a Has flag with a getter for its stored value, which is returned even when
 * the flag is false. The nested TrayportParameters getter never returns null. IsInitialized walks
 * the present nested messages and then the extensions to decide whether the message is complete.
 */
using pb = global::Google.ProtocolBuffers;

namespace galrotor.order {
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    public bool HasTotalNumSecurities {
      get { return hasTotalNumSecurities; }
    }
    /// <summary>
    /// ulong is not CLS-compliant, so this attribute keeps the unsigned field from breaking CLS
    /// checks on the class.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong TotalNumSecurities {
      get { return totalNumSecurities_; }
    }

    public bool HasTtSmpId {
      get { return hasTtSmpId; }
    }
    public string TtSmpId {
      get { return ttSmpId_; }
    }

    public bool HasNvdr {
      get { return hasNvdr; }
    }
    public bool Nvdr {
      get { return nvdr_; }
    }

    public bool HasTtf {
      get { return hasTtf; }
    }
    public bool Ttf {
      get { return ttf_; }
    }

    public bool HasUserType {
      get { return hasUserType; }
    }
    public galrotor.order.enums.UserType UserType {
      get { return userType_; }
    }

    public bool HasTtSmpInstruction {
      get { return hasTtSmpInstruction; }
    }
    public galrotor.solmedex.Account.Types.AotcBehavior TtSmpInstruction {
      get { return ttSmpInstruction_; }
    }

    public bool HasIntentToCross {
      get { return hasIntentToCross; }
    }
    public bool IntentToCross {
      get { return intentToCross_; }
    }

    public bool HasTrayportParameters {
      get { return hasTrayportParameters; }
    }
    public global::galrotor.order.TrayportParameters TrayportParameters {
      // When the field is unset and null, callers get the shared empty default message instead of
      // null.
      get { return trayportParameters_ ?? global::galrotor.order.TrayportParameters.DefaultInstance; }
    }

    public bool HasExchStopPx {
      get { return hasExchStopPx; }
    }
    public double ExchStopPx {
      get { return exchStopPx_; }
    }

    public bool HasUsesSynthServers {
      get { return hasUsesSynthServers; }
    }
    public bool UsesSynthServers {
      get { return usesSynthServers_; }
    }

    public override bool IsInitialized {
      get {
        // Each nested message is validated only if its Has flag is set, so absent messages never
        // fail the check; the first incomplete one returns false.
        if (HasUserParameters) {
          if (!UserParameters.IsInitialized) return false;
        }
        if (HasScoreParameters) {
          if (!ScoreParameters.IsInitialized) return false;
        }
        if (HasTrayportParameters) {
          if (!TrayportParameters.IsInitialized) return false;
        }
        // Extension fields are checked last, after all three nested messages have passed.
        if (!ExtensionsAreInitialized) return false;
        return true;
      }
    }
  }

}
