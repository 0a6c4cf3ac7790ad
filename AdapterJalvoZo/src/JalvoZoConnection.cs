/*
 * Connects to an external market-data API, looks up instruments, subscribes to their inside-market
 * and time-and-sales feeds, and turns each update into a space-separated "tag=value" message
 * queued for the rest of the program. The API constructor keeps the instance and
 * JalvoZoStartConnection starts it. A ready status marks the connection up, starts the price feed
 * and the shared queue handler, and raises InstrumentsEventHandler. Lookup requests run on the
 * static dispatcher, and each found instrument gets two subscriptions whose callbacks feed the
 * message builders. The dispatcher must be set by JalvoZoStartConnection before any request, and
 * QueueHandler must exist before updates can be enqueued.
 */
using MidiSynth;
using DorvoLor.Core;
using DorvoLor.Core.Interfaces;
using DorvoLor.Core.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using StructureMap;
using braredex;

namespace AdapterJalvoZo
{
	public class JalvoZoConnection : IConnection
	{
		#region Private Members

		private readonly ILogger _logger;
		private JALVOZO _mApiInstance;
		/// <summary>
		/// Holds only the latest lookup made by FindInstrument, the one that Shutdown detaches and
		/// disposes.
		/// </summary>
		private InstrumentLookupSubscription _mReq;
		/// <summary>
		/// Makes Shutdown run its cleanup once; later calls do nothing.
		/// </summary>
		private bool _mDisposed;
		private const double EPSILON = 0.00000001;
		private static Dispatcher _jalvoZoDispatcher;
		/// <summary>
		/// Contracts matched against incoming updates. The message builders replace this list from
		/// InstrumentManager when a lookup misses.
		/// </summary>
		private IEnumerable<IContract> _symbols;
		private double _lastPrice;
		private int _lastQuantity;
		private int _lastTradeDirection;
		/// <summary>
		/// Each found instrument overwrites this field and the time-and-sales field, so Shutdown
		/// disposes the pair for the most recent instrument.
		/// </summary>
		private PriceSubscription _ttInsideMarketSubscription;
		private TimeAndSalesSubscription _ttTimeSalesSubscription;
		private Task _priceFeed;
		#endregion

		/// <summary>
		/// Static and shared by all instances. SendMessage enqueues here, so it must be created by
		/// StartPriceFeeds before the first update.
		/// </summary>
		public static MessageQueueHandler QueueHandler;

		/// <summary>
		/// Keeps the symbols but sets no API instance, so JalvoZoStartConnection needs the other
		/// constructor.
		/// </summary>
		public JalvoZoConnection(IEnumerable<IContract> symbols)
		{
			_symbols = symbols;
			_logger = ObjectFactory.GetInstance<ILogger>();
		}

		/// <summary>
		/// Only this constructor sets the API instance that JalvoZoStartConnection starts.
		/// </summary>
		public JalvoZoConnection(JALVOZO api)
		{
			_logger = ObjectFactory.GetInstance<ILogger>();

			_mApiInstance = api;
			_mApiInstance.UnhandledManagedException += JALVOZO_UnhandledManagedException;
			// Registers this object as the container's IConnection singleton, so a later
			// GetInstance<IConnection> returns it; another instance built this way replaces the
			// registration.
			ObjectFactory.Configure(x => x.For<IConnection>().Singleton().Use(this));
		}

		#region Events
		public event EventHandler InstrumentsEventHandler;
		#endregion

		#region Event triggers
		/// <summary>
		/// Raised with null sender and args once the API reports ready.
		/// </summary>
		private void RaiseInstrumentsEvent(object sender, EventArgs eventArgs)
		{
			if (InstrumentsEventHandler != null)
			{
				InstrumentsEventHandler?.Invoke(sender, eventArgs);
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Logs API exceptions that reach this handler, and catches and logs any failure inside the
		/// handler itself.
		/// </summary>
		private void JALVOZO_UnhandledManagedException(object sender, UnhandledManagedExceptionEventArgs e)
		{
			try
			{
				if (_jalvoZoDispatcher.CheckAccess())
				{
					_logger.AddLog(LogEntryType.Debug, "TT API - Unhandled managed exception. Info: " + e.Exception);
				}
				else
				{
					_logger.AddLog(LogEntryType.Debug, "TT API - Unhandled managed exception. Info: " + e.Exception);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		#endregion

		public void JalvoZoStartConnection(IEnumerable<IContract> symbols)
		{
			try
			{
				_symbols = symbols;
				// The dispatcher is static and shared by all instances: the UI thread's, which the
				// program attached. It must be set here before SendRequestToJalvoZo,
				// DragDropFindInstrumentJalvoZo or a lookup callback can call InvokeRequired on it.
				_jalvoZoDispatcher = Dispatcher.Current;
				// The handler is attached before Start so that a status reported during startup
				// still reaches it.
				_mApiInstance.JALVOZOStatusUpdate += JalvoZoInstanceAuthenticationStatusUpdate;
				_mApiInstance.Start();
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Runs on every status report from the API, not only the first. A ready report starts the
		/// feeds and raises InstrumentsEventHandler; any other report clears IsConnected and logs
		/// the status message.
		/// </summary>
		public void JalvoZoInstanceAuthenticationStatusUpdate(object sender, JALVOZOStatusUpdateEventArgs e)
		{
			try
			{
				// Written for every status report, ready or not.
				_logger.AddLog(LogEntryType.Note, "TT API authentication complete.");
				if (e.IsReady)
				{
					IsConnected = true;
					ObjectFactory.GetInstance<MidiSynthPlayer>().PlayAlert("welcome");
					_logger.AddLog(LogEntryType.Log, "Successfully connected to TT.");
					// The feeds start before InstrumentsEventHandler is raised, so QueueHandler
					// exists before any subscription made by its listeners can deliver updates.
					StartPriceFeeds();

					RaiseInstrumentsEvent(null, null);
				}
				else
				{
					IsConnected = false;
					ObjectFactory.GetInstance<MidiSynthPlayer>().PlayAlert("check connection");
					_logger.AddLog(LogEntryType.Debug, string.Format("TT Login failed: {0}", e.StatusMessage));
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		public void StartPriceFeeds()
		{
			try
			{
				// The price feed and QueueHandler are each started only once, however many times
				// the connection reports ready.
				if (_priceFeed == null)
				{
					// The lambda reads _symbols when the task runs, so it sees the list as it is
					// then, including a refresh made by the message builders.
					_priceFeed = Task.Factory.StartNew(() => new JalvoZoPriceFeed(_symbols));
				}

				//If Message Queue Handler is not running, start it up
				if (QueueHandler == null)
				{
					QueueHandler = new MessageQueueHandler();
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Shared callback for every lookup from FindInstrument and FindInstruments. A found
		/// instrument is subscribed on the dispatcher thread.
		/// </summary>
		private void TtInstrumenReqUpdate(object sender, InstrumentLookupEventArgs e)
		{
			try
			{
				_logger.AddLog(LogEntryType.Note, "TT API instrument requested update.");
				// A lookup succeeds only with a resolved instrument and a Found event. IsFinal
				// without success means no more data will arrive for that key.
				if ((e.InstrumentLookup.Instrument != null) && (e.Event == ProductDataEvent.Found))
				{
					_logger.AddLog(LogEntryType.Note, $"TT API Found instrument from symbol table: {e.InstrumentLookup.ProductName}");
					// Subscriptions are created with Dispatcher.Current, so the creation is sent
					// to the stored dispatcher when this callback runs on another thread.
					if (_jalvoZoDispatcher.InvokeRequired())
					{
						_jalvoZoDispatcher.DispatchAction(() => StartJalvoZoMarketDataSubscription(e));
					}
					else
					{
						StartJalvoZoMarketDataSubscription(e);
					}
				}
				else if (e.IsFinal)
				{
					_logger.AddLog(LogEntryType.Debug, $"Cannot find instrument: {e.Message}");
				}
				else
				{
					_logger.AddLog(LogEntryType.Debug, string.Format(e.Message ?? "", e.Message));
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Handlers are attached before Start so that the first update is not missed. Both
		/// subscriptions are bound to the dispatcher current when this runs.
		/// </summary>
		private void StartJalvoZoMarketDataSubscription(InstrumentLookupEventArgs e)
		{
			try
			{
				_ttInsideMarketSubscription = new PriceSubscription(e.InstrumentLookup.Instrument, Dispatcher.Current)
				{
					Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue)
				};
				_ttInsideMarketSubscription.FieldsUpdated += TtPriceDataFieldUpdate;

				_ttTimeSalesSubscription = new TimeAndSalesSubscription(e.InstrumentLookup.Instrument, Dispatcher.Current);
				_ttTimeSalesSubscription.Update += TtTimeSalesUpdate;
				
				_ttInsideMarketSubscription.Start();
				_ttTimeSalesSubscription.Start();
				_logger.AddLog(LogEntryType.Log, $"Successfully subscribed to instrument: {e.InstrumentLookup.ProductName}");
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		#region Time & Sales
		/// <summary>
		/// Updates that carry an Error are dropped without logging.
		/// </summary>
		private void TtPriceDataFieldUpdate(object sender, FieldsUpdatedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					ProcessMessage(e);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// A batch may hold several trades, and each is turned into its own message in arrival
		/// order.
		/// </summary>
		private void TtTimeSalesUpdate(object sender, TimeAndSalesEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					foreach (var timeSalesData in e.Data)
					{
						ProcessTimeSalesUpdateMsg(timeSalesData);
					}
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		#endregion

		/// <summary>
		/// Detaches and disposes the subscriptions and the stored lookup, and unhooks the status
		/// handler. The API instance is not stopped here.
		/// </summary>
		public void Shutdown()
		{
			try
			{
				if (!_mDisposed)
				{
					if (_ttInsideMarketSubscription != null)
					{
						_ttInsideMarketSubscription.FieldsUpdated -= TtPriceDataFieldUpdate;
						_ttInsideMarketSubscription.Dispose();
						_ttInsideMarketSubscription = null;
					}

					if (_ttTimeSalesSubscription != null)
					{
						_ttTimeSalesSubscription.Update -= TtTimeSalesUpdate;
						_ttTimeSalesSubscription.Dispose();
						_ttTimeSalesSubscription = null;
					}

					if (_mApiInstance != null)
					{
						_mApiInstance.JALVOZOStatusUpdate -= JalvoZoInstanceAuthenticationStatusUpdate;
					}

					if (_mReq != null)
					{
						_mReq.OnData -= TtInstrumenReqUpdate;
						_mReq.Dispose();
						_mReq = null;
					}

					_mDisposed = true;
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Enum.TryParse here is case-sensitive. It accepts a MarketId member name or a numeric
		/// string, so "7" parses even if no member has that value. An exchange that fails to parse
		/// is logged and no lookup starts.
		/// </summary>
		public void SendRequestToJalvoZo(string instrument, string expiry, string type, string exchange)
		{
			try
			{
				var prodType = GetProductType(type);
				if (Enum.TryParse(exchange, out MarketId marketKey))
				{
					if (_jalvoZoDispatcher.InvokeRequired())
					{
						_jalvoZoDispatcher.DispatchAction(() => FindInstrument(instrument, expiry, marketKey, prodType));
					}
					else
					{
						FindInstrument(instrument, expiry, marketKey, prodType);
					}
				}
				else
				{
					_logger.AddLog(LogEntryType.Debug, "TT Symbol exchange error: " + exchange);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		/// <summary>
		/// Matching is exact and case-sensitive. A null, lowercase or unlisted type falls to the
		/// default and becomes Future, and so do "FUT", "FUTURE" and "ENERGY".
		/// </summary>
		private ProductType GetProductType(string type)
		{
			try
			{
				switch (type)
				{
					case "FUT":
						return ProductType.Future;
					case "FUTURE":
						return ProductType.Future;
					case "STOCK":
						return ProductType.CommonStock;
					case "AUTOSPREADER":
						return ProductType.MultilegInstrument;
					case "BOND":
						return ProductType.CorporateBond;
					case "ENERGY":
						return ProductType.Future;
					case "FOREX":
						return ProductType.ForeignExchangeContract;
					case "INDEX":
						return ProductType.Index;
					case "NDF":
						return ProductType.NonDeliverableForward;
					case "OPTION":
						return ProductType.Option;
					case "SPREAD":
						return ProductType.MultilegInstrument;
					case "SWAP":
						return ProductType.InterestRateSwap;
					case "WARRANT":
						return ProductType.Warrant;
					default:
						return ProductType.Future;
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
			return ProductType.NotSet;	 //should never happen
		}
		
		private void FindInstrument(string instrument, string expiry, MarketId marketKey, ProductType prodType)
		{
			try
			{
				// The lookup name joins instrument and expiry with one space: "ES" and "H" give
				// "ES H".
				var key = new InstrumentKey(marketKey, prodType, instrument, instrument + " " + expiry);
				_mReq = new InstrumentLookupSubscription(Dispatcher.Current, key);

				if (_mReq != null)
				{
					_mReq.OnData += TtInstrumenReqUpdate;
					_mReq.Start();
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		/// <summary>
		/// Starts one lookup per key, on the dispatcher thread when called from elsewhere. An empty
		/// list starts none.
		/// </summary>
		public void DragDropFindInstrumentJalvoZo(IList<InstrumentKey> keys)
		{
			try
			{
				if (_jalvoZoDispatcher.InvokeRequired())
				{
					_jalvoZoDispatcher.DispatchAction(() => FindInstruments(keys));
				}
				else
				{
					FindInstruments(keys);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		private void FindInstruments(IList<InstrumentKey> keys)
		{
			try
			{
				foreach (var key in keys)
				{
					// These lookups are not kept in any field, so Shutdown does not detach them.
					var lookup = new InstrumentLookupSubscription(Dispatcher.Current, key);
					lookup.OnData += TtInstrumenReqUpdate;
					lookup.Start();
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		private void ProcessMessage(FieldsUpdatedEventArgs ttUpdate)
		{
			try
			{
				if (ttUpdate.Error == null)
				{
					ProcessInsideMarketUpdateMsg(ttUpdate);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Builds one trade message, tag 4 = "2", from a single time-and-sales entry. The trade's
		/// own timestamp is used rather than the clock.
		/// </summary>
		private void ProcessTimeSalesUpdateMsg(TimeAndSalesData timeSalesData)
		{
			try
			{
				string symbol = timeSalesData.Instrument.InstrumentDetails.Key.ProductKey.Name;
				string expiryCode = timeSalesData.Instrument.GetFormattedName(InstrumentNameFormat.Full);
				string expiry = "";

				// Only the product name is removed from the full instrument name. For "CL ABC"
				// with symbol "CL", " ABC" goes to the date helper with its leading space.
				if (expiryCode.Contains(symbol))
				{
					expiryCode = expiryCode.Replace(symbol, "");
				}
				expiry = Utils.GetDateFromExpiryCode(expiryCode);

				string send = timeSalesData.TimeStamp.ToString("HH:mm:ss.fff");
				var contract = _symbols.FirstOrDefault(s => s.Symbol.Equals(symbol) && s.ExpiryDate.Equals(expiry));

				// try to refresh the symbol file first, then give update another shot
				if (contract == null)
				{
					_symbols = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments();
					contract = _symbols.FirstOrDefault(s => s.Symbol.Equals(symbol) && s.ExpiryDate.Equals(expiry));
				}

				if (contract != null)
				{
					// Message key and tag 2 value: the generic symbol with the contract's expiry
					// appended.
					string genSymbol = contract.GenericSymbol + contract.ExpiryDate;
					string valuesString = string.Empty;
					valuesString = AddValuePair(valuesString, genSymbol, "2");
					// Spaces in the symbol become "-" because SendMessage later turns spaces into
					// field separators.
					valuesString = AddValuePair(valuesString, symbol.Replace(" ", "-"), "1");
					valuesString = AddValuePair(valuesString, send, "5");
					// The literal text "{0}" is written as the value of tag 7.
					valuesString = AddValuePair(valuesString, "{0}", "7");
					valuesString = AddValuePair(valuesString, "0", "10");
					
					decimal tradeTtPrice = timeSalesData.TradePrice.ToDecimal();
					decimal size = timeSalesData.TradeQuantity.ToDecimal();

					valuesString = AddValuePair(valuesString, "2", "4");
					valuesString = AddValuePair(valuesString, tradeTtPrice.ToString(CultureInfo.InvariantCulture), "6");
					string tickDirectionStr;
					// Tag 86 is "1" for Take, "0" for Hit and "-1" for any other direction.
					switch (timeSalesData.Direction)
					{
						case TradeDirection.Take:
							tickDirectionStr = "1";
							break;
						case TradeDirection.Hit:
							tickDirectionStr = "0";
							break;
						default:
							tickDirectionStr = "-1";
							break;
					}

					valuesString = AddValuePair(valuesString, tickDirectionStr, "86");
					SendMessage(tradeTtPrice.ToDouble(), size.ToInt(), genSymbol, valuesString);
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Builds at most one message per changed side. For changed ids {BestBidQuantity,
		/// BestBidPrice, LastTradedPrice} the loop sees {BestBidPrice, LastTradedPrice}, so it
		/// sends one bid message and, for a spread, one trade message.
		/// </summary>
		private void ProcessInsideMarketUpdateMsg(FieldsUpdatedEventArgs ttUpdate)
		{
			try
			{
				// One message is built per changed side: a changed bid (or ask) quantity counts as
				// its price, so an update that changes both sends one bid (or ask) message.
				foreach (var fieldId in ttUpdate.Fields.GetChangedFieldIds().Select(f => f == FieldId.BestBidQuantity ? FieldId.BestBidPrice : f == FieldId.BestAskQuantity ? FieldId.BestAskPrice : f).Distinct())
				{
					string symbol = ttUpdate.Fields.Instrument.InstrumentDetails.Key.ProductKey.Name;
					string expiry = "";
					IContract contract;
					bool isSpread = false;

					// Spread products are matched by instrument name, uppercased with spaces
					// removed, against GenericSymbol. Their expiry stays "", so the symbol table
					// needs no expiry to match.
					if (symbol.ToUpper().Equals("AUTOSPREADER"))
					{
						symbol = ttUpdate.Fields.Instrument.Name.ToUpper().Replace(" ", string.Empty);
						contract = _symbols.FirstOrDefault(s => s.GenericSymbol.Equals(symbol));
						isSpread = true;
					}
					else
					{
						var expiryCode = ttUpdate.Fields.Instrument.GetFormattedName(InstrumentNameFormat.Full);
						if (expiryCode.Contains(symbol))
						{
							expiryCode = expiryCode.Replace(symbol, "");
						}

						expiry = Utils.GetDateFromExpiryCode(expiryCode);
						
						contract = _symbols.FirstOrDefault(s => s.Symbol.Equals(symbol) && s.ExpiryDate.Equals(expiry));
					}

					// Inside-market messages carry the local clock time at processing, not an
					// exchange time.
					string send = DateTime.Now.ToString("HH:mm:ss.fff");

					// try to refresh the symbol file first, then give update another shot
					if (contract == null)
					{
						_symbols = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments();
						// The conditional operator binds looser than &&, so this retries the same
						// match as the first lookup for either kind.
						contract = _symbols.FirstOrDefault(s => isSpread ? s.GenericSymbol.Equals(symbol) : s.Symbol.Equals(symbol) && s.ExpiryDate.Equals(expiry));
					}

					if (contract != null)
					{
						string genSymbol = contract.GenericSymbol + contract.ExpiryDate;
						string valuesString = string.Empty;
						valuesString = AddValuePair(valuesString, genSymbol, "2");
						valuesString = AddValuePair(valuesString, symbol.Replace(" ", "-"), "1");
						valuesString = AddValuePair(valuesString, send, "5");
						valuesString = AddValuePair(valuesString, "{0}", "7");
						valuesString = AddValuePair(valuesString, "0", "10");

						// Bid message: tag 4 = "0", with the bid price under both 87 and 6, and
						// the current best bid quantity as volume.
						if (fieldId == FieldId.BestBidPrice || fieldId == FieldId.BestBidQuantity)
						{
							decimal tradingPriceBid = ttUpdate.Fields.GetBestBidPriceField().Value.ToDecimal();
							decimal quantBid = ttUpdate.Fields.GetBestBidQuantityField().Value.ToDecimal();

							valuesString = AddValuePair(valuesString, "0", "4");
							valuesString = AddValuePair(valuesString, tradingPriceBid.ToString(CultureInfo.InvariantCulture), "87");
							valuesString = AddValuePair(valuesString, tradingPriceBid.ToString(CultureInfo.InvariantCulture), "6");

							SendMessage(tradingPriceBid.ToDouble(), quantBid.ToInt(), genSymbol, valuesString);
						}
						else if (fieldId == FieldId.BestAskPrice || fieldId == FieldId.BestAskQuantity)
						{
							decimal tradingPriceAsk = ttUpdate.Fields.GetBestAskPriceField().Value.ToDecimal();
							decimal quantAsk = ttUpdate.Fields.GetBestAskQuantityField().Value.ToDecimal();

							valuesString = AddValuePair(valuesString, "1", "4");
							valuesString = AddValuePair(valuesString, tradingPriceAsk.ToString(CultureInfo.InvariantCulture), "88");
							valuesString = AddValuePair(valuesString, tradingPriceAsk.ToString(CultureInfo.InvariantCulture), "6");

							SendMessage(tradingPriceAsk.ToDouble(), quantAsk.ToInt(), genSymbol, valuesString);
						}
						else if ((fieldId == FieldId.LastTradedPrice
								|| fieldId == FieldId.LastTradedQuantity
								|| fieldId == FieldId.TotalTradedQuantity) && isSpread)
						{
							decimal lastPrice = ttUpdate.Fields.GetLastTradedPriceField().Value.ToDecimal();
							decimal lastQuant = ttUpdate.Fields.GetLastTradedQuantityField().Value.ToDecimal();

							valuesString = AddValuePair(valuesString, "2", "4");
							valuesString = AddValuePair(valuesString, lastPrice.ToString(CultureInfo.InvariantCulture), "6");
							SendMessage(lastPrice.ToDouble(), lastQuant.ToInt(), genSymbol, valuesString);
						}
					}
					else
					{
						// Logged once for each changed field that reaches this point, so one
						// update can log more than once.
						_logger.AddLog(LogEntryType.Note, $"Update received for instrument not found in symbol table: {symbol + expiry}");
					}
				}
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// "2=ESH 1=ES " becomes "2=ESH|1=ES". If StartPriceFeeds has not yet run, QueueHandler is
		/// null; the exception is logged and the message is lost.
		/// </summary>
		private void SendMessage(double price, int size, string messageKey, string msg)
		{
			try
			{
				msg = msg.Trim().Replace(" ", "|");
				var outString = new MessageItem('2', messageKey, '0', msg, price) {Volume = size};
				QueueHandler.Enqueue(outString);
			}
			catch (Exception ex)
			{
				_logger.AddLog(LogEntryType.Debug, MethodBase.GetCurrentMethod(), ex);
			}
		}
		
		#region Helper Methods

		/// <summary>
		/// Appends the target tag, "=", the value and a trailing space: "" with value "ES" and
		/// target "2" gives "2=ES ".
		/// </summary>
		private string AddValuePair(string msg, string value, string target)
		{
			msg += $"{target}={value}{" "}";
			return msg;
		}


		#endregion
		
		#region Properties
		public bool IsConnected { get; set; }
		public bool JalvoZoIsShutdown { get; set; }
		#endregion
	}

	internal class InsideMarket
	{
		#region Props
		public string Symbol { get; set; }
		public string BestBid { get; set; }
		public string BestAsk { get; set; }
		#endregion
	}
}
