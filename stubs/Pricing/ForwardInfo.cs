// Stand-in for the pricing library (not held by this code base): an option's forward as the pricer gives it, named
// by IOptionBlotterItem; no member of it is called.
namespace MELVIFEN;

/// <summary>
/// The forward of an option's underlying, and the volatility read with it.
/// </summary>
public sealed class ForwardInfo;
