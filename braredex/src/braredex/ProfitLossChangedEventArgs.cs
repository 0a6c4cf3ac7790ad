using System;

namespace braredex
{
  /// <summary>
  /// Event data for a change to the pnl within a portfolio.
  /// <para>These events are delivered on a thread owned by the API.</para>
  /// </summary>
  /// <see cref="AccountPnlManager.pnlChanged"/>
  public class ProfitLossChangedEventArgs : EventArgs
  {
    private readonly AccountKey accountKey_;
    private readonly InstrumentKey instrumentKey_;

    /// <summary>
    /// When no type is given, a plain Update is assumed.
    /// </summary>
    public ProfitLossChangedEventArgs(AccountKey accountKey, InstrumentKey instrumentKey,
      PositionModificationType type = PositionModificationType.Update)
    {
      accountKey_ = accountKey;
      instrumentKey_ = instrumentKey;
      modificationType_ = type;
    }

    public AccountKey AccountKey => this.accountKey_;

    public InstrumentKey InstrumentKey => this.instrumentKey_;

    private PositionModificationType modificationType_;

    public PositionModificationType PositionModificationType
    {
      get => this.modificationType_;
      // The type can be changed after construction, so the same event object may report a
      // different modification type later.
      internal set => this.modificationType_ = value;
    }

    /// <summary>
    /// Null keys print as empty strings inside the interpolation rather than throwing.
    /// </summary>
    public override string ToString() => $"{accountKey_} {instrumentKey_} [{modificationType_}]";
  }
}
