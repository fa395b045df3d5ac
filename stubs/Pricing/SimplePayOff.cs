// Stand-in for the pricing library (not held by this code base): one piece of an option's payoff, named by
// IOptionBlotterItem; no member of it is called.
namespace MELVIFEN;

/// <summary>
/// A piece of a payoff: a vanilla option or a digital at one strike.
/// </summary>
public sealed class SimplePayOff;
