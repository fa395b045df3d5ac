/*
 * Mutable holder pairing an instrument with its last price and a sparse boolean sensitivity matrix
 * that starts empty.
 */
namespace MELVIFEN;

[NotImmutable]
public sealed class HedgeItem
{
    public double LastPrice { get; set; }

    public Instrument Instrument { get; }
    public SparseMatrix<bool> IsSensitive { get; }

    public HedgeItem(Instrument instrument)
    {
        Instrument = instrument;
        IsSensitive = [];
    }
}
