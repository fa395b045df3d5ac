using MELVIFEN.Data;

namespace MELVIFEN.SPAN
{
    /// <summary>
    /// A future as the exchanges' SPAN risk files name it: its venue and its SPAN code. Two are
    /// equal when these are.
    /// </summary>
    public sealed record SpanUnderlying(string Exchange, string SpanCode)
    {
        public SpanUnderlying(IFutureType future) : this(future.Exchange, future.SpanCode) { }
    }
}
