/*
 * Keeps an XML instrument archive in memory as Config, builds futures contracts from it and merges
 * contracts received at run time back into it. Initialize reads the connection name from settings
 * into _connection and loads the archive from the path the settings give. GetInstruments joins
 * each dom of a named setup to the instrument with the same genericSymbol and to that instrument's
 * child mapping for the requested connection. The IContract constructor merges one contract: first
 * the generic instrument (add, otherwise update), then the expiry dom (add, otherwise update),
 * saving the file once if anything changed. Each public method logs exceptions and returns 0,
 * false or the list built so far instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Core
{
    public class InstrumentLoader
    {
        /// <summary>
        /// Resolves the logger from the StructureMap container, then loads settings and the
        /// archive; if loading fails Initialize only logs, so Config can stay null.
        /// </summary>
        public InstrumentLoader()
        {
            // _logger is static, so every new instance replaces the logger shared by all instances
            // and by the static helpers.
            _logger = ObjectFactory.GetInstance<ILogger>();
            Initialize();
        }

        /// <summary>
        /// Builds the loader and merges one contract into the archive; the instrument step and the
        /// contract step run independently, and both always run.
        /// </summary>
        public InstrumentLoader(IContract future)
        {
            try
            {
                _logger = ObjectFactory.GetInstance<ILogger>();
                Initialize();
                var notify = false;
                // A result of 1 (mapping appended to an existing instrument) counts as added too,
                // and is logged and saved like 2 (a new instrument); an instrument that already
                // exists with its mapping is updated instead.
                var addedInstrument = AddNewInstrument(future);
                if (addedInstrument > 0)
                {
                    _logger.AddLog(LogEntryType.Info, string.Format("{0} added to symbol table (new instrument)", future.GenericSymbol));
                    notify = true;
                }
                else if (UpdateInstrument(future))
                {
                    _logger.AddLog(LogEntryType.Info, string.Format("{0} updated in symbol table", future.GenericSymbol));
                    notify = true;
                }

                // The contract step runs whatever the instrument step returned, so a new expiry
                // for a known instrument is still recorded.
                var addedContract = AddNewContract(future);
 
                if (addedContract)
                {
                    _logger.AddLog(LogEntryType.Info, string.Format("{0} added to symbol table (new contract expiry)", future.ExpiryDate));
                    notify = true;
                }
                else if (UpdateContract(future))
                {
                    _logger.AddLog(LogEntryType.Info, string.Format("{0} updated in symbol table (contract expiry)", future.ExpiryDate));
                    notify = true;
                }

                // The file is written at most once, and only when at least one of the four steps
                // reported a change.
                if (notify)
                {
                    SaveInstruments();
                }
            }
            catch (Exception e)
            {
                // A failure here is logged, and the instance is still constructed with whatever
                // Config holds.
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }


        public InstrumentLoader(string configFilePath)
        {
            _logger = ObjectFactory.GetInstance<ILogger>();
            Initialize();
        }

        /// <summary>
        /// Every lookup and edit works on this in-memory document; changes reach disk only through
        /// SaveInstruments.
        /// </summary>
        public XDocument Config { get; private set; }


        private static ILogger _logger;
        private string _connection; // name given to setup eg; CQG or IB

        /// <summary>
        /// Sets _connection before loading the archive; if the Connection setting is missing or is
        /// not a ConnectionSetting, _connection stays null, and the methods that compare against it
        /// throw and log.
        /// </summary>
        private void Initialize()
        {
            try
            {
                var settings = ObjectFactory.GetInstance<SettingsBag>();
                var connectionSettings = settings.GetObject(SettingsKeys.Connection) as ConnectionSetting;
                if (connectionSettings != null)
                {
                    // Stored upper case, yet mappings are written with the lower-case form, so
                    // comparisons against it convert case.
                    _connection = connectionSettings.Mapping.ToUpper(); // connection name
                }

                LoadInstrumentPath();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        ///     This method needs to be public to allow for dynamic updating of the instrument archive at run time.
        /// </summary>
        public void LoadInstrumentPath()
        {
            try
            {
                var settings = ObjectFactory.GetInstance<SettingsBag>();
                var instPath = Utils.GetInstrumentFilePath(settings);
                // Load throws before the assignment on failure, so Config keeps its previous
                // document, or null on the first load.
                Config = XDocument.Load(instPath);
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Matches setups by name ignoring case and turns each dom with a genericSymbol into a
        /// Future for connectionName; a dom whose instrument has no mapping for that connection
        /// gets null from CreateFuture and is skipped.
        /// </summary>
        public IList<IContract> GetInstruments(string connectionName, string setupName)
        {
            IList<IContract> instruments = new List<IContract>();

            try
            {
                var setups = Config
                    .Elements("settings")
                    .Elements("setups")
                    .Elements("setup");

                foreach (var setup in setups)
                {
                    var nameAttribute = setup.Attribute("name");
                    if (nameAttribute != null && nameAttribute.Value.ToUpper() == setupName.ToUpper())
                    {
                        var doms = setup.Elements("dom");
                        foreach (var dom in doms)
                        {
                            var symbolAttribute = dom.Attribute("genericSymbol");
                            if (symbolAttribute != null)
                            {
                                var future = CreateFuture(connectionName, symbolAttribute.Value);
                                if (future != null)
                                {
                                    future.ExpiryCode = GetAttributeValue(dom, "expiryCode");
                                    // Local joins the generic symbol and the dom's expiry code,
                                    // e.g. "ABC" and "Z1" give "ABCZ1".
                                    future.Local = future.GenericSymbol + GetAttributeValue(dom, "expiryCode");
                                    future.ExpiryDate = GetAttributeValue(dom, "expiryDate");
                                    future.DefaultTradeSize = GetAttributeValue(dom, "defaultTradeSize").ToInt();
                                    instruments.Add(future);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Only the message is logged; the list is declared outside the try, so futures
                // collected before the failure are still returned.
                _logger.AddLog(LogEntryType.Error, "No symbols loaded: " + e.Message);
            }

            return instruments;
        }

        /// <summary>
        /// Instrument lookup compares the genericSymbol ignoring case, so an archive entry in lower
        /// case is found and not appended again.
        /// </summary>
        public int AddNewInstrument(IContract future)
        {
            // return 0 = no added, 1 = existing with added mapping, 2 = new instrument
            try
            {
                // The query is lazy: it runs for Count and again inside AddNewInstrumentMapping,
                // and an instrument element without genericSymbol makes it throw, which returns 0.
                var added = 0;
                // Get list of all instruments
                var instruments = Config.Elements("settings")
                    .Elements("instruments")
                    .Elements("instrument")
                    .Where(instrument => instrument.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper()));


                // Does instrument (future) exist in symbols? If not, create it with mapping, otherwise apend new mapping.
                if (instruments.Count() > 0)
                {
                    // Append a new connection/mapping to an existing instrument
                    added = AddNewInstrumentMapping(future, instruments) ? 1 : 0;
                }
                else
                {
                    // Returns false when the archive has no settings/instruments element, so
                    // nothing is added and the result is 0.
                    if (AddNewInstrumentAndMapping(future))
                    {
                        // we've added new instrument
                        added = 2;
                    }
                    else
                    {
                        // nothing added, unknown
                        added = 0;
                    }
                }

                return added;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return 0;
        }

        /// <summary>
        /// The path is read from settings on every save, so a changed setting redirects the write;
        /// a failure is logged with hints and not rethrown.
        /// </summary>
        public void SaveInstruments()
        {
            try
            {
                var settings = ObjectFactory.GetInstance<SettingsBag>();
                Config.Save(Utils.GetInstrumentFilePath(settings));
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
                _logger.AddLog(LogEntryType.Info, string.Format("Error saving instrument to symbol archive."));
                _logger.AddLog(LogEntryType.Info, string.Format("Try adding symbol using Symbol Utility."));
            }
        }

        /// <summary>
        /// Appends a dom with default size and position values to the setup named like _connection,
        /// unless one already matches symbol, code and date exactly (case-sensitive) within that
        /// setup.
        /// </summary>
        public bool AddNewContract(IContract future)
        {
            try
            {
                var added = false;
                // does this DOM exist? no then append a new DOM
                var exists = Config.Elements("settings")
                    .Elements("setups")
                    .Elements("setup")
                    .Elements("dom")
                    .Where(d => d.Attribute("genericSymbol").Value.Equals(future.GenericSymbol) &&
                                     d.Attribute("expiryCode").Value.Equals(future.ExpiryCode) &&
                                     d.Attribute("expiryDate").Value.Equals(future.ExpiryDate) &&
                                     d.Parent.Attribute("name").Value.ToUpper().Equals(_connection.ToUpper()));

                // Because expiryDate is part of the match, a dom with the same symbol and code but
                // another date counts as absent: a further dom is appended, and the constructor
                // then skips UpdateContract.
                if (!exists.Any())
                {
                    XElement element = new XElement("dom",
                        new XAttribute("genericSymbol", future.GenericSymbol),
                        new XAttribute("expiryCode", future.ExpiryCode),
                        new XAttribute("expiryDate", future.ExpiryDate),
                        new XAttribute("defaultTradeSize", "1"),
                        new XAttribute("x", "1"),
                        new XAttribute("y", "0"),
                        new XAttribute("h", "-1")
                        );

                    // Like the existence check, the setup name is compared ignoring case.
                    Config.Elements("settings").Elements("setups").
                        Elements("setup").
                        First(c => c.Attribute("name").Value.ToUpper().Equals(_connection.ToUpper())).Add(element);
                    // First throws when no setup is named like _connection; the exception is
                    // caught and false is returned.
                    added = true;
                }

                return added;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return false;
        }

        /// <summary>
        /// Rewrites the attributes and the current connection's mapping of each instrument whose
        /// genericSymbol matches ignoring case; returns true if at least one matched.
        /// </summary>
        public bool UpdateInstrument(IContract future)
        {
            // Update generic instrument data
            try
            {
                var updated = false;
                var instruments = Config.Elements("settings")
                    .Elements("instruments")
                    .Elements("instrument")
                    .Where(instrument => instrument.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper()));

                foreach (var instrument in instruments)
                {
                    // by generic symbol? only allow updates of generic instrument data by originating connection?
                    if (instrument.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper()))
                    {
                        // ReplaceAttributes drops every existing attribute, so only the eight
                        // written by UpdateInstrumentAttributes remain.
                        UpdateInstrumentAttributes(future, instrument);

                        UpdateInstrumentMapping(future, instrument);

                        // And commit changes back to the document
                        var element = Config.Elements("settings")
                            .Elements("instruments")
                            .Elements("instrument")
                            .FirstOrDefault(i => i.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper()));

                        if (element != null)
                        {
                            element.ReplaceWith(instrument);
                        }

                        // Set once the helpers return, even if they logged an error, because they
                        // swallow their own exceptions.
                        updated = true;
                    }
                }

                return updated;

            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return false;
        }

        /// <summary>
        /// Only the first dom with this symbol and expiry code in the active setup is rewritten; its
        /// trade size and layout are reset to the defaults.
        /// </summary>
        public bool UpdateContract(IContract future)
        {
            // Update instrument specific data (expiry)
            try
            {
                var updated = false;
                // Only the first setup named like _connection is searched; a setup without a name
                // attribute makes the lookup throw and return false.
                var setup = Config.Elements("settings")
                   .Elements("setups")
                   .Elements("setup")
                   .FirstOrDefault(s => s.Attribute("name").Value.ToUpper().Equals(_connection.ToUpper()));

                if (setup == null)
                {
                    return false;
                }

                var instruments = setup.Elements("dom");
      
                foreach (var instrument in instruments)
                {
                    // The symbol is compared ignoring case and the expiry code exactly; the date
                    // is not compared, which lets this rewrite a dom's expiry date.
                    if (instrument.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper())
                        && instrument.Attribute("expiryCode").Value.Equals(future.ExpiryCode))
                    {
                        instrument.ReplaceAttributes(new XAttribute("genericSymbol", future.GenericSymbol),
                                                        new XAttribute("expiryCode", future.ExpiryCode),
                                                        new XAttribute("expiryDate", future.ExpiryDate),
                                                        new XAttribute("defaultTradeSize", "1"),
                                                        new XAttribute("x", "1"), new XAttribute("y", "0"),
                                                        new XAttribute("h", "-1"));
                        updated = true;
                        // Stops at the first match, so later duplicate doms keep their old
                        // attributes.
                        break;
                    }
                }

                return updated;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return false;
        }

        /// <summary>
        /// Returns a Future built from the first instrument that has a class and a matching
        /// genericSymbol (ignoring case) and a child element whose type equals connectionName
        /// ignoring case, or null if none.
        /// </summary>
        private Future CreateFuture(string connectionName, string genericSymbol)
        {
            // get first element of instrument archive that matches generic + requested connection name
            try
            {
                var instruments = Config.Elements("settings")
                        .Elements("instruments")
                        .Elements("instrument")
                        .Where(e =>
                        {
                            var symbolElement = e.Attribute("genericSymbol");
                            var classElement = e.Attribute("class");
                            return classElement != null && symbolElement != null && symbolElement.Value.ToUpper() == genericSymbol.ToUpper();
                        })
                        .Select(instrument => instrument);

                // Pairs each matching instrument with each of its child elements, so one
                // instrument with several mappings yields several candidates before the type
                // filter.
                var mappings = instruments.SelectMany(instrument => 
                    instrument.Elements(),
                    (
                        instrument, 
                        mapping
                    ) => new
                        {
                            instrument,
                            mapping
                        })
                        .Where(c => GetAttributeValue(c.mapping, "type").ToUpper() == connectionName.ToUpper());

                // The projection is lazy and runs only for the candidate FirstOrDefault takes, so
                // parse errors come from that one element only.
                var future = mappings
                        .Select(c => new Future
                        {
                            GenericSymbol = GetAttributeValue(c.instrument, "genericSymbol"), 
                            Symbol = GetAttributeValue(c.mapping, "symbol"), 
                            Class = GetAttributeValue(c.instrument, "class"),
                            Exchange = GetAttributeValue(c.mapping, "exchange"), 
                            Digits = GetAttributeValue(c.instrument, "digits").ToInt(), 
                            Increment = decimal.Parse(GetAttributeValue(c.instrument, "increment"), CultureInfo.InvariantCulture), 
                            Multiplier = decimal.Parse(GetAttributeValue(c.instrument, "multiplier"), CultureInfo.InvariantCulture), 
                            Name = GetAttributeValue(c.instrument, "name"), 
                            PriceCorrection = GetAttributeValue(c.mapping, "pricecorrection").ToInt(), 
                            RthOpen = GetAttributeValue(c.instrument, "open"), 
                            RthClose = GetAttributeValue(c.instrument, "close")
                        }).FirstOrDefault();

                return future;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }

            return null;
        }

        /// <summary>
        /// Builds an instrument element with one mapping for the current connection and appends it
        /// under settings/instruments; returns false when either parent element is missing.
        /// </summary>
        private bool AddNewInstrumentAndMapping(IContract future)
        {
            try
            {
                // Create instrument and *new* mapping in instruments.xml file
                var element = new XElement("instrument");
                element.Add(new XAttribute("genericSymbol", future.GenericSymbol));
                element.Add(new XAttribute("name", future.Name));
                element.Add(new XAttribute("class", future.Class));
                // XAttribute formats decimal and int values with XmlConvert, which is
                // culture-invariant, so they round-trip through the invariant parse in
                // CreateFuture.
                element.Add(new XAttribute("increment", future.Increment));
                element.Add(new XAttribute("multiplier", future.Multiplier));
                element.Add(new XAttribute("digits", future.Digits));
                element.Add(new XAttribute("open", future.RthOpen));
                element.Add(new XAttribute("close", future.RthClose));

                // GetInstrumentMapping returns null on failure, and XContainer.Add ignores null,
                // so the instrument is then stored without a mapping.
                element.Add(GetInstrumentMapping(future));

                var settings = Config.Element("settings");
                if (settings == null)
                {
                    return false;
                }

                var instruments = settings.Element("instruments");
                if(instruments != null)
                {
                    instruments.Add(element);
                    return true;
                }
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return false;
        }

        /// <summary>
        /// Appends a mapping for _connection to an existing instrument unless one of its child
        /// elements already has a type equal to the lower-case connection name.
        /// </summary>
        private bool AddNewInstrumentMapping(IContract future, IEnumerable<XElement> existingInstruments)
        {
            // Add new mapping for existing instrument data
            try
            {
                var added = false;
                var instrument = existingInstruments.FirstOrDefault(
                        x => x.Attribute("genericSymbol").Value.ToUpper().Equals(future.GenericSymbol.ToUpper()));

                if (instrument == null)
                {
                    return false;
                }

                // Matches the exact lower-case form written by GetInstrumentMapping; a child
                // element without a type attribute makes this throw, and false is returned.
                var mapping = instrument.Elements().FirstOrDefault(
                    x => x.Attribute("type").Value.Equals(_connection.ToLower()));

                if (mapping == null)
                {
                    var newMapping = GetInstrumentMapping(future);

                    // The receiving element is looked up again in Config by the upper-cased
                    // symbol, and First throws if none matches, which returns false.
                    Config.Elements("settings")
                        .Elements("instruments")
                        .Elements("instrument")
                        .First(c => c.Attribute("genericSymbol").Value.Equals(future.GenericSymbol.ToUpper())).Add(newMapping);

                    added = true;
                }

                return added;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return false;
        }

        /// <summary>
        /// Static, so it uses the shared static logger; a null Name, Class or open/close value
        /// makes the XAttribute constructor throw, and that is logged.
        /// </summary>
        private static void UpdateInstrumentAttributes(IContract future, XElement instrument)
        {
            try
            {
                instrument.ReplaceAttributes(new XAttribute("genericSymbol", future.GenericSymbol),
                                        new XAttribute("name", future.Name),
                                        new XAttribute("class", future.Class),
                                        new XAttribute("increment", future.Increment),
                                        new XAttribute("multiplier", future.Multiplier),
                                        new XAttribute("digits", future.Digits),
                                        new XAttribute("open", future.RthOpen),
                                        new XAttribute("close", future.RthClose));
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Rewrites each mapping whose type matches _connection ignoring case, normalising type to
        /// lower case and symbol to upper case, and appends one when none matches.
        /// </summary>
        private void UpdateInstrumentMapping(IContract future, XElement instrument)
        {
            // Replace attributes within mapping that match the current connection name

            try
            {
                var mappings = instrument.Elements("mapping");
                foreach (var mapping in mappings)
                {
                    if (mapping.Attribute("type").Value.ToUpper().Equals(_connection.ToUpper()))
                    {
                        // this is a mapping from the connected broker, so replace it with dynamically updated data.
                        mapping.ReplaceAttributes(new XAttribute("type", _connection.ToLower()),
                                                new XAttribute("symbol", future.Symbol.ToUpper()),
                                                new XAttribute("exchange", future.Exchange),
                                                new XAttribute("pricecorrection", future.PriceCorrection));
                    }
                }

                // Runs after the rewrite loop, so a mapping updated there is found and not added
                // twice.
                var key = instrument.Elements("mapping").FirstOrDefault(m => m.Attribute("type").Value.ToUpper().Equals(_connection.ToUpper()));
                if (key == null) // does not exist
                    instrument.Add(GetInstrumentMapping(future));
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Returns null on failure, for example when Symbol is null and ToUpper throws; callers
        /// pass the result to Add, which ignores null.
        /// </summary>
        private XElement GetInstrumentMapping(IContract future)
        {
            try
            {
                var xmlMapping = new XElement("mapping",
                                       new XAttribute("type", _connection.ToLower()),
                                       new XAttribute("symbol", future.Symbol.ToUpper()),
                                       new XAttribute("exchange", future.Exchange),
                                       new XAttribute("pricecorrection", future.PriceCorrection)
                                       );
                return xmlMapping;
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
            return null;
        }

        /// <summary>
        /// Returns an empty string rather than null for a missing attribute, so callers can call
        /// ToUpper or append the result directly.
        /// </summary>
        private static string GetAttributeValue(XElement element, XName name)
        {
            try
            {
                var x = element.Attribute(name);
                if (x != null)
                {
                    return x.Value;
                }
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }

            return string.Empty;
        }
    }
}
