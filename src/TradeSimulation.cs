/*
 * Entity for one simulated trade. It holds buy, sell and stop-loss prices, the AinP, AinT, AoutP
 * and AoutT values, volume and result figures, market extremes, the SimId, open and close indexes,
 * a free-text Log and durations. The members it shares with Trade have the same column types, but
 * it has no user, broker or deal fields. ToString renders the whole record as indented JSON, so
 * logging an instance shows every public property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace Data.Entities
{
    public class TradeSimulation
    {
        public int Id { get; set; }        
        [Column(TypeName = "datetime2(7)")]
        public DateTime DateTimeSent { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Symbol { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string StrategyName { get; set; }
        public int StrategyType { get; set; }
        [Column(TypeName = "float")]
        public double BuyPrice { get; set; }
        [Column(TypeName = "float")]
        public double SellPrice { get; set; }
        [Column(TypeName = "float")]
        public double StopLoss { get; set; }
        [Column(TypeName = "float")]
        public double AinP { get; set; }
        [Column(TypeName = "datetime2(7)")]
        public DateTime AinT { get; set; }
        [Column(TypeName = "float")]
        public double AoutP { get; set; }
        [Column(TypeName = "datetime2(7)")]
        public DateTime AoutT { get; set; }
        [Column(TypeName = "float")]
        public double Volume { get; set; }
        [Column(TypeName = "float")]
        public double PL { get; set; }
        [Column(TypeName = "float")]
        public double CTV { get; set; }
        [Column(TypeName = "float")]
        public double PLPerc { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Status { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string SimId { get; set; }
        [Column(TypeName = "varchar(8)")]
        public string Day { get; set; }
        [Column(TypeName = "varchar(8)")]
        public string CloseDay { get; set; }
        /// <summary>
        /// An explicit int type here is the same type EF Core would pick by convention for an int
        /// member.
        /// </summary>
        [Column(TypeName = "int")]
        public int OpenIndex { get; set; }
        [Column(TypeName = "int")]
        public int CloseIndex { get; set; }
        /// <summary>
        /// varchar(MAX) leaves Log without a length cap, unlike every other text column here.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public string Log { get; set; }
        [Column(TypeName = "varchar(50)")]
        public string Duration { get; set; }
        [Column(TypeName = "int")]
        public int SecDuration { get; set; }
        [Column(TypeName = "int")]
        public int Sequence { get; set; }
        /// <summary>
        /// Non-nullable, so these stay 0 until set.
        /// </summary>
        [Column(TypeName = "float")]
        public double MaxMarket { get; set; }
        [Column(TypeName = "float")]
        public double MinMarket { get; set; }
        [Column(TypeName = "float")]
        public double StopLossTrailing { get; set; }
        [Column(TypeName = "datetime2(7)")]
        public DateTime ValidUntil { get; set; }

        /// <summary>
        /// Builds a new JsonSerializerOptions on each call. DateTime values come out in ISO 8601
        /// form and unset strings as null.
        /// </summary>
        public override string ToString()
        {
            return JsonSerializer.Serialize(this, new JsonSerializerOptions { WriteIndented = true });
        }
    }
}
