using braredex.util;
using System;
using System.Collections.Generic;

namespace braredex
{
	/// <summary>
	/// A tick table has an Id and one or more rows labeled by price.
	/// This result type is immutable so you may stash its data or share it across threads without worrying about whether it will change.
	/// A user will not usually have to construct one of these.  Instead look for it in other structures.
	/// </summary>
	public class TickTable
	{
		protected ulong id;
		protected decimal? minTickSize;
		private List<TickTableRow> rowList = null;

		protected SortedList<int, TickTableRow> rows = new SortedList<int, TickTableRow>();

		/// <summary>
		/// This constructor is used internally.
		/// </summary>
		/// <param name="id">Sets the id of this tick table</param>
		public TickTable(ulong id)
		{
			this.id = id;
		}

		/// <summary>
		/// Add a row to this tick table.  Used internally.
		/// </summary>
		/// <param name="price">The price of this row.  Note the row's decimal price is derived from this.</param>
		/// <param name="dprice">The decimal representation of the price.  Note the row's decimal price is derived from this.</param>
		/// <param name="tickSize">The tick value in use up to the first price greater than this price.</param>
		public void AddRow(int price, decimal dprice, decimal tickSize)
		{
			// A duplicate price is ignored, so the first row added for a price wins and later tick
			// sizes for it are dropped.
			if (this.rows.ContainsKey(price))
				return;
			// Any failure while adding the row is swallowed, leaving the table without that row.
			try
			{
				this.rows.Add(price, new TickTableRow(dprice, tickSize));
			}
			catch (Exception) { }
		}

		/// <summary>
		/// For some price (usually a market price), find the appropriate tick value.
		/// </summary>
		/// <param name="price">The price to find in the table.</param>
		/// <returns>The tick value to use, or long.MinValue if price was not below any row in the table.</returns>
		public decimal GetTickSize(decimal price)
		{
			// Rows iterate in ascending int price key order, so the first row whose decimal price
			// exceeds the input gives the tick size. This relies on the int keys sorting in the
			// same order as the decimal prices.
			foreach (KeyValuePair<int, TickTableRow> kvp in this.rows)
			{
				if (price < kvp.Value.Price)
					return kvp.Value.TickSize;
			}

			// Also returned for an empty table. Callers must check for this sentinel, since it is
			// an ordinary decimal value and not an error.
			return long.MinValue;
		}

		/// <summary>
		/// Compute the smallest tick size in this tick table, for example the smallest tick size
		/// to be found in a profile.  The value is cached in the class, and computed the first
		/// time it is needed.
		/// </summary>
		/// <returns>The smallest tick size that can be found in this table</returns>
		public decimal GetMinTickSize()
		{
			// The minimum is computed once and cached. Rows added after the first call do not
			// change the cached value.
			if (!this.minTickSize.HasValue)
			{
				// On an empty table the cached result stays decimal.MaxValue.
				this.minTickSize = decimal.MaxValue;

				foreach (KeyValuePair<int, TickTableRow> kvp in this.rows)
				{
					decimal tickSize = kvp.Value.TickSize;
					if (tickSize < this.minTickSize)
						this.minTickSize = kvp.Value.TickSize;
				}
			}

			return this.minTickSize.Value;
		}

		/// <summary>
		/// Fill the cached rowList so we don't have to create a list of rows every time GetRows is called
		/// </summary>
		protected void MakeRowList()
		{
			// The list is built in ascending price key order and reused afterwards. Rows added
			// later do not appear in it.
			this.rowList = new List<TickTableRow>(this.rows.Count);
			foreach(var p in rows)
            {
				this.rowList.Add(p.Value);
            }
		}

		/// <summary>
		/// Obtain a list of all the rows in this table.  This cannot be changed, but its contents
		/// provide the full information contained in the table.
		/// </summary>
		/// <returns>A list of the rows.  The list and its content represent a complete tick table.</returns>
		public List<TickTableRow> GetRows()
		{
			// Every caller gets the same list instance, so a change made by one caller is seen by
			// all.
			if (this.rowList == null)
				MakeRowList();
			return this.rowList;
		}

		/// <summary>
		/// Get the Id property of this object.  This is the tick table Id as used by the API
		/// </summary>
		public ulong Id
		{
			get { return id; }
		}

		/// <summary>
		/// Return a human readable representation of this class
		/// </summary>
		/// <returns>string representing this</returns>
		public override string ToString()
		{
			string os = ApiUtils.CollectionToString(this.rows);
			// Example output: "Id: 7, " followed by the rows as formatted by the collection
			// helper.
			return $"{nameof(Id)}: {Id}, {os}";
		}
	}
}
