/*
 * Moves SA-CCR results between flat export rows and deal-linked result items, and builds
 * per-netting-set parameters (margin period of risk, maturity factor, collateral, CSA terms) from
 * either a NettingSet or a group of imported rows. SACCRCrifRow.ToSACCRCrifItem copies a row onto
 * a result item attached to a minimal deal built from its trade and portfolio ids.
 * NettingSetInfo's row constructor sums haircut-adjusted collateral, reads CSA parameter rows,
 * rebuilds a CSA and NettingSet, then derives the maturity factor. ToSACCRCrifRows writes these
 * values back out under the category names that constructor reads, with 1000000000 as the default
 * threshold on both sides.
 */
using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// Classe utilisée pour exporter le SA-CCR vers ou l'importer depuis d'autres systèmes.
/// </summary>
public record SACCRCrifRow
{
    public string PortfolioId { get; set; }
    public string TradeId { get; set; }
    public eSACCRRiskType RiskType { get; set; }
    public string Category { get; set; } = string.Empty;                    // may be empty
    public string Qualifier { get; set; } = string.Empty;                    // may be empty
    public string Bucket { get; set; } = string.Empty;                    // may be empty
    public string Label1 { get; set; } = string.Empty;                    // may be empty
    public string Label2 { get; set; } = string.Empty;                    // may be empty
    public double Amount { get; set; }
    public Currency AmountCurrency { get; set; } = Currency.USD;
    public double AmountUSD { get; set; }
    public string Label3 { get; set; } = string.Empty;                    // may be empty       
    public double EndDate { get; set; }         // 0 if not used

    /// <summary>
    /// The deal carries only AlternateId, PartyId and a FreeClause agreement, and population Before
    /// with scenario "Base" is fixed; every other row field is copied unchanged onto the item.
    /// </summary>
    public SACCRCrifItem ToSACCRCrifItem() => new(
            new MELVIFENDeal { AlternateId = TradeId, PartyId = PortfolioId, Agreement = eAgreement.FreeClause },
            ePopulation.Before, "Base")
        {
            RiskType = RiskType,
            Category = Category,
            Qualifier = Qualifier,
            Bucket = Bucket,
            Label1 = Label1,
            Label2 = Label2,
            Amount = this.Amount,
            AmountCurrency = AmountCurrency,
            AmountUSD = AmountUSD,
            Label3 = Label3,
            EndDate = EndDate,
        };
}


/// <summary>
/// Classe encapsulant le résultat du SA-CCR pour un deal.
/// </summary>
public class SACCRCrifItem : PortfolioResultItem
{
    public eSACCRRiskType RiskType { get; set; }
    public string Category { get; set; } = string.Empty;                    // may be empty
    public string Qualifier { get; set; } = string.Empty;                    // may be empty
    public string Bucket { get; set; } = string.Empty;                    // may be empty
    public string Label1 { get; set; } = string.Empty;                    // may be empty
    public string Label2 { get; set; } = string.Empty;                    // may be empty
    public double Amount { get; set; }
    public Currency AmountCurrency { get; set; } = Currency.USD;
    public double AmountUSD { get; set; }
    public string Label3 { get; set; } = string.Empty;                    // may be empty       
    public double EndDate { get; set; }         // 0 if not used

    /// <summary>
    /// Supplies a parameterless path with a null deal, population Before and scenario "Base", the
    /// same population and scenario ToSACCRCrifItem uses.
    /// </summary>
    public SACCRCrifItem() : this(null!, ePopulation.Before, "Base") { }

    /// <summary>
    /// System.Text.Json deserializes through this constructor, matching the parameter names to JSON
    /// properties, then fills the remaining settable properties.
    /// </summary>
    [JsonConstructor]
    public SACCRCrifItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario)
        : base(melvifenDeal, population, scenario)
    {
    }
}

/// <summary>
/// Quelques informations sur un Netting Set nécessaires pour le calcul du SA-CCR.
/// </summary>
public record NettingSetInfo
{
    /// <summary>
    /// Identifiant du Netting Set.  
    /// Il est formé de la concaténation de PartyId, CounterpartyId, eAgreement et CSAId, séparés par des '|'.
    /// </summary>
    public string Id { get; set; } = string.Empty;
    public NettingSet NettingSet { get; set; }
    public int MPOR { get; set; }
    public double MaturityFactor { get; set; }
    public double InitialMargin { get; set; }   // in CSA.BaseCurrency and reduced by haircut
    public double VariationMargin { get; set; } // in CSA.BaseCurrency
    public double IndependentAmount { get; set; } // in CSA.BaseCurrency
    /// <summary>
    /// Parsed from the CSA's base currency string on every read, so it needs a CSA on the netting
    /// set.
    /// </summary>
    public ICurrency CollateralCcy => NettingSet.CSA.BaseCurrency.Parse();


    /// <summary>
    /// Only Derivative agreements take a regulatory MPOR, chosen from the size and dispute flags.
    /// IM and VM stay 0 here; only the independent amount comes from the CSA.
    /// </summary>
    public NettingSetInfo(NettingSet nettingSet, bool isBigNettingSet, bool isNettingSetWithDispute)
    {
        Id = string.Join('|', nettingSet.PartyId, nettingSet.CounterpartyId, nettingSet.Agreement, nettingSet.CSAId);
        this.NettingSet = nettingSet;
        switch (nettingSet.Agreement)
        {
            case eAgreement.Derivative:
                MPOR = nettingSet.GetRegulatoryMPOR(isBigNettingSet, isNettingSetWithDispute);
                // Maturity factor is sqrt(MPOR/250), scaled by 1.5 unless the CSA is STM; MPOR 10
                // gives sqrt(0.04) = 0.2, or 0.3 when not STM.
                if (nettingSet.CSA?.IsSTM ?? false)
                    MaturityFactor = Math.Sqrt(MPOR / 250.0);
                else
                    MaturityFactor = 1.5 * Math.Sqrt(MPOR / 250.0);
                break;

            case eAgreement.FreeClause:
                MPOR = 10;
                MaturityFactor = 1.5 * Math.Sqrt(MPOR / 250.0);
                break;

            // Any other agreement gets MPOR 10 but a maturity factor of 0.
            default:
                MPOR = 10;
                MaturityFactor = 0;
                break;
        }

        // Counterparty IA minus party IA, so the value is positive when the counterparty posts
        // more.
        if (nettingSet.CSA is not null)
            IndependentAmount = (nettingSet.CSA.CtptyIA - nettingSet.CSA.PartyIA).ToDouble();
    }

    /// <summary>
    /// The id must split on '|' into at least two parts, or indexing parts[1] throws. Agreement
    /// here ends up only Derivative or Free, depending on whether a DIRECTION row is present.
    /// </summary>
    public NettingSetInfo(string id, IEnumerable<SACCRCrifRow> nettingSetGroup)
    {
        Id = id;
        string[] parts = id.Split('|');
        string partyId = parts[0];
        string counterpartyId = parts[1];
        eAgreement agreement = eAgreement.Derivative;

        // The rebuilt CSA always uses USD as base currency, matching the AmountUSD values read
        // from the rows.
        CRZCSA csa = new CRZCSA
        {
            Id = id,
            BaseCurrency = Currency.USD.Name,
            HasInitialMargin = true,
        };
        decimal threshold = 0;
        eCSADirection direction = eCSADirection.None;

        // Category matching is exact and case-sensitive, and unknown categories are ignored. IA,
        // IM and VM rows add up after haircut; for DIRECTION, MPOR, MTA, TA and SETTLEMENTTYPE the
        // last row wins. A non-integer MPOR label makes int.Parse throw.
        foreach (SACCRCrifRow row in nettingSetGroup)
        {
            switch (row.Category)
            {
                case "IA":
                    double ia = GetCollateral(row);
                    IndependentAmount += ia;
                    break;
                case "IM":
                    double im = GetCollateral(row);
                    InitialMargin += im;
                    break;
                case "VM":
                    double vm = GetCollateral(row);
                    VariationMargin += vm;
                    break;
                case "DIRECTION":
                    direction = Enum<eCSADirection>.Parse(row.Label1);
                    break;
                case "MPOR":
                    MPOR = int.Parse(row.Label1);
                    break;
                case "MTA":
                    csa.MTA = row.AmountUSD.ToDecimal();
                    break;
                case "TA":
                    threshold = row.AmountUSD.ToDecimal();
                    break;
                case "SETTLEMENTTYPE":
                    csa.IsSTM = row.Label1 == "STM";
                    break;
            }
        }

        // Both thresholds start at 1000000000 and only the sides named by the direction flags take
        // the TA value; with OneWayIn and TA 5000000, CtptyThreshold becomes 5000000 and
        // PartyThreshold stays 1000000000.
        csa.PartyThreshold = 1000000000m;
        csa.CtptyThreshold = 1000000000m;
        if (direction.HasFlag(eCSADirection.OneWayOut))
        {
            csa.PartyThreshold = threshold;
        }
        if (direction.HasFlag(eCSADirection.OneWayIn))
        {
            csa.CtptyThreshold = threshold;
        }
        // Without a DIRECTION row the set becomes Free, and the default branch below then forces
        // MPOR 10 and factor 0, overriding any MPOR row.
        if (direction == eCSADirection.None)
        {
            agreement = eAgreement.Free;
        }

        this.NettingSet = new NettingSet(partyId, counterpartyId, agreement, csa);
        switch (this.NettingSet.Agreement)
        {
            case eAgreement.Derivative:
                // Same formula as the other constructor; a Derivative set with no MPOR row keeps
                // MPOR 0, which yields a factor of 0.
                if (this.NettingSet.CSA?.IsSTM ?? false)
                    MaturityFactor = Math.Sqrt(MPOR / 250.0);
                else
                    MaturityFactor = 1.5 * Math.Sqrt(MPOR / 250.0);
                break;
            case eAgreement.FreeClause:
                MaturityFactor = 1.5 * Math.Sqrt(MPOR / 250.0);
                break;
            default:
                MPOR = 10;
                MaturityFactor = 0;
                break;
        }
    }


    /// <summary>
    /// Calcul de l'encours du collatéral après haircut.
    /// </summary>
    /// <param name="row"> Row de collatéral</param>
    /// <returns>Encours du collatéral</returns>
    private static double GetCollateral(SACCRCrifRow row)
    {
        // Returns AmountUSD reduced by a haircut chosen from the upper-cased Label2 and a
        // case-insensitive Qualifier; Amount and AmountCurrency are not read.
        double haircut;
        switch (row.Label2.ToUpperInvariant())
        {
            case "CASH":
                haircut = 0.0;
                break;

            // The sovereign case must precede the general BOND case, since C# tests cases in order
            // and the unconditional one would catch every bond first.
            case "BOND" when string.Equals(row.Qualifier, "Sovereign", StringComparison.OrdinalIgnoreCase):
                haircut = 0.0;
                break;

            case "BOND":
                {
                    // EndDate is compared with the band limits 1, 5 and 10; an unused EndDate of 0
                    // falls in the lowest band. A non-securitized bond with EndDate 3 and
                    // AmountUSD 1000000 gets 0.015 and returns 985000.
                    double d = row.EndDate;
                    if (row.Qualifier.Contains("Securitized", StringComparison.OrdinalIgnoreCase))
                    {
                        if (d <= 1) haircut = 0.01;
                        else if (d <= 5) haircut = 0.04;
                        else if (d <= 10) haircut = 0.06;
                        else haircut = 0.07;
                    }
                    else
                    {
                        if (d <= 1) haircut = 0.005;
                        else if (d <= 5) haircut = 0.015;
                        else if (d <= 10) haircut = 0.03;
                        else haircut = 0.04;
                    }
                    break;
                }

            case "EQUITY" when string.Equals(row.Qualifier, "MainIndex", StringComparison.OrdinalIgnoreCase):
                haircut = 0.06;
                break;

            case "EQUITY":
            case "GOLD":
                haircut = 0.10;
                break;

            // Unrecognised collateral types take the same 10% haircut as equity and gold.
            default:
                haircut = 0.10;
                break;
        }

        return row.AmountUSD * (1 - haircut);
    }

    /// <summary>
    /// Lazy iterator: rows are built only when enumerated and read the current property values
    /// then, and TradeId is left unset.
    /// </summary>
    public IEnumerable<SACCRCrifRow> ToSACCRCrifRows()
    {
        string ptfId = this.Id;
        // Collateral goes out as Cash, which gets a 0 haircut on re-import, so the exported
        // amounts come back unchanged; zero amounts are skipped.
        if (InitialMargin != 0)
        {
            yield return new SACCRCrifRow
            {
                PortfolioId = ptfId,
                RiskType = eSACCRRiskType.COLL,
                Category = "IM",
                Label2 = "Cash",
                Amount = InitialMargin,
                AmountCurrency = Currency.USD,
                AmountUSD = InitialMargin
            };
        }
        if (VariationMargin != 0)
        {
            yield return new SACCRCrifRow
            {
                PortfolioId = ptfId,
                RiskType = eSACCRRiskType.COLL,
                Category = "VM",
                Label2 = "Cash",
                Amount = VariationMargin,
                AmountCurrency = Currency.USD,
                AmountUSD = VariationMargin
            };
        }
        if (IndependentAmount != 0)
        {
            yield return new SACCRCrifRow
            {
                PortfolioId = ptfId,
                RiskType = eSACCRRiskType.COLL,
                Category = "IA",
                Label2 = "Cash",
                Amount = IndependentAmount,
                AmountCurrency = Currency.USD,
                AmountUSD = IndependentAmount
            };
        }

        // Export du MPOR
        yield return new SACCRCrifRow
        {
            PortfolioId = ptfId,
            RiskType = eSACCRRiskType.COLL,
            Category = "MPOR",
            Label1 = MPOR.ToString()
        };

        // Export des paramètres de CSA
        var csa = this.NettingSet.CSA;
        if (csa is not null)
        {
            var direction = eCSADirection.None;
            // Direction is rebuilt from which thresholds are below 1000000000, the inverse of the
            // import defaults.
            if (csa.PartyThreshold < 1000000000m)
            {
                direction |= eCSADirection.OneWayOut;
            }

            if (csa.CtptyThreshold < 1000000000m)
            {
                direction |= eCSADirection.OneWayIn;
            }

            // With no direction no DIRECTION row is written, so re-importing these rows yields a
            // Free agreement.
            if (direction != eCSADirection.None)
            {
                yield return new SACCRCrifRow
                {
                    PortfolioId = ptfId,
                    RiskType = eSACCRRiskType.COLL,
                    Category = "DIRECTION",
                    Label1 = direction.ToString()
                };
            }

            // MTA is written whenever a CSA exists, even when it is 0.
            var mta = csa.MTA.ToDouble()
;
            yield return new SACCRCrifRow
            {
                PortfolioId = ptfId,
                RiskType = eSACCRRiskType.COLL,
                Category = "MTA",
                Amount = mta,
                AmountCurrency = Currency.USD,
                AmountUSD = mta
            };


            // Takes the party threshold when OneWayOut is set, otherwise the counterparty
            // threshold, so with both flags only the party value is written.
            var ta = ((direction.HasFlag(eCSADirection.OneWayOut) ? csa.PartyThreshold : csa.CtptyThreshold)).ToDouble()
;
            yield return new SACCRCrifRow
            {
                PortfolioId = ptfId,
                RiskType = eSACCRRiskType.COLL,
                Category = "TA",
                Amount = ta,
                AmountCurrency = Currency.USD,
                AmountUSD = ta
            };

            // Only written when true; a missing row leaves IsSTM false on import.
            if (csa.IsSTM)
            {
                yield return new SACCRCrifRow
                {
                    PortfolioId = ptfId,
                    RiskType = eSACCRRiskType.COLL,
                    Category = "SETTLEMENTTYPE",
                    Label1 = "STM"
                };
            }
        }

    }
}
