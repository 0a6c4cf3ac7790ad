/*
 * Caches one instrument's bid and ask ladders as lists of per-level field structs, optionally with
 * per-level detailed-depth quantities, and turns incoming level actions into sets of changed field
 * ids. The constructor sizes the book, and InitDepthFields must then fill both sides before
 * anything else indexes them. Before each batch, StartUpdates registers the caller's
 * change-collection sets and clears the changed flags. UpdateBook then drops stale sequence
 * numbers and routes each level action to DeleteAt, InsertAt or an in-place change, each reporting
 * through applyChange into those sets. GetFieldAt and the depth-level queries read the same lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace braredex
{
  /// <summary>
  /// Represents a market depth book (bids and asks) for a given instrument - will include both ladder and detailed depth.
  /// </summary>
  internal class ApiDepthBook
  {
    /// <summary>
    /// The per-depth information of price and numeric fields for each element of book.
    /// </summary>
    internal struct PriceQty
    {
       /// <summary>
       /// The level's only price field; DirectPrc, ImpliedPrc and GetFieldAt's direct and implied
       /// price ids all reuse it rather than holding prices of their own.
       /// </summary>
       internal PriceField price;
       internal QuantityField quantity;
       /// <summary>
       /// Never taken from an update directly; ApplyUpdate and ApplyBook derive it from quantity
       /// and impliedQty through calcDirectQty.
       /// </summary>
       internal QuantityField directQty;
       internal QuantityField impliedQty;
       internal UInt64Field numOrders;
       /// <summary>
       /// Detailed-depth slots for this level; InitDepthFields leaves the list empty unless the
       /// subscription is DetailedDepth, so loops over it then do nothing.
       /// </summary>
       internal List<DetailedDepth> details;

       /// <summary>
       /// Clearing every changed flag, detailed entries included, lets the next batch's applyChange
       /// report only fields touched in that batch.
       /// </summary>
       internal void ResetHasChanged()
       {
         price.resetChanged();
         quantity.resetChanged();
         directQty.resetChanged();
         impliedQty.resetChanged();
         numOrders.resetChanged();
         foreach (var dd in details)
         {
           dd.ResetHasChanged();
         }
       }

       /// <summary>
       /// Gives the level price only while the direct quantity is a number and nonzero, otherwise
       /// the Int64.MinValue decimal that DeleteAt also writes to clear fields; applyChange
       /// compares this before and after an update to see the direct price appear or vanish.
       /// </summary>
       internal decimal DirectPrc
       {
         get
         {
           if (!directQty.Value.Value.IsNaN() && directQty.Value.Value != 0)
           {
             return price.Value.Value;
           }
           else
           {
             return new decimal(Int64.MinValue);
           }
         }
       }

       /// <summary>
       /// Same rule as DirectPrc, keyed on the implied quantity instead.
       /// </summary>
       internal decimal ImpliedPrc
       {
         get
         {
           if (!impliedQty.Value.Value.IsNaN() && impliedQty.Value.Value != 0)
           {
             return price.Value.Value;
           }
           else
           {
             return new decimal(Int64.MinValue);
           }
         }
       }

       /// <summary>
       /// Only parts of the update that are numbers are applied, so a partial update keeps the
       /// other fields. Example: quantity 10, implied 4 gives direct 6; a later update carrying
       /// only implied 7 leaves quantity 10 and gives direct 3.
       /// </summary>
       internal void ApplyUpdate(MarketBookLevelUpdate update)
       {
         if (!update.Price.IsNaN())
           price.ApplyValue(update.Price);
         if (!update.Quantity.IsNaN())
           quantity.ApplyValue(update.Quantity);
         if (!update.ImpliedQuantity.IsNaN())
           impliedQty.ApplyValue(update.ImpliedQuantity);
         // The order count is cast to decimal only so the same NaN check can be used on it.
         if (!((decimal)update.NumberOfOrders).IsNaN())
           numOrders.ApplyValue(update.NumberOfOrders);

         // Recomputed from the current values after the update, so a change to either total moves
         // the direct quantity.
         var calcDirQty = calcDirectQty(quantity.Value.Value, impliedQty.Value.Value);
         if (!calcDirQty.IsNaN())
           directQty.ApplyValue(calcDirQty);

         // Detail entries are matched by position, so this relies on the update carrying no more
         // entries than slots allocated; slots past the update's count are reset so a shorter
         // detail list leaves no old quantities behind.
         if (update.HasDetailedDepthUpdate && details.Count > 0)
         {
           for(int i=0; i<update.DetailedDepth.Count; ++i)
           {
             details[i].ApplyUpdate(update.DetailedDepth[i]);
           }
           for(int i=update.DetailedDepth.Count; i<details.Count; ++i)
           {
             details[i].ResetAllFields();
           }
         }
       }

       /// <summary>
       /// Unlike ApplyUpdate, every value of the incoming level is applied without a NaN filter,
       /// then the direct quantity is derived the same way.
       /// </summary>
       internal void ApplyBook(core_wrapper.messages.MarketDepthLevel update)
       {
         price.ApplyValue((decimal)update.price);
         quantity.ApplyValue((decimal)update.quantity);
         impliedQty.ApplyValue((decimal)update.implied_quantity);
         numOrders.ApplyValue((ulong)update.num_orders);
         var calcDirQty = calcDirectQty(quantity.Value.Value, impliedQty.Value.Value);
         if(!calcDirQty.IsNaN())
           directQty.ApplyValue(calcDirQty);
       }

       /// <summary>
       /// Copies another level's values into this one; DeleteAt and InsertAt use it to shift levels
       /// up or down, and details are copied by position for as many entries as the source has.
       /// </summary>
       internal void ApplyOther(PriceQty from)
       {
         price.ApplyOther(from.price);
         quantity.ApplyOther(from.quantity);
         directQty.ApplyOther(from.directQty);
         impliedQty.ApplyOther(from.impliedQty);
         numOrders.ApplyOther(from.numOrders);
         for(int i=0; i<from.details.Count; ++i)
         {
           details[i].ApplyOther(from.details[i]);
         }
       }

       /// <summary>
       /// When one input is NaN the other is returned; only when both are NaN is NaN returned, and
       /// callers then skip the write. Example: qty 10, implied NaN gives 10; qty 10, implied 4
       /// gives 6.
       /// </summary>
       private decimal calcDirectQty(decimal qty, decimal implied)
       {
         if (implied.IsNaN())
         {
           return qty;
         }
         if (qty.IsNaN())
         {
           return implied;
         }

         return qty - implied;
       }

       public override string ToString()
       {
         return price.FormattedValue + " " + quantity.FormattedValue + " " + numOrders.FormattedValue;
       }
    }

    /// <summary>
    /// Struct to hold the details of the deeper detail depth
    /// </summary>
    internal struct DetailedDepth
    {
      /// <summary>
      /// Quantity at one detailed-depth position of a level, tagged with both the level and the
      /// detail index.
      /// </summary>
      internal QuantityField quantity;

      internal void ResetHasChanged()
      {
        quantity.resetChanged();
      }

      /// <summary>
      /// The changed flag is cleared right after writing the clearing value, so this reset is not
      /// itself reported by applyChange.
      /// </summary>
      internal void ResetAllFields()
      {
        quantity.ApplyValue(new decimal(Int64.MinValue));
        ResetHasChanged();
      }

      /// <summary>
      /// A NaN quantity leaves the stored value as it is.
      /// </summary>
      internal void ApplyUpdate(MarketBookDetailedDepth depthUpdate)
      {
        if (!depthUpdate.Quantity.IsNaN())
          quantity.ApplyValue(depthUpdate.Quantity);
      }

      internal void ApplyOther(DetailedDepth from)
      {
        quantity.ApplyOther(from.quantity);
      }

      public override string ToString()
      {
        return quantity.FormattedValue;
      }
    }


    /// The settings this cached depth book is associated to
    PriceSubscriptionSettings settings;

    /// Market by price bid information
    List<PriceQty> bids;
    /// Market by price ask information
    List<PriceQty> asks;

    /// The instrument the book has been subscribed against.
    Instrument instrument_;
    /// book maximum depth levels
    int bookDepth = Int32.MinValue;
    /// <summary>
    /// Level count before doubling; bookDepth is twice this.
    /// </summary>
    int validBookDepth = Int32.MinValue;
    /// <summary>
    /// Fixed at 50 detail slots per level on each side.
    /// </summary>
    int bookDetailedDepth = Int32.MinValue;
    int validBookDetailedDepth = Int32.MinValue;
    /// the logged market depth book relates to
    string preLogText = "";
    /// sequence number of the book; to perform idempotence validation
    ulong seqNum_ = 0;
    /// <summary>
    /// Number of leading levels for which changes are reported and depth queries scan; the
    /// constructor sets it.
    /// </summary>
    int reqMarketDepthLevel_ = Int32.MaxValue;

    /// <summary>
    /// These hold references to the caller's collections from StartUpdates, so changes are written
    /// straight into them; they are null until StartUpdates runs.
    /// </summary>
    HashSet<FieldId> tmpChangedFids;
    List<HashSet<FieldId>> tmpChangedDepthFids;
    List<List<HashSet<FieldId>>> tmpChangedDetailedDepthFids;

    internal ApiDepthBook(PriceSubscriptionSettings settings, Instrument instrDetails)
    {
      this.settings = settings;
      instrument_ = instrDetails;

      int marketDepthLevels = instrument_.InstrumentDetails.BookMarketDepth;
      int impliedDepthLevels = instrument_.InstrumentDetails.BookImpliedDepth;

      // we support double the number of depth levels for direct and implied
      bookDepth= (marketDepthLevels + impliedDepthLevels)*2;
      validBookDepth = marketDepthLevels + impliedDepthLevels;
      bookDetailedDepth = 50;
      validBookDetailedDepth = bookDetailedDepth;

      // An unlimited request, or one above the instrument's market depth, reports every allocated
      // slot. Example with 5 and 2 as above: a request of 3 gives 3; a request of 10 gives 14.
      if (this.settings.MarketDepthLevel == Int32.MaxValue || this.settings.MarketDepthLevel > instrument_.InstrumentDetails.BookMarketDepth)
      {
        // same as number of valid levels
        reqMarketDepthLevel_ = bookDepth;
      }
      else
      {
        reqMarketDepthLevel_ = this.settings.MarketDepthLevel;
      }

      // Capacity only; both lists stay empty until InitDepthFields adds the levels.
      bids = new List<PriceQty>(bookDepth);
      asks = new List<PriceQty>(bookDepth);

      preLogText = "PrcBk_" + instrument_.Name;
    }

    // Valid field ids for book depth.
    internal void InitDepthFields(HashSet<FieldId> validFields)
    {
      // the depth fields
      validFields.Add(FieldId.BestBidPrice);
      validFields.Add(FieldId.BestBidQuantity);
      validFields.Add(FieldId.DirectBidQuantity);
      validFields.Add(FieldId.ImpliedBidQuantity);
      validFields.Add(FieldId.MergedBidCount);

      validFields.Add(FieldId.BestAskPrice);
      validFields.Add(FieldId.BestAskQuantity);
      validFields.Add(FieldId.DirectAskQuantity);
      validFields.Add(FieldId.ImpliedAskQuantity);
      validFields.Add(FieldId.MergedAskCount);

      // Both sides are rebuilt from scratch, so calling this again discards every cached value.
      bids.Clear();
      asks.Clear();
      // Each level's fields carry its index i as depth level; applyChange later uses that index to
      // pick which per-level set a change goes into.
      for (int i = 0; i < bookDepth; i++)
      {
        PriceQty pq = new PriceQty();
        pq.price = new PriceField(instrument_, (uint)i, 0, FieldId.BestBidPrice);
        pq.quantity = new QuantityField(instrument_, (uint)i, 0, FieldId.BestBidQuantity);
        pq.directQty = new QuantityField(instrument_, (uint)i, FieldId.DirectBidQuantity);
        pq.impliedQty = new QuantityField(instrument_, (uint)i, FieldId.ImpliedBidQuantity);
        pq.numOrders = new UInt64Field(instrument_, (uint)i, FieldId.MergedBidCount);

        // Detail slots exist only for DetailedDepth subscriptions; other types get an empty list
        // rather than null so detail loops still work.
        if (settings.PriceData == PriceSubscriptionType.DetailedDepth)
        {
          pq.details = new List<DetailedDepth>(bookDetailedDepth);
          for (int j = 0; j < bookDetailedDepth; ++j)
          {
            DetailedDepth dd = new DetailedDepth();
            dd.quantity = new QuantityField(instrument_, (uint)i, (uint)j, FieldId.BidDetailedDepthQuantity);
            pq.details.Add(dd);
          }
        }
        else
        {
          pq.details = new List<DetailedDepth>();
        }

        bids.Add(pq);
      }

      for (int i = 0; i < bookDepth; i++)
      {
        PriceQty pq = new PriceQty();
        pq.price = new PriceField(instrument_, (uint)i, FieldId.BestAskPrice);
        pq.quantity = new QuantityField(instrument_, (uint)i, FieldId.BestAskQuantity);
        pq.directQty = new QuantityField(instrument_, (uint)i, FieldId.DirectAskQuantity);
        pq.impliedQty = new QuantityField(instrument_, (uint)i, FieldId.ImpliedAskQuantity);
        pq.numOrders = new UInt64Field(instrument_, (uint)i, FieldId.MergedAskCount);

        if (settings.PriceData == PriceSubscriptionType.DetailedDepth)
        {
          pq.details = new List<DetailedDepth>(bookDetailedDepth);
          for (int j = 0; j < bookDetailedDepth; ++j)
          {
            DetailedDepth dd = new DetailedDepth();
            dd.quantity = new QuantityField(instrument_, (uint)i, (uint)j, FieldId.AskDetailedDepthQuantity);
            pq.details.Add(dd);
          }
        }
        else
        {
          pq.details = new List<DetailedDepth>();
        }

        asks.Add(pq);
      }
    }
    internal int BookDepth { get { return bookDepth; } }
    internal int BookDetailedDepth { get { return bookDetailedDepth; } }

    /// <summary>
    /// Returns one past the highest level index with a valid price on either side within the
    /// requested range. Example: bids valid at 0 to 2 and asks at 0 to 4 give 5. Levels without a
    /// valid price add 0, so -1 survives only when no level is scanned.
    /// </summary>
    internal int GetLargestCurrentDepthLevel()
    {
      if (settings.PriceData == PriceSubscriptionType.InsideMarket || settings.PriceData == PriceSubscriptionType.TradeData)
      {
        return 0;
      }
      else
      {
        int maxIndex = -1;
        for (int i = 0; i < reqMarketDepthLevel_; i++)
        {
          maxIndex = Math.Max(maxIndex, (bids[i].price.HasValidValue ? i : 0));
        }
        for (int i = 0; i < reqMarketDepthLevel_; i++)
        {
          maxIndex = Math.Max(maxIndex, asks[i].price.HasValidValue ? i : 0);
        }

        if (maxIndex == -1)
        {
          return 0;
        }
        return maxIndex + 1;
      }
    }
    /// <summary>
    /// Per-side form of the query above; an inside-market subscription reports 1 level, and a field
    /// id with neither side, or no scanned level, also gives 1.
    /// </summary>
    internal int GetLargestCurrentDepthLevel(FieldId fieldId)
    {
      if (settings.PriceData == PriceSubscriptionType.TradeData)
      {
        return 0;
      }
      else if (settings.PriceData == PriceSubscriptionType.InsideMarket)
      {
        return 1;
      }
      else
      {
        int maxIndex = -1;
        MarketSide side = FieldInfo.GetMarketSide(fieldId);
        if (side == MarketSide.Bid)
        {
          for (int i = 0; i < reqMarketDepthLevel_; i++)
          {
            maxIndex = Math.Max(maxIndex, (bids[i].price.HasValidValue ? i : 0));
          }
        }
        else if (side == MarketSide.Ask)
        {
          for (int i = 0; i < reqMarketDepthLevel_; i++)
          {
            maxIndex = Math.Max(maxIndex, (asks[i].price.HasValidValue ? i : 0));
          }
        }

        if (maxIndex == -1)
        {
          return 1;
        }
        return maxIndex + 1;
      }
    }
    /// <summary>
    /// Scans every detail slot of every requested level on both sides and returns one past the
    /// highest detail index with a valid quantity, or 0 when nothing is scanned.
    /// </summary>
    internal int GetLargestCurrentDetailedDepthLevel()
    {
      if (settings.PriceData == PriceSubscriptionType.InsideMarket || settings.PriceData == PriceSubscriptionType.MarketDepth || settings.PriceData == PriceSubscriptionType.TradeData)
      {
        return 0;
      }
      else
      {
        int maxIndex = -1;
        for (int i = 0; i < reqMarketDepthLevel_; i++)
        {
          for (int j = 0; j < bids[i].details.Count; ++j)
          {
            maxIndex = Math.Max(maxIndex, bids[i].details[j].quantity.HasValidValue ? j : 0);
          }
        }
        for (int i = 0; i < reqMarketDepthLevel_; i++)
        {
          for (int j = 0; j < asks[i].details.Count; ++j)
          {
            maxIndex = Math.Max(maxIndex, asks[i].details[j].quantity.HasValidValue ? j : 0);
          }
        }

        if (maxIndex == -1)
        {
          return 0;
        }

        return maxIndex + 1;
      }
    }
    /// <summary>
    /// Same scan for a single level, chosen by depthLevel, on the side of the field id; a side of
    /// neither, or no detail slots, gives 1.
    /// </summary>
    internal int GetLargestCurrentDetailedDepthLevel(FieldId fieldId, int depthLevel)
    {
      if (settings.PriceData == PriceSubscriptionType.TradeData)
      {
        return 0;
      }
      else if (settings.PriceData == PriceSubscriptionType.InsideMarket || settings.PriceData == PriceSubscriptionType.MarketDepth)
      {
        return 1;
      }
      else
      {
        int maxIndex = -1;
        MarketSide side = FieldInfo.GetMarketSide(fieldId);
        if (side == MarketSide.Bid)
        {
          for (int j = 0; j < bids[depthLevel].details.Count; ++j)
          {
            maxIndex = Math.Max(maxIndex, bids[depthLevel].details[j].quantity.HasValidValue ? j : 0);
          }
        }
        else if (side == MarketSide.Ask)
        {
          for (int j = 0; j < asks[depthLevel].details.Count; ++j)
          {
            maxIndex = Math.Max(maxIndex, asks[depthLevel].details[j].quantity.HasValidValue ? j : 0);
          }
        }

        if (maxIndex == -1)
        {
          return 1;
        }

        return maxIndex + 1;
      }
    }

    /// <summary>
    /// Prepare for the book updates. This clears the cached field changes and populates the papameters with references to the
    /// structures to collect the changes within.
    /// </summary>
    /// <param name="changedFids">References collection of field ids to collect the main fields which have changed.</param>
    /// <param name="changedDepthFids">References collection of field ids, indexed by depth level, to collect the depth fields which have changed.</param>
    /// <param name="changedDetailedDepth">References collection of field ids, indexed by depth and detailed depth level, to collect the detailed depth which have changed.</param>
    internal void StartUpdates(HashSet<FieldId> changedFids, List<HashSet<FieldId>> changedDepthFids, List<List<HashSet<FieldId>>> changedDetailedDepth)
    {
      // Later updates write into these caller-owned collections until the next StartUpdates
      // replaces them.
      tmpChangedFids = changedFids;
      tmpChangedDepthFids = changedDepthFids;
      tmpChangedDetailedDepthFids = changedDetailedDepth;

      // clear the fid sets
      foreach (var b in bids)
        b.ResetHasChanged();
      foreach (var a in asks)
        a.ResetHasChanged();
    }

    /// <summary>
    /// Updates whose sequence number is not above the last applied one are dropped, so repeats and
    /// late messages change nothing. Example: last 7, an update with 7 is ignored and one with 8 is
    /// applied. With seqNum_ starting at 0, an update numbered 0 is always dropped.
    /// </summary>
    internal void UpdateBook(MarketDataUpdate update)
    {
      if (seqNum_ >= update.SeqNum)
        return;

      seqNum_ = update.SeqNum;
      if (update.Bids != null)
        applyUpdates(update.Bids, bids);
      if (update.Asks != null)
        applyUpdates(update.Asks, asks);
    }

    /// <summary>
    /// Entries are applied in order because each insert or delete shifts the indices that later
    /// entries in the same list refer to.
    /// </summary>
    private void applyUpdates(List<MarketBookLevelUpdate> updates, List<PriceQty> existing)
    {
      foreach (var i in updates)
      {
        // Any action other than Delete or Add is treated as a change to the existing level.
        var mode = i.UpdateAction;
        int index = (int)i.Index;
        
        if ((braredex.messages.edge_server.MarketDepthUpdate.Action.Delete == mode))
        { 
          DeleteAt(existing, index);
        }
        else if ((braredex.messages.edge_server.MarketDepthUpdate.Action.Add == mode))
        {
          InsertAt(existing, index, i);
        }
        else if (index < existing.Count)
        {
          // A change beyond the allocated slots is ignored, as inserts and deletes there are.
          // Capture the direct and implied prices before the update, so applyChange can report
          // when either one appears or disappears.
          PriceQty pq = existing[index];
          var oldDirPrc = pq.DirectPrc;
          var oldImpPrc = pq.ImpliedPrc;

          pq.ApplyUpdate(i);

          applyChange(pq, oldDirPrc, oldImpPrc);
        }
      }  
      check();
    }

    /// <summary>
    /// Shifts each level below the deleted one up by copying the next level into it, until a next
    /// level has no price; that vacated level is cleared and the walk stops. Example: priced levels
    /// 0 to 3, delete 1: level 1 takes 2, level 2 takes 3, level 3 is cleared. Afterwards the slot
    /// at i is cleared as well if it still reports a value.
    /// </summary>
    void DeleteAt(List<PriceQty> array, int index)
    {
      if (index >= array.Count)
      {
        // this is a depth beyond what has beek subscribed to
        return;
      }

      // Starting values only; each step captures the current level's derived prices before
      // overwriting it.
      var oldDirPrc = new decimal(Int64.MinValue);
      var oldImpPrc = new decimal(Int64.MinValue);
      int i = index;
      // Stopping at Count minus 1 keeps array[i + 1] in range; if the walk runs to the end, i is
      // left on the last slot.
      for (i = index; i < array.Count - 1; ++i)
      {
        var curPq = array[i];
        var nextPq = array[i + 1];
        oldDirPrc = curPq.DirectPrc;
        oldImpPrc = curPq.ImpliedPrc;
        if (nextPq.price.HasValue)
        {
          curPq.ApplyOther(nextPq);
          applyChange(curPq, oldDirPrc, oldImpPrc);
        }
        else if (curPq.price.HasValue)
        {
          // we need to clear this fellow; this may mark our sequence till this stage as null, but that is not necessarily from this.
          // while it appears the offset aggregation engine may optimise for this in future, the leaf node atm does not allow to send null depth to publisher
          curPq.price.ApplyValue(new decimal(Int64.MinValue));
          curPq.quantity.ApplyValue(new decimal(Int64.MinValue));
          curPq.directQty.ApplyValue(new decimal(Int64.MinValue));
          curPq.impliedQty.ApplyValue(new decimal(Int64.MinValue));
          // Order counts are cleared with UInt64.MaxValue, since the Int64.MinValue decimal used
          // for the other fields does not fit that field.
          curPq.numOrders.ApplyValue(UInt64.MaxValue);
          for (int n = 0; n < curPq.details.Count; ++n)
          {
            curPq.details[n].quantity.ApplyValue(new decimal(Int64.MinValue));
          }
          applyChange(curPq, oldDirPrc, oldImpPrc);
          break;
        }
      }
      // the last element
      var thePq = array[i];
      if (thePq.price.HasValue)
      {
        oldDirPrc = thePq.DirectPrc;
        oldImpPrc = thePq.ImpliedPrc;
        thePq.price.ApplyValue(new decimal(Int64.MinValue));
        thePq.quantity.ApplyValue(new decimal(Int64.MinValue));
        thePq.directQty.ApplyValue(new decimal(Int64.MinValue));
        thePq.impliedQty.ApplyValue(new decimal(Int64.MinValue));
        thePq.numOrders.ApplyValue(UInt64.MaxValue);
        for (int n = 0; n < thePq.details.Count; ++n)
        {
          thePq.details[n].quantity.ApplyValue(new decimal(Int64.MinValue));
        }

        applyChange(thePq, oldDirPrc, oldImpPrc);
      }
    }

    /// <summary>
    /// Walks from the last slot down to index + 1, copying each level one place down and skipping
    /// slots whose upper neighbour has no price, so the bottom level drops off; the update is then
    /// written into the slot at index. Example: priced levels 0 to 2, insert at 1: slot 3 takes 2,
    /// slot 2 takes 1, slot 1 gets the update.
    /// </summary>
    void InsertAt(List<PriceQty> array, int index, MarketBookLevelUpdate newElement)
    {
      // An insert beyond the allocated slots is ignored.
      if (index >= array.Count)
      {
        return;
      }
      var oldDirPrc = new decimal(Int64.MinValue);
      var oldImpPrc = new decimal(Int64.MinValue);
      for (int i = array.Count -1; i > index; --i)
      {
        var curPq = array[i];
        var prevPq = array[i-1];
        oldDirPrc = curPq.DirectPrc;
        oldImpPrc = curPq.ImpliedPrc;
        if (prevPq.price.HasValue)
        {
          curPq.ApplyOther(prevPq);
          applyChange(curPq, oldDirPrc, oldImpPrc);
        }
      }

      var thePq = array[index];
      oldDirPrc = thePq.DirectPrc;
      oldImpPrc = thePq.ImpliedPrc;
      thePq.ApplyUpdate(newElement);

      applyChange(thePq, oldDirPrc, oldImpPrc);
    }

    /// <summary>
    /// Reports every field of the level whose changed flag is set, then the derived direct and
    /// implied price ids when the derived price differs from the value captured before the change;
    /// those ids have no field of their own, so they are reported by id at the level's depth.
    /// </summary>
    void applyChange(PriceQty element, decimal directPrc, decimal impliedPrc)
    {
      applyChange(element.price);
      applyChange(element.quantity);
      applyChange(element.directQty);
      applyChange(element.impliedQty);
      applyChange(element.numOrders);
      foreach (var dd in element.details)
      {
        applyChange(dd.quantity);
      }

      if (directPrc != element.DirectPrc)
      {
        // The side comes from the price field's id: any level whose price is not BestBidPrice is
        // reported as an ask.
        applyChangeByFieldId((int)element.price.DepthLevel, element.price.FieldId == FieldId.BestBidPrice ? FieldId.DirectBidPrice : FieldId.DirectAskPrice, 0);
      }
      if (impliedPrc != element.ImpliedPrc)
      {
        applyChangeByFieldId((int)element.price.DepthLevel, element.price.FieldId == FieldId.BestBidPrice ? FieldId.ImpliedBidPrice : FieldId.ImpliedAskPrice, 0);
      }
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void applyChange(Field item)
    {
      // Fields whose changed flag is not set are skipped, so only what this batch touched reaches
      // the sets.
      if (!item.HasChanged) return;
      applyChangeByFieldId((int)item.DepthLevel, item.FieldId, (int)item.DetailedDepthLevel);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void applyChangeByFieldId(int depthLevel, FieldId fieldId, int detailedDepthLevel)
    {
      // A trade-data subscription collects no depth changes at all.
      if (settings.PriceData == PriceSubscriptionType.TradeData)
        return;

      // Level-0 fields without detailed depth also go into the top-level set, which carries the
      // best bid and ask.
      if (depthLevel == 0 && !FieldInfo.HasDetailedDepth(fieldId))
        tmpChangedFids.Add(fieldId);

      // Inside-market subscriptions collect only level 0 into the per-level sets.
      if (settings.PriceData == PriceSubscriptionType.InsideMarket && depthLevel > 0)
      {
        // only update here if it's market data
        return;
      }

      AddToDepthChanged(fieldId, depthLevel, detailedDepthLevel);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void AddToDepthChanged(FieldId fieldId, int index, int detailedDepthLevel)
    {
      // Levels at or past the requested count are dropped. Non-detailed ids go to the level's set,
      // detailed ids to the level's set for that detail index, so the caller's lists need an entry
      // for every reported level and detail index.
      if (index < reqMarketDepthLevel_)
      {
        if (!FieldInfo.HasDetailedDepth(fieldId))
        {
          // this method does not have detailed depth fids
          HashSet<FieldId> fidHash = tmpChangedDepthFids[index];
          fidHash.Add(fieldId);
          tmpChangedDepthFids[index] = fidHash;
        }
        /// add the detailed depth field as well (only if within subscription settings - so we don't segfault)
        if (settings.PriceData == PriceSubscriptionType.DetailedDepth && detailedDepthLevel <= bookDetailedDepth)
        {
          if (FieldInfo.HasDetailedDepth(fieldId))
          {
            HashSet<FieldId> fidHash = tmpChangedDetailedDepthFids[index][detailedDepthLevel];
            fidHash.Add(fieldId);
            tmpChangedDetailedDepthFids[index][detailedDepthLevel] = fidHash;
          }
        }
      }
    }

    /// <summary>
    /// Maps a field id and position to the live field object held in the book. A depth outside the
    /// book, or an id with no match here, yields a new field holding null rather than throwing.
    /// Direct and implied price ids return the level's price field only while the matching quantity
    /// is nonzero.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal Field GetFieldAt(FieldId fieldId, uint depth, uint detailedDepth)
    {
      if (depth >= bookDepth)
      {
        return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
      }

      if (fieldId == FieldId.BestBidPrice)
      {
        return bids[(int)depth].price;
      }
      else if (fieldId == FieldId.DirectBidPrice)
      {
        if (bids[(int)depth].directQty.IsNonZero)
          return bids[(int)depth].price;
        return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
      }
      else if (fieldId == FieldId.ImpliedBidPrice)
      {
        if (bids[(int)depth].impliedQty.IsNonZero)
          return bids[(int)depth].price;
        return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
      }
      else if (fieldId == FieldId.BestAskPrice)
      {
        return asks[(int)depth].price;
      }
      else if (fieldId == FieldId.DirectAskPrice)
      {
        if (asks[(int)depth].directQty.IsNonZero)
          return asks[(int)depth].price;
        return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
      }
      else if (fieldId == FieldId.ImpliedAskPrice)
      {
        if (asks[(int)depth].impliedQty.IsNonZero)
          return asks[(int)depth].price;
        return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
      }
      else if (fieldId == FieldId.BestBidQuantity)
      {
        return bids[(int)depth].quantity;
      }
      else if (fieldId == FieldId.DirectBidQuantity)
      {
        return bids[(int)depth].directQty;
      }
      else if (fieldId == FieldId.ImpliedBidQuantity)
      {
        return bids[(int)depth].impliedQty;
      }
      else if (fieldId == FieldId.BestAskQuantity)
      {
        return asks[(int)depth].quantity;
      }
      else if (fieldId == FieldId.DirectAskQuantity)
      {
        return asks[(int)depth].directQty;
      }
      else if (fieldId == FieldId.ImpliedAskQuantity)
      {
        return asks[(int)depth].impliedQty;
      }
      else if (fieldId == FieldId.DirectBidCount || fieldId == FieldId.MergedBidCount)
      {
        return bids[(int)depth].numOrders;
      }
      else if (fieldId == FieldId.DirectAskCount || fieldId == FieldId.MergedAskCount)
      {
        return asks[(int)depth].numOrders;
      }
      else if (settings.PriceData == PriceSubscriptionType.DetailedDepth)
      {
        // Detailed quantities are only resolved for DetailedDepth subscriptions, the only type
        // whose levels have detail slots.
        if (fieldId == FieldId.BidDetailedDepthQuantity)
        {
          return bids[(int)depth].details[(int)detailedDepth].quantity;
        }
        else if (fieldId == FieldId.AskDetailedDepthQuantity)
        {
          return asks[(int)depth].details[(int)detailedDepth].quantity;
        }
      }

      return new TypedField<object>(instrument_, depth, fieldId, detailedDepth, null);
    }

    private void check()
    {
    }

 [ExcludeFromCodeCoverage] public override string ToString()
    {
      return string.Format("{0}: {1}, {2}: {3}", "bids", bids, "asks", asks);
    }
  }
}
