using System;

namespace braredex
{
  /// <summary>
  /// Provides arguments when a quote is received by the API or the exchange.  Usually used with
  /// events raised by the <see cref="QuoteSubscription{E}.QuoteResponse"/>.
  /// </summary>
  /// <seealso cref="QuoteSubscription{E}.QuoteResponse"/>
  public class QuoteResponseEventArgs : EventArgs
  {
    private readonly string message_;
    private readonly Quote quote_;

    /// <summary>
    /// The parameter named order is stored as the quote.
    /// </summary>
    internal QuoteResponseEventArgs(Quote order, string message)
    {
      message_ = message;
      quote_ = order;
    }

    /// <summary>
    /// Human readable message explaining the current status of the quote.
    /// </summary>
    public string Message => message_;

    /// <summary>
    /// Strongly typed quote for this event.
    /// </summary>
    public Quote Quote => quote_;

    public override string ToString()
    {
      // The text always says Added, whatever status Message describes.
      return $"Quote {Quote} Added. {Message}";
    }
  }
}
