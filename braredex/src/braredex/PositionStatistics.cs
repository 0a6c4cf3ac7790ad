/*
 * Accumulates buy and sell totals for one position: the quantity on each side, the summed total
 * price on each side, and a fill count. Fills are added, corrected or removed as amounts. Averages
 * and the net position are computed only when read, so the stored totals stay exact decimals. Any
 * side other than Buy is counted as a sell.
 */
namespace braredex
{
    public class PositionStatistics
    {
        /// <summary>
        /// Holds the sum of whole-fill prices, not a per-unit price; BuyAveragePrice divides it by
        /// buyPosition_.
        /// </summary>
        private decimal totalBuyPrice_;
        private decimal buyPosition_;
        private int fillCount_;
        private decimal totalSellPrice_;
        private decimal sellPosition_;

        internal PositionStatistics()
        {
            this.totalBuyPrice_ = 0;
            this.buyPosition_ = 0;
            this.fillCount_ = 0;
            this.totalSellPrice_ = 0;
            this.sellPosition_ = 0;
        }

        internal PositionStatistics(decimal buyAveragePrice, decimal buyPosition, int fillCount, decimal sellAveragePrice, decimal sellPosition)
        {
            this.totalBuyPrice_ = buyAveragePrice;
            this.buyPosition_ = buyPosition;
            this.fillCount_ = fillCount;
            this.totalSellPrice_ = sellAveragePrice;
            this.sellPosition_ = sellPosition;
        }

        /// <summary>
        /// Copies every counter, so the new instance changes independently of the source.
        /// </summary>
        internal PositionStatistics(PositionStatistics other)
        {
            this.totalBuyPrice_ = other.totalBuyPrice_;
            this.buyPosition_ = other.buyPosition_;
            this.fillCount_ = other.fillCount_;
            this.totalSellPrice_ = other.totalSellPrice_;
            this.sellPosition_ = other.sellPosition_;
        }

        internal void Clear()
        {
            this.totalBuyPrice_ = 0;
            this.buyPosition_ = 0;
            this.fillCount_ = 0;
            this.totalSellPrice_ = 0;
            this.sellPosition_ = 0;
        }

        /// <summary>
        /// totalFillPrice is the fill's total, for example quantity times price. Buying 2 with
        /// total 200 and then 3 with total 330 gives a buy position of 5, a total of 530 and an
        /// average of 106.
        /// </summary>
        internal void AddFill(BuySell side, decimal quantity, decimal totalFillPrice)
        {
            if (side == BuySell.Buy)
            {
                buyPosition_ += quantity;
                totalBuyPrice_ += totalFillPrice;
            }
            else
            {
                sellPosition_ += quantity;
                totalSellPrice_ += totalFillPrice;
            }

            fillCount_++;
        }

        /// <summary>
        /// This replaces a fill's earlier contribution with its corrected one; the fill count stays.
        /// </summary>
        internal void AdjustFill(BuySell side, decimal oldQuantity, decimal oldTotalFillPrice, decimal newQuantity, decimal newTotalFillPrice)
        {
            if (side == BuySell.Buy)
            {
                buyPosition_ -= oldQuantity;
                totalBuyPrice_ -= oldTotalFillPrice;

                buyPosition_ += newQuantity;
                totalBuyPrice_ += newTotalFillPrice;
            }
            else
            {
                sellPosition_ -= oldQuantity;
                totalSellPrice_ -= oldTotalFillPrice;

                sellPosition_ += newQuantity;
                totalSellPrice_ += newTotalFillPrice;
            }
        }

        /// <summary>
        /// The exact reverse of AddFill, including decrementing the fill count. The caller must
        /// pass the same amounts that were added.
        /// </summary>
        internal void RemoveFill(BuySell side, decimal quantity, decimal totalFillPrice)
        {
            if (side == BuySell.Buy)
            {
                buyPosition_ -= quantity;
                totalBuyPrice_ -= totalFillPrice;
            }
            else
            {
                sellPosition_ -= quantity;
                totalSellPrice_ -= totalFillPrice;
            }

            fillCount_--;
        }

        public decimal BuyAveragePrice
        {
            get
            {
                // Returns 0 when there is no positive buy quantity, which avoids dividing by zero.
                return (buyPosition_ > 0) ? (totalBuyPrice_ / buyPosition_) : 0;
            }
        }

        public decimal BuyPosition
        {
            get
            {
                return buyPosition_;
            }
        }

        public int FillCount
        {
            get
            {
                return fillCount_;
            }
        }

        public decimal NetPosition
        {
            get
            {
                // Buys minus sells. For example, 5 bought and 2 sold gives 3, and a negative
                // result means net short.
                return buyPosition_ - sellPosition_;
            }
        }

        public decimal SellAveragePrice
        {
            get
            {
                return (sellPosition_ > 0) ? (totalSellPrice_ / sellPosition_) : 0;
            }
        }

        public decimal SellPosition
        {
            get
            {
                return sellPosition_;
            }
        }

        public override string ToString()
        {
            // Example output: "b:5@106 S:2@110 F:3 NetPos:3".
            return $"b:{BuyPosition}@{BuyAveragePrice} S:{SellPosition}@{SellAveragePrice} F:{FillCount} NetPos:{NetPosition}";
        }
    }
}
