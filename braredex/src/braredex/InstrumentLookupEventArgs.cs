using System;

namespace braredex
{
   #region InstrumentLookupEventArgs
   /// <summary>
   /// Arguments for the InstrumentLookup and AggregateInstrumentLookup OnData events. These events
   /// are fired once when the event is registered. If more events come in, they will call OnData again. 
   /// Lookups are real-time and volatile. Always make sure
   /// your event method handles all cases of Instrument.SearchResult.
   /// </summary>
   public class InstrumentLookupEventArgs : EventArgs
   {
      private InstrumentLookup lookup_;
      /// <summary>
      /// The final flag is set only through the constructor, while Delta can still be reassigned
      /// after the object is built.
      /// </summary>
      private readonly bool isFinal_;
      private Instrument delta_;

      /// <summary>
      /// Defaults to a Found event with an empty message that is not final, which is how a
      /// non-final batch of lookup results is reported.
      /// </summary>
      internal InstrumentLookupEventArgs(InstrumentLookup lookup) : this(lookup, ProductDataEvent.Found, "", false)
      {
         
      }

      /// <summary>
      /// The event that triggered the response with the dictionary server
      /// </summary>
      private ProductDataEvent event_ = ProductDataEvent.InvalidRequest;
      private String message_ = string.Empty;


      /// <summary>
      /// The code and message are kept exactly as given, and a null message is not replaced with an
      /// empty string.
      /// </summary>
      internal InstrumentLookupEventArgs(InstrumentLookup lookup, ProductDataEvent code, String message, bool final)
      {
         lookup_ = lookup;
         event_ = code;
         message_ = message;
         isFinal_ = final;
      }

      /// <summary>
      /// Contains the results of the lookup
      /// </summary>
      public InstrumentLookup InstrumentLookup
      {
         get
         {
            return lookup_;
         }
      }

      /// <summary>
      /// The event code that triggered the event
      /// </summary>
      public ProductDataEvent Event
      {
         get
         {
            return event_;
         }
      }

      /// <summary>
      /// Human readable message depending on the event type
      /// </summary>
      public String Message
      {
         get
         {
            return message_;
         }
      }

      /// <summary>
      /// True if this is the last set of results (as opposed to realtime)
      /// </summary>
      public bool IsFinal
      {
         get
         {
            return isFinal_;
         }
      }

      /// <summary>
      /// Single event version where the actual added object is the only one that is sent.
      /// This object is automatically added to the lookup results (so you don't need to update it yourself) and the 
      /// event fires once for every addition
      /// </summary>
      public Instrument Added
      {
         get
         {
            // Found counts as an addition as well as InstrumentCreated, so the plain constructor
            // (which uses Found) still exposes Delta through Added. Every other event code returns
            // null here.
            if (event_ != ProductDataEvent.InstrumentCreated && event_ != ProductDataEvent.Found)
               return (null);
            return (delta_);
         }
      }

      /// <summary>
      /// Single event version where the actual updated object is the only one that is sent.
      /// This object is automatically updated in the lookup results (so you don't need to update it yourself) and the 
      /// event fires once for every update.
      /// </summary>
      public Instrument Updated
      {
         get
         {
            if (event_ != ProductDataEvent.InstrumentUpdated)
               return (null);
            return (delta_);
         }
      }

      /// <summary>
      /// Single event version where the actual deleted object is the only one that is sent.
      /// If an underlying instrument is deleted, all derived instruments will also be deleted.
      /// This object is automatically removed from the lookup results (so you don't need to update it yourself) and the 
      /// event fires once for every delete
      /// </summary>
      public Instrument Deleted
      {
         get
         {
            if (event_ != ProductDataEvent.InstrumentDeleted)
               return (null);
            return (delta_);
         }
      }

      /// <summary>
      /// One backing field serves Added, Updated and Deleted, and the Event code decides which of
      /// them returns it. Set Event and Delta together, or the object will show up under the wrong
      /// accessor.
      /// </summary>
      internal Instrument Delta
      {
         get { return delta_; }
         set { delta_ = value; }
      }
   }
   #endregion
}
