/*
 * Holds a deal's structure (legs, a schedule window, customized notionals and optional repo,
 * security-trade and exotic components) and round-trips it through XML. It supports value
 * equality, scaling or reversing the position, and compacting: GroupLegs nets legs that a comparer
 * treats as the same, then GroupLegPayOffs folds matching call/put-style pairs into straddles.
 * Compact runs these two in that order after clearing physical settlement dates that are already
 * past. DealDefinitionCompressionComparer and MELVIFENLegCompressionComparer decide which deals or
 * legs count as the same for compression. Both ignore a leg's Notional and Leverage, so legs that
 * differ only in size fall into one group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;

namespace MELVIFEN.Data
{
    /// <summary>
    /// Mutable deal description whose equality and hash code cover every component, so two deals
    /// built separately compare equal when their contents match.
    /// </summary>
    public sealed class DealDefinition : MELVIFENSerializableBase, IEquatable<DealDefinition>
    {
        /// <summary>
        /// Starts with an empty leg list and an empty notional set, so a new deal reports IsEmpty
        /// and the grouping methods can run on it at once.
        /// </summary>
        public DealDefinition()
            : base()
        {
            Legs = new List<MELVIFENLeg>();
            CustomizedNotionals = new EquatableSet<MELVIFENCustomizedNotional>();
        }
        public List<MELVIFENLeg> Legs { get; set; }
        public DateTime? Schedule_Start { get; set; }
        public DateTime? Schedule_End { get; set; }
        public EquatableSet<MELVIFENCustomizedNotional> CustomizedNotionals { get; set; }
        public CRZETO ETO { get; set; }
        public MELVIFENRepoTrade RepoTrade { get; set; }
        public MELVIFENSecurityTrade SecurityTrade { get; set; }
        public MELVIFENExercise Exercise { get; set; }
        public MELVIFENTarget Target { get; set; }
        public MELVIFENPhoenix Phoenix { get; set; }
        public MELVIFENConvertibleBond ConvertibleBond { get; set; }
        public string Script { get; set; }
        public string ScriptTemplate { get; set; }

        /// <summary>
        /// A deal counts as exotic if any of Exercise, Target, Phoenix, ConvertibleBond or Script
        /// is set. ETO, RepoTrade and SecurityTrade do not make it exotic.
        /// </summary>
        public bool IsExotic()
        {
            return Exercise != null || Target != null || Phoenix != null || ConvertibleBond != null || Script != null;
        }

        /// <summary>
        /// Empty means no legs, no repo or security trade and nothing exotic. Schedule dates, ETO
        /// and customized notionals are not checked.
        /// </summary>
        public bool IsEmpty()
        {
            return Legs.None() && RepoTrade == null && SecurityTrade == null && !IsExotic();
        }

        /// <summary>
        /// Serializes at the Results level under the element name DealDefinition.
        /// </summary>
        public string Serialize()
        {
            var result = this.Serialize(nameof(DealDefinition), eSerializationLevel.Results);

            if (result == null)
            {
                // When the first attempt yields null, Schedule_End is set to today and
                // serialization runs once more. This changes the deal as a side effect, and the
                // second result is used as is.
                this.Schedule_End = DateTime.Today;
                result = this.Serialize(nameof(DealDefinition), eSerializationLevel.Results);
            }

            return result.ToString();
        }

        /// <summary>
        /// A null string gives a fresh empty deal rather than an exception. Malformed XML makes
        /// XElement.Parse throw.
        /// </summary>
        public static DealDefinition Deserialize(string xml)
        {
            if (xml == null)
                return new DealDefinition();

            var result = new DealDefinition();
            result.Deserialize(XElement.Parse(xml));

            return result;
        }

        public override bool Equals([NotNullWhen(true)] object obj)
        {
            return Equals(obj as DealDefinition);
        }

        /// <summary>
        /// Typed equality: false on null, true on the same instance, otherwise a comparison of
        /// every component.
        /// </summary>
        public bool Equals(DealDefinition other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            // Legs are compared with ScrambledEquals, while the other components use their ==
            // operators. Schedule dates must match exactly, including both being null.
            return this.Legs.ScrambledEquals(other.Legs)
                && this.Schedule_Start == other.Schedule_Start
                && this.Schedule_End == other.Schedule_End
                && this.CustomizedNotionals == other.CustomizedNotionals
                && this.ETO == other.ETO
                && this.RepoTrade == other.RepoTrade
                && this.SecurityTrade == other.SecurityTrade
                && this.Exercise == other.Exercise
                && this.Target == other.Target
                && this.Phoenix == other.Phoenix
                && this.ConvertibleBond == other.ConvertibleBond
                && this.Script == other.Script
                && this.ScriptTemplate == other.ScriptTemplate;
        }

        /// <summary>
        /// The leg hashes are added together, so the sum is the same whatever order the legs are
        /// in. The nested Combine is needed because HashCode.Combine takes at most eight values.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(
                HashCode.Combine(
                    Legs.SumUnchecked(l => l.GetHashCode()),
                    Schedule_Start,
                    Schedule_End,
                    ETO,
                    RepoTrade,
                    SecurityTrade
                ),
                Exercise,
                Target,
                Phoenix,
                ConvertibleBond,
                Script,
                ScriptTemplate,
                CustomizedNotionals
            );
        }

        /// <summary>
        /// Static object.Equals handles null on either side before calling the virtual Equals, so
        /// two null deals compare equal.
        /// </summary>
        public static bool operator ==(DealDefinition left, DealDefinition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(DealDefinition left, DealDefinition right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Scales the deal in place. Leg and flow notionals, customized notionals, repo nominal and
        /// cash, and security amount and premium are multiplied by the signed factor. For example,
        /// a factor of -2 turns a leg notional of 100 into -200.
        /// </summary>
        public void MultiplyThis(decimal factor)
        {
            foreach (var leg in this.Legs)
            {
                leg.Notional *= factor;

                foreach (var flow in leg.Flows)
                {
                    flow.Notional *= factor;
                }
            }

            foreach (var notional in this.CustomizedNotionals)
            {
                notional.Notional *= factor;
            }

            if (this.RepoTrade != null)
            {
                this.RepoTrade.Nominal *= factor;
                this.RepoTrade.Initial_Cash *= factor;
            }

            if (this.SecurityTrade != null)
            {
                this.SecurityTrade.Amount *= factor;
                this.SecurityTrade.Premium *= factor;
            }

            if (this.Exercise != null)
            {
                // An option has no negative size, so a negative factor flips long/short instead.
                // The rebates are then scaled by the absolute value: with factor -2, a long option
                // with rebate 5 becomes short with rebate 10.
                if (factor < 0m)
                {
                    this.Exercise.LongOption = !this.Exercise.LongOption;
                }

                this.Exercise.Rebate *= Math.Abs(factor);

                foreach (var d in this.Exercise.Dates)
                {
                    d.Rebate *= Math.Abs(factor);
                }
            }

            if (this.ConvertibleBond != null)
            {
                // The convertible bond nominal is a double, so the factor is converted before
                // multiplying.
                this.ConvertibleBond.Nominal *= factor.ToDouble();
            }
        }

        /// <summary>
        /// Returns the opposite position: a copy scaled by -1, with the long/short flag flipped
        /// when there is an exercise.
        /// </summary>
        public DealDefinition Reverse()
        {
            // Scaling is applied to the copy from BaseClone, not to this instance.
            var result = this.BaseClone(() => new DealDefinition());

            result.MultiplyThis(-1);

            return result;
        }

        /// <summary>
        /// Appends a default leg and returns it so the caller can fill it in.
        /// </summary>
        public MELVIFENLeg AddNewLeg()
        {
            var leg = new MELVIFENLeg();

            this.Legs.Add(leg);

            return leg;
        }

        /// <summary>
        /// With a container, underlying spot legs that are physically settled on an asset subtype
        /// and end on or before the container's ValidFrom date have their end date reset to
        /// default. A security trade settling by that date is treated the same way. Grouping then
        /// runs in any case, with or without a container.
        /// </summary>
        public void Compact(MELVIFENDeal container)
        {
            if (container != null)
            {
                foreach (var l in this.Legs)
                {
                    if (l.Family == eFamily.UNDERLYING && l.Type == eType.SPOT)
                    {
                        if (l.Settlement == eSettlement.Physical && l.SubType.IsAsset())
                        {
                            // Flow_End_Date is read with .Value, so these legs are expected to
                            // carry an end date.
                            if (l.Flow_End_Date.Value <= container.ValidFrom.Date)
                            {
                                l.Flow_End_Date = default(DateTime);
                            }
                        }
                    }
                }

                if (this.SecurityTrade != null)
                {
                    if (this.SecurityTrade.SettlementDate <= container.ValidFrom.Date)
                    {
                        this.SecurityTrade.SettlementDate = default;
                    }
                }
            }

            // Identical legs are merged first, so the payoff pass below works on the netted set.
            this.GroupLegs(new MELVIFENLegCompressionComparer());
            this.GroupLegPayOffs();
        }

        /// <summary>
        /// Replaces each group of legs that legComparer treats as equal with merged legs. It
        /// returns true only when some group nets to zero, which cannot happen with
        /// MELVIFENLegCompressionComparer because that comparer always takes the first branch.
        /// </summary>
        public bool GroupLegs(IEqualityComparer<MELVIFENLeg> legComparer)
        {
            // Exotic deals and legs that already have explicit flows are left unchanged.
            if (this.IsExotic() || this.Legs.Any(f => f.Flows.Any()))
            {
                return false;
            }

            var finalLegs = new List<MELVIFENLeg>();
            var groupedLegs = false;

            foreach (var legGroup in this.Legs.GroupBy(l => l, legComparer))
            {
                if (legGroup.Count() == 1)
                {
                    finalLegs.Add(legGroup.First());

                    continue;
                }

                // The merged leg copies the group key, with leverage folded into the notional.
                var newLeg = legGroup.Key.BaseClone(() => new MELVIFENLeg());

                newLeg.Leverage = 1;
                // Notional becomes the sum of Notional times Leverage. For legs of 100×1 at strike
                // 10 and 50×2 at strike 13, it is 200.
                newLeg.Notional = legGroup.Sum(l => l.Notional * l.Leverage);

                // With the compression comparer, the legs already share Strike and Margin, so the
                // first leg's values are exact. Otherwise they are weighted by size: the example
                // above gives (100·10 + 100·13) / 200 = 11.5.
                if (newLeg.Notional != 0.0m || legComparer is MELVIFENLegCompressionComparer)
                {
                    if (legComparer is MELVIFENLegCompressionComparer)
                    {
                        newLeg.Strike = legGroup.First().Strike;
                        newLeg.Margin = legGroup.First().Margin;
                    }
                    else
                    {
                        newLeg.Strike = WeightedAverage(legGroup, l => l.Strike);
                        newLeg.Margin = WeightedAverage(legGroup, l => l.Margin);
                    }

                    finalLegs.Add(newLeg);
                }
                else
                {
                    groupedLegs = true;

                    // A netted-out equity, commodity or crypto spot position keeps only its cash
                    // effect. This is a fee leg in the denomination currency for minus the sum of
                    // Notional·Leverage·Strike. Buying 100 at 10 and selling 100 at 12 gives
                    // -(1000 − 1200) = 200.
                    if (newLeg.Family.Equals(eFamily.UNDERLYING)
                        && (newLeg.SubType is eSubType.EQUITY or eSubType.COMMODITY or eSubType.CRYPTO)
                        && newLeg.Type.Equals(eType.SPOT))
                    {
                        // The fee leg has a fresh identity with no calendar or roll convention. A
                        // zero fee is dropped, so a flat position at one price leaves no leg.
                        var feeLeg = new MELVIFENLeg
                        {
                            Family = eFamily.FLOW,
                            SubType = eSubType.CASHFLOW,
                            Type = eType.FEE,
                            Pay_CCY = newLeg.Denomination_CCY,
                            Flow_End_Date = newLeg.Flow_End_Date,
                            Notional = -legGroup.Sum(l => l.Notional * l.Leverage * l.Strike)!.Value,
                            Leverage = 1,
                            Calendar = Calendar.NONE,
                            Roll_Convention = eRoll.None
                        };

                        if (feeLeg.Notional != 0.0m)
                        {
                            finalLegs.Add(feeLeg);
                        }
                    }
                    else
                    {
                        // Other zero-net groups are split rather than dropped: one leg for the
                        // long side and one for the short side, each with its own size-weighted
                        // strike and margin.
                        var longLegs = legGroup.Where(l => l.Notional * l.Leverage > 0.0m).ToArray();

                        newLeg.Notional = longLegs.Sum(l => l.Notional * l.Leverage);
                        newLeg.Strike = WeightedAverage(longLegs, l => l.Strike);
                        newLeg.Margin = WeightedAverage(longLegs, l => l.Margin);

                        finalLegs.Add(newLeg);

                        // The short leg is cloned separately from the key so it does not share
                        // state with the long leg already added.
                        var shortLeg = legGroup.Key.BaseClone(() => new MELVIFENLeg());

                        shortLeg.Leverage = 1;

                        var shortLegs = legGroup.Where(l => l.Notional * l.Leverage < 0.0m).ToArray();

                        shortLeg.Notional = shortLegs.Sum(l => l.Notional * l.Leverage);
                        shortLeg.Strike = WeightedAverage(shortLegs, l => l.Strike);
                        shortLeg.Margin = WeightedAverage(shortLegs, l => l.Margin);

                        finalLegs.Add(shortLeg);
                    }
                }
            }

            // The list is cleared and refilled, not replaced, so anyone holding a reference to
            // Legs sees the compacted legs.
            this.Legs.Clear();
            this.Legs.AddRange(finalLegs);

            return groupedLegs;
        }

        /// <summary>
        /// Within each payoff group, sums notionals by leg Type and folds equal call/put-style
        /// pairs into one straddle. It skips exotic deals and legs with flows, just like GroupLegs.
        /// </summary>
        public void GroupLegPayOffs()
        {
            if (this.IsExotic() || this.Legs.Any(f => f.Flows.Any()))
            {
                return;
            }

            // grouping vanilla payoffs
            var legComparer = new MELVIFENLegPayOffCompressionComparer();
            var finalLegs = new List<MELVIFENLeg>();

            foreach (var legGroup in this.Legs.GroupBy(l => l, legComparer))
            {
                if (legGroup.Count() == 1)
                {
                    finalLegs.Add(legGroup.First());

                    continue;
                }

                // The sum here uses Notional alone, without Leverage. If a Type appears twice, the
                // two notionals are added.
                var nominalPerTypesDict = legGroup
                    .GroupBy(l => l.Type)
                    .ToDictionary(
                        g => g.Key,
                        g => g.Sum(e => e.Notional)
                    );

                // Each pair is checked separately. Pairs that match are removed from the
                // dictionary before the leftover types are emitted below.
                MergeStraddle(eType.CALL, eType.PUT, eType.STRADDLE, finalLegs, legGroup, nominalPerTypesDict);
                MergeStraddle(eType.CAP, eType.FLOOR, eType.STRADDLE, finalLegs, legGroup, nominalPerTypesDict);
                MergeStraddle(eType.PAYER, eType.RECEIVER, eType.STRADDLE, finalLegs, legGroup, nominalPerTypesDict);
                MergeStraddle(eType.KO_PAYER, eType.KO_RECEIVER, eType.KO_STRADDLE, finalLegs, legGroup, nominalPerTypesDict);

                // Every remaining type becomes one leg cloned from the group key with the summed
                // notional. For example, CALL 100 and PUT 60 stay as two legs.
                foreach (var kvp in nominalPerTypesDict)
                {
                    var newLeg = legGroup.Key.BaseClone(() => new MELVIFENLeg());

                    newLeg.Type = kvp.Key;
                    newLeg.Notional = kvp.Value;
                    finalLegs.Add(newLeg);
                }
            }

            this.Legs.Clear();
            this.Legs.AddRange(finalLegs);
        }

        /// <summary>
        /// Size-weighted mean: sum of Notional·Leverage·quantity divided by sum of
        /// Notional·Leverage. If any leg has a null quantity, its product is null and is skipped by
        /// Sum, but that leg's size still counts in the divisor.
        /// </summary>
        internal static decimal WeightedAverage(IEnumerable<MELVIFENLeg> legGroup, Func<MELVIFENLeg, decimal?> quantity)
        {
            return legGroup.Sum(l => l.Notional * l.Leverage * quantity(l)).Value / legGroup.Sum(l => l.Notional * l.Leverage);
        }

        /// <summary>
        /// Merges only when both types exist and their summed nominals are exactly equal. CALL 100
        /// and PUT 100 give one STRADDLE of 100 appended to legs, and both entries are taken out of
        /// nominalPerPayoff.
        /// </summary>
        internal static void MergeStraddle(eType call, eType put, eType straddle, List<MELVIFENLeg> legs, IGrouping<MELVIFENLeg, MELVIFENLeg> legGroup, Dictionary<eType, decimal> nominalPerPayoff)
        {
            if (nominalPerPayoff.TryGetValue(call, out var callNominal) &&
                nominalPerPayoff.TryGetValue(put, out var putNominal) &&
                callNominal.Equals(putNominal))
            {
                var newLeg = legGroup.Key.BaseClone(() => new MELVIFENLeg());

                newLeg.Type = straddle;
                newLeg.Notional = callNominal;
                legs.Add(newLeg);
                nominalPerPayoff.Remove(call);
                nominalPerPayoff.Remove(put);
            }
        }
    }

    /// <summary>
    /// Deal equality for compression. Legs are matched with a supplied comparer and repo trades
    /// with the repo compression comparer. ConvertibleBond and ScriptTemplate are not part of the
    /// comparison.
    /// </summary>
    public class DealDefinitionCompressionComparer : IEqualityComparer<DealDefinition>
    {
        public IEqualityComparer<MELVIFENLeg> LegComparer { get; }

        public IEqualityComparer<MELVIFENRepoTrade> RepoTradeComparer { get; }

        /// <summary>
        /// When false, security trades are ignored in both Equals and GetHashCode, so deals that
        /// differ only there compare equal.
        /// </summary>
        public bool CompareSecurityTrades { get; }

        public DealDefinitionCompressionComparer(IEqualityComparer<MELVIFENLeg> legComparer, bool compareSecurityTrades)
        {
            this.LegComparer = legComparer;
            this.RepoTradeComparer = new MELVIFENRepoTradeCompressionComparer();
            this.CompareSecurityTrades = compareSecurityTrades;
        }

        public bool Equals(DealDefinition? x, DealDefinition? y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x is null || y is null)
            {
                return false;
            }

            // Leg order does not matter as long as ScrambledEquals matches legs under LegComparer.
            // The other components use ==, except the repo trade, which uses RepoTradeComparer.
            return x.Legs.ScrambledEquals(y.Legs, this.LegComparer)
                && x.Schedule_Start == y.Schedule_Start
                && x.Schedule_End == y.Schedule_End
                && x.CustomizedNotionals == y.CustomizedNotionals
                && this.RepoTradeComparer.Equals(x.RepoTrade, y.RepoTrade)
                && x.ETO == y.ETO
                && (
                    !this.CompareSecurityTrades
                    || x.SecurityTrade == y.SecurityTrade
                )
                && x.Exercise == y.Exercise
                && x.Target == y.Target
                && x.Phoenix == y.Phoenix
                && x.Script == y.Script;
        }

        /// <summary>
        /// Uses only what Equals compares, so deals that are equal under this comparer hash alike.
        /// </summary>
        public int GetHashCode(DealDefinition obj)
        {
            var result = new HashCode();

            result.Add(HashCode.Combine(
                obj.Schedule_Start,
                obj.Schedule_End,
                obj.ETO,
                obj.Exercise,
                obj.Target,
                obj.Phoenix,
                obj.Script,
                obj.CustomizedNotionals
            ));

            // Per-leg hashes from LegComparer are summed, so the result does not depend on leg
            // order.
            result.Add(obj.Legs.SumUnchecked(this.LegComparer.GetHashCode));

            // A null repo trade adds nothing to the hash, so its hash is not passed null.
            if (obj.RepoTrade != null)
            {
                result.Add(this.RepoTradeComparer.GetHashCode(obj.RepoTrade));
            }

            if (this.CompareSecurityTrades)
            {
                var st = obj.SecurityTrade;

                if (st != null)
                {
                    result.Add(st.GetHashCode());
                }
            }

            return result.ToHashCode();
        }
    }

    /// <summary>
    /// Two legs are equal when every descriptive field matches. Notional and Leverage are left out,
    /// so positions that differ only in size group together for netting.
    /// </summary>
    public class MELVIFENLegCompressionComparer : IEqualityComparer<MELVIFENLeg>
    {
        public bool Equals(MELVIFENLeg? x, MELVIFENLeg? y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x is null || y is null)
            {
                return false;
            }

            // Strike and Margin are part of the key, so legs at different prices never merge under
            // this comparer. Flows are compared with ==.
            return x.Family == y.Family
                && x.Type == y.Type
                && x.SubType == y.SubType
                && x.Option_Style == y.Option_Style
                && x.Barrier_Type == y.Barrier_Type
                && x.Barrier_Style == y.Barrier_Style
                && x.Barrier_Observation == y.Barrier_Observation
                && x.Notional_Exchange == y.Notional_Exchange
                && x.Settlement == y.Settlement
                && x.Underlying == y.Underlying
                && x.Denomination_CCY == y.Denomination_CCY
                && x.Strike == y.Strike
                && x.Margin == y.Margin
                && x.Barrier == y.Barrier
                && x.Barrier2 == y.Barrier2
                && x.Pay_CCY == y.Pay_CCY
                && x.Expiry_Date == y.Expiry_Date
                && x.Flow_Start_Date == y.Flow_Start_Date
                && x.Flow_End_Date == y.Flow_End_Date
                && x.ScheduleParams == y.ScheduleParams
                && x.Flow_Basis == y.Flow_Basis
                && x.Calendar == y.Calendar
                && x.Payment_Gap == y.Payment_Gap
                && x.Fixing_Gap == y.Fixing_Gap
                && x.Interpolated_Fixing == y.Interpolated_Fixing
                && x.Fixing_Calendar == y.Fixing_Calendar
                && x.Roll_Convention == y.Roll_Convention
                && x.Fixing_Ref == y.Fixing_Ref
                && x.Restructuring == y.Restructuring
                && x.AmortParams == y.AmortParams
                && x.CommodityParams == y.CommodityParams
                && x.SwingParams == y.SwingParams
                && x.CreditContingentParams == y.CreditContingentParams
                && x.EquityParams == y.EquityParams
                && x.ForwardStartingParams == y.ForwardStartingParams
                && x.Notional_CCY == y.Notional_CCY
                && x.NotionalFixingParams == y.NotionalFixingParams
                && x.Unit == y.Unit
                && x.Flows == y.Flows;
        }

        /// <summary>
        /// Hashes the same fields that Equals compares. They are chained through several Combine
        /// calls because each call takes at most eight values.
        /// </summary>
        public int GetHashCode(MELVIFENLeg obj)
        {
            var headHash = HashCode.Combine(
                obj.Family,
                obj.Type,
                obj.SubType,
                obj.Notional_Exchange,
                obj.ScheduleParams,
                obj.Option_Style,
                obj.Barrier_Type,
                obj.Barrier_Style
            );

            var barrierHash = HashCode.Combine(
                headHash,
                obj.Barrier_Observation,
                obj.Settlement,
                obj.Underlying,
                obj.Denomination_CCY,
                obj.Strike,
                obj.Margin,
                obj.Barrier
            );

            var datesHash = HashCode.Combine(
                barrierHash,
                obj.Barrier2,
                obj.Pay_CCY,
                obj.Expiry_Date,
                obj.Flow_Start_Date,
                obj.Flow_End_Date,
                obj.Flow_Basis
            );

            var calendarHash = HashCode.Combine(
                datesHash,
                obj.Calendar,
                obj.Payment_Gap,
                obj.Fixing_Gap,
                obj.Interpolated_Fixing,
                obj.Fixing_Calendar,
                obj.Roll_Convention
            );

            var paramsHash = HashCode.Combine(
                calendarHash,
                obj.Fixing_Ref,
                obj.Restructuring,
                obj.AmortParams,
                obj.CommodityParams,
                obj.SwingParams,
                obj.CreditContingentParams,
                obj.EquityParams
            );

            return HashCode.Combine(
                paramsHash,
                obj.ForwardStartingParams,
                obj.Notional_CCY,
                obj.NotionalFixingParams,
                obj.Unit,
                obj.Flows
            );
        }
    }
}
