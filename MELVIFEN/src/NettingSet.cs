using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// The trades of a party with a counterparty that are netted together: under one agreement and,
/// when collateralised, one CSA.
/// </summary>
public sealed class NettingSet
{
    public string PartyId { get; }
    public string CounterpartyId { get; }
    public eAgreement Agreement { get; }
    public CRZCSA? CSA { get; }

    /// <summary>The Id of the CSA, or null when the set has none.</summary>
    public string? CSAId => CSA?.Id;

    public NettingSet(string partyId, string counterpartyId, eAgreement agreement, CRZCSA? csa)
    {
        PartyId = partyId;
        CounterpartyId = counterpartyId;
        Agreement = agreement;
        CSA = csa;
    }
}
