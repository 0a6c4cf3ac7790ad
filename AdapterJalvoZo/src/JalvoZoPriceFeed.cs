/*
 * Serves instrument definitions to clients over a ZeroMQ REP socket and turns order-book snapshots
 * into incremental depth messages. Run blocks in a receive loop. Each request names a generic
 * symbol and an expiry date. It is matched first against active subscriptions, then against the
 * constructor's symbol list, then against the InstrumentManager, and is answered with a
 * pipe-separated field list. A newly matched contract starts an InstrumentDataHandler task, may
 * trigger a platform request through the JalvoZoConnection, and may be recorded as a Subscription.
 * The nested Worker drains the static RawQueue of quote snapshots, compares current with previous
 * book levels and enqueues delete and update messages on the connection's QueueHandler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Contexts;
using System.Text;
using System.Threading.Tasks;

using DorvoLor.Core;
using DorvoLor.Core.Interfaces;
using DorvoLor.Core.Logging;

using StructureMap;

using ZeroMQ;

namespace AdapterJalvoZo
{
	internal class JalvoZoPriceFeed : IDisposable, IPriceFeed
	{
		/// <summary>
		/// Read from JalvoZoConnection on each use rather than cached, so Worker reaches it without
		/// an instance.
		/// </summary>
		private static MessageQueueHandler QueueHandler => JalvoZoConnection.QueueHandler;
		/// <summary>
		/// Static and assigned in Initialize, so the nested Worker logs through whichever instance
		/// last set it.
		/// </summary>
		private static ILogger _logger;
		/// <summary>
		/// Shared by all instances; Worker blocks on Take until a snapshot arrives.
		/// </summary>
		private static readonly BlockingCollection<QuoteContainer> RawQueue = new BlockingCollection<QuoteContainer>();
		private readonly ZSocket _socketInstrRequests;
		/// <summary>
		/// Holds contracts whose platform request was sent or not needed; Clients counts the
		/// requests answered from each entry.
		/// </summary>
		private readonly IList<Subscription> _subscriptions = new List<Subscription>();
		private IEnumerable<IContract> _symbols;
		private JalvoZoConnection _connection;
		/// <summary>
		/// Incremented for each new Subscription, starting at 0, whether or not that subscription
		/// is recorded.
		/// </summary>
		private int _requestId;
		private ZSocket _socketIn;

		/// <summary>
		/// Initializes a new instance of the <see cref="JalvoZoPriceFeed"/> class.
		/// </summary>
		public JalvoZoPriceFeed(IEnumerable<IContract> symbols)
		{
			// Run's loop executes on the calling thread, so the constructor does not return until
			// that loop ends through an exception.
			Initialize(symbols);
		}

		/// <summary>
		/// Initializes the specified symbols.
		/// </summary>
		/// <param name="symbols">The symbols.</param>
		private void Initialize(IEnumerable<IContract> symbols)
		{
			try
			{
				_logger = ObjectFactory.GetInstance<ILogger>();
				_symbols = symbols;
				// Run catches its own exceptions, so this handler sees only failures from the
				// lines before it.
				Run();
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Starts listening for client socket requests and messages from 
		/// the underlying MarketData Provider.
		/// </summary>
		private void Run()
		{
			try
			{
				var settings = ObjectFactory.GetInstance<SettingsBag>();
				// The cast leaves _connection null if the registered IConnection is another type;
				// StartInstrumentDataHandler checks for that.
				_connection = ObjectFactory.GetInstance<IConnection>() as JalvoZoConnection;
				var context = ObjectFactory.GetInstance<ZContext>();
				_socketIn = new ZSocket(context, ZSocketType.REP);
				// Connect, not Bind: the socket attaches to an endpoint read from settings under
				// IRequestOut.
				_socketIn.Connect(settings.GetString(SettingsKeys.IRequestOut));

				// A REP socket must answer every request before it can receive the next one, so a
				// request whose instrument is found nowhere gets an empty reply.
				while (true)
				{
					using (var messageIn = _socketIn.ReceiveFrame())
					{
						// The request text is parsed into key/value pairs, and genericSymbol with
						// expiryDate selects the contract.
						var content = messageIn.ReadString().ToMessageDictionary();

						var symbol = content[@"genericSymbol"];
						var expiryDate = content[@"expiryDate"];

						// All three lookups compare the symbol ignoring case.
						var item = _subscriptions.FirstOrDefault(s => string.Equals(s.Contract.GenericSymbol, symbol, StringComparison.OrdinalIgnoreCase)
						                                              && s.Contract.ExpiryDate == expiryDate);
						// An existing subscription is reused without a new platform request; only
						// its client count grows.
						if (item != null)
						{
							item.Clients++;
							SendInstrument(item, _socketIn);
						}
						else
						{
							// Constructor symbols are searched before the InstrumentManager, so a
							// contract found in both uses the constructor's copy.
							var requestedInstrument = _symbols?.FirstOrDefault(s =>
								string.Equals(s.GenericSymbol, symbol, StringComparison.OrdinalIgnoreCase)
								&& s.ExpiryDate == content[@"expiryDate"]);
							if (requestedInstrument != null)
							{

								// StartInstrumentDataHandler sends the reply itself, which keeps
								// the REP socket in step.
								StartInstrumentDataHandler(requestedInstrument);
							}
							else
							{
								requestedInstrument = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments().FirstOrDefault(s =>
									string.Equals(s.GenericSymbol, symbol, StringComparison.OrdinalIgnoreCase)
									&& s.ExpiryDate == content[@"expiryDate"]);

								if (requestedInstrument != null)
								{
									StartInstrumentDataHandler(requestedInstrument);
								}
								else
								{
									_logger.AddLog(LogEntryType.Warning,
										string.Format(@"Try using Symbol Utility to register new instrument: {0} {1}", symbol, expiryDate));
									_socketIn.Send(new ZFrame(string.Empty, Encoding.UTF8));
								}
							}
						}
					}
				}
			}
			catch (ZException zex)
			{
				// ETERM means the context is being terminated; any other error is logged. Either
				// way the socket is closed, and a short linger keeps Close from blocking on unsent
				// frames.
				if (zex.ErrName != "ETERM")
				{
					_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), zex);
				}
				_socketIn.Linger = new TimeSpan(0, 0, 0, 0, 5);
				_socketIn.Close();
			}
			catch (Exception ex)
			{
				// Any other exception is logged and ends Run.
				_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Starts data handling for a contract not yet subscribed and answers the pending REP
		/// request through SendInstrument in the normal path.
		/// </summary>
		private void StartInstrumentDataHandler(IContract instrument)
		{
			try
			{
				// Start the instrument data handler in a separate thread
				var t = Task.Factory.StartNew(() => new InstrumentDataHandler(instrument));

				// Send subscription request and add to subscriptions
				Subscription item;
				var expiryCode = instrument.ExpiryCode;
				// Contracts with Source "XT" need no request to the platform and count as sent.
				var sent = instrument.Source == "XT";
				if (instrument.Source != "XT")
				{
					if (_connection != null)
					{
						_connection.SendRequestToJalvoZo(
							instrument.Symbol,
							expiryCode,
							instrument.Class,
							instrument.Exchange
						);
						sent = true;
					}
					else
					{
						_logger.AddLog(LogEntryType.Error, string.Format(@"TT API Price Feed Connection Error"));
					}
				}

				// The subscription is recorded only when the platform request was sent (or needs
				// none), so a later request for this contract tries again.
				item = new Subscription
				{
					Clients = 1,
					RequestId = _requestId++,
					Contract = instrument
				};
				if (sent)
				{
					_subscriptions.Add(item);
				}

				// The reply goes out even when the subscription was not recorded, so the client
				// still gets the contract fields.
				SendInstrument(item, _socketIn);
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Builds the reply as numbered fields. For Local "A" and ExpiryCode "M" the reply begins
		/// "2=A|1=A|26=M|". Increment and Multiplier use the invariant culture, so their decimal
		/// point is "." in any locale.
		/// </summary>
		private void SendInstrument(Subscription item, ZSocket socketIn)
		{
			try
			{
				var str = string.Empty;
				str = AddValuePair(str, item.Contract.Local, "2");
				str = AddValuePair(str, item.Contract.Local, "1");
				str = AddValuePair(str, item.Contract.ExpiryCode, "26");
				str = AddValuePair(str, item.Contract.ExpiryDate, "27");
				str = AddValuePair(str, item.Contract.Increment.ToString(CultureInfo.InvariantCulture), "22");
				str = AddValuePair(str, item.Contract.Multiplier.ToString(CultureInfo.InvariantCulture), "23");
				str = AddValuePair(str, item.Contract.PriceCorrection.ToString(), "24");
				str = AddValuePair(str, item.Contract.Digits.ToString(), "25");
				str = AddValuePair(str, item.Contract.GenericSymbol, "44");
				str = AddValuePair(str, item.Contract.RthOpen, "77");
				str = AddValuePair(str, item.Contract.RthClose, "78");

				// Each pair ends in a space. Trimming drops the last one, and every remaining
				// space, including any inside a value, becomes "|".
				str = str.Trim().Replace(" ", "|");
				
				socketIn.Send(new ZFrame(string.Format("{0}", str), Encoding.UTF8));
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Appends "target=value " to msg; target is the field number.
		/// </summary>
		private string AddValuePair(string msg, string value, string target)
		{
			msg += string.Format("{2}={1}{0}", " ", value, target);

			return msg;
		}

		#region Nested type: QuoteContainer

		/// <summary>
		/// A book snapshot whose dictionaries map price to volume, holding both current and
		/// previous state so Worker can compare them.
		/// </summary>
		private class QuoteContainer
		{
			public IDictionary<double, int> CurrentAsks;
			public IDictionary<double, int> CurrentBids;
			public DateTime ExpirationDate;
			public int InstrumentID;
			public string MessageKey;
			public IDictionary<double, int> PrevAsks;

			public IDictionary<double, int> PrevBids;
			public string Symbol;
			public string Time;
		}

		/// <summary>
		/// Consumes RawQueue from its constructor in an endless loop; an exception ends the loop
		/// after logging.
		/// </summary>
		private class Worker
		{
			/// <summary>
			/// Prices closer than this count as equal, so floating-point rounding does not produce
			/// delete-and-insert pairs.
			/// </summary>
			private const double EPSILON = 1.0e-07;

			public Worker()
			{
				try
				{
					while (true)
					{
						var quote = RawQueue.Take();

						// Only the first five levels are compared. A missing current or previous
						// level defaults to price 0 and volume 0, so a level that is gone sends a
						// delete of its old price. Level 0 is tagged position "0" and every deeper
						// level "1".
						for (var i = 0; i < 5; i++)
						{
							var pos = i == 0 ? "0" : "1";

							// Bids go out with side "0", asks with side "1"; level i is the i-th
							// entry in each dictionary's enumeration order.
							ProcessItem(
								quote.CurrentBids.ElementAtOrDefault(i),
								quote.PrevBids.ElementAtOrDefault(i),
								quote.Symbol, quote.MessageKey, "0", pos, quote.Time
							);
							ProcessItem(
								quote.CurrentAsks.ElementAtOrDefault(i),
								quote.PrevAsks.ElementAtOrDefault(i),
								quote.Symbol, quote.MessageKey, "1", pos, quote.Time
							);
						}
					}
				}
				catch (Exception ex)
				{
					_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
				}
			}

			/// <summary>
			/// Compares one level. If the price moved, it deletes the old price with action "2" and
			/// inserts the new one with action "0". If only the volume changed, it sends an update
			/// with action "1". Prev 100.25/5 and current 100.5/3 give a delete of 100.25, then an
			/// insert of 100.5 with volume 3. Prev 100.5/5 and current 100.5/3 give one update with
			/// volume 3. Equal levels send nothing.
			/// </summary>
			private void ProcessItem(KeyValuePair<double, int> current, KeyValuePair<double, int> prev,
				string symbol, string messageKey, string side, string pos, string time)
			{
				try
				{
					if (Math.Abs(prev.Key - current.Key) > EPSILON)
					{
						var msgString = CreateDeleteMessage(
							messageKey,
							symbol, side, prev.Key.ToString(CultureInfo.InvariantCulture), pos
						);
						// Convert.ToChar on a one-character string yields that character, so side
						// and action become chars.
						var item = new MessageItem(Convert.ToChar(side), messageKey,
							Convert.ToChar("2"), msgString, prev.Key);
						QueueHandler.Enqueue(item);

						msgString = CreateUpdateMessage(messageKey, symbol, side,
							current.Key.ToString(CultureInfo.InvariantCulture), time, pos, current.Value.ToString(), "0");
						item = new MessageItem(Convert.ToChar(side), messageKey,
							Convert.ToChar("0"), msgString, current.Key);
						QueueHandler.Enqueue(item);
					}
					else if (prev.Value != current.Value)
					{
						var msgString = CreateUpdateMessage(messageKey, symbol, side,
							current.Key.ToString(CultureInfo.InvariantCulture), time, pos, current.Value.ToString(), "1");
						var item = new MessageItem(Convert.ToChar(side), messageKey,
							Convert.ToChar("1"), msgString, current.Key);
						QueueHandler.Enqueue(item);
					}
				}
				catch (Exception ex)
				{
					_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
				}
			}

			/// <summary>
			/// Delete messages carry action "2" in field 10, volume "0" in field 7 and an empty
			/// field 5.
			/// </summary>
			private string CreateDeleteMessage(
				string messageKey, string symbol, string type, string price, string position)
			{
				try
				{
					var str = string.Empty;
					str = AddValuePair(str, messageKey, "2");
					str = AddValuePair(str, symbol, "1");
					str = AddValuePair(str, type, "4");
					str = AddValuePair(str, price, "6");
					str = AddValuePair(str, "2", "10");
					str = AddValuePair(str, position, "3");
					str = AddValuePair(str, "0", "7");
					str = AddValuePair(str, "", "5");

					str = str.Trim().Replace(" ", "|");

					return str;
				}
				catch (Exception ex)
				{
					_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
				}
				// Null is returned only when building the string threw.
				return null;
			}

			/// <summary>
			/// Field 5 carries the quote time and field 10 the action passed in as update.
			/// </summary>
			private string CreateUpdateMessage(
				string messageKey, string symbol, string type, string price, string serverTimestamp, string position,
				string volume, string update)
			{
				try
				{
					var str = string.Empty;
					str = AddValuePair(str, messageKey, "2");
					str = AddValuePair(str, symbol, "1");
					str = AddValuePair(str, type, "4");
					str = AddValuePair(str, price, "6");
					str = AddValuePair(str, serverTimestamp, "5");
					str = AddValuePair(str, position, "3");
					str = AddValuePair(str, volume, "7");
					str = AddValuePair(str, update, "10");

					str = str.Trim().Replace(" ", "|");

					return str;
				}
				catch (Exception ex)
				{
					_logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
				}
				return null;
			}

			/// <summary>
			/// The outer AddValuePair is an instance method, so the nested Worker keeps its own
			/// copy with the same format.
			/// </summary>
			private string AddValuePair(string msg, string value, string target)
			{
				msg += string.Format("{2}={1}{0}", " ", value, target);

				return msg;
			}
		}

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			
		}

		#endregion
	}
}
