/*
 * Entity for one trade record of a User. It keeps the sent time, symbol and strategy, market and
 * stop-loss levels, broker deal identifiers, confirmation and close times, volume and result
 * figures, status, day strings and broker account details. Every member except Id, StrategyType
 * and Leverage has an explicit SQL Server column type; EF Core maps those three to int by
 * convention. Numeric and DateTime members are non-nullable, so a row saved before a trade closes
 * stores zeros and the default DateTime in the columns not yet filled.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Data.Entities
{
    public class Trade
    {
        public int Id { get; set; }
        [Column(TypeName = "varchar(30)")]
        public string User { get; set; }
        /// <summary>
        /// datetime2(7) keeps seven fractional-second digits.
        /// </summary>
        [Column(TypeName = "datetime2(7)")]
        public DateTime DateTimeSent { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Symbol { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string StrategyName { get; set; }
        public int StrategyType { get; set; }
        /// <summary>
        /// SQL Server float is an 8-byte double-precision type, matching the C# double.
        /// </summary>
        [Column(TypeName = "float")]
        public double MarketOpen { get; set; }
        [Column(TypeName = "float")]
        public double MarketClose { get; set; }
        [Column(TypeName = "float")]
        public double StopLoss { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string DealReference { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string DealId { get; set; }
        [Column(TypeName = "datetime2(7)")]
        public DateTime DateTimeConfirmation { get; set; }
        [Column(TypeName = "datetime2(7)")]
        public DateTime DateTimeClose { get; set; }
        [Column(TypeName = "float")]
        public double AinP { get; set; }
        [Column(TypeName = "float")]
        public double AoutP { get; set; }
        [Column(TypeName = "float")]
        public double Volume { get; set; }
        [Column(TypeName = "float")]
        public double PL { get; set; }
        [Column(TypeName = "float")]
        public double CTV { get; set; }
        [Column(TypeName = "float")]
        public double PLPerc { get; set; }
        [Column(TypeName = "float")]
        public double MarginPLPerc { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Status { get; set; }
        /// <summary>
        /// Day and CloseDay hold at most eight characters.
        /// </summary>
        [Column(TypeName = "varchar(8)")]
        public string Day { get; set; }
        [Column(TypeName = "varchar(8)")]
        public string CloseDay { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Duration { get; set; }
        [Column(TypeName = "float")]
        public double StopLossTrailing { get; set; }
        /// <summary>
        /// Stored as a full datetime2 value, unlike the string ValidUntil on Strategy.
        /// </summary>
        [Column(TypeName = "datetime2(7)")]
        public DateTime ValidUntil { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string BrokerName { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string BrokerAccountId { get; set; }
        public int Leverage { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string Currency { get; set; }
        [Column(TypeName = "float")]
        public double MaxDrawdown { get; set; }
        [Column(TypeName = "float")]
        public double MarginRequired { get; set; }
    }
}
