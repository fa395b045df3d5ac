using System;
using System.Diagnostics;

namespace MELVIFEN;

/// <summary>
/// A Caplet payoff, also used for a Swaption
/// </summary>
public static class eCapOrSwaptionPayOffExtensions
{
	/// <summary>
	/// Convert to ePayOff
	/// </summary>
	/// <exception cref="ArgumentException"></exception>
	[DebuggerStepThrough]
	public static ePayOff ToPayOff(this eCapOrSwaptionPayOff payoff)
	{
		// Cap and payer swaption both pay when the rate rises above strike, so both map to Call;
		// floor and receiver map to Put. Any value not listed, including an undefined cast
		// integer, throws.
		switch (payoff)
		{
			case eCapOrSwaptionPayOff.Cap:
			case eCapOrSwaptionPayOff.Payer:
				return ePayOff.Call;
			case eCapOrSwaptionPayOff.Floor:
			case eCapOrSwaptionPayOff.Receiver:
				return ePayOff.Put;
			case eCapOrSwaptionPayOff.Straddle:
				return ePayOff.Straddle;
			case eCapOrSwaptionPayOff.Strangle:
				return ePayOff.Strangle;
			case eCapOrSwaptionPayOff.Collar:
				return ePayOff.Collar;
			default:
				throw new ArgumentException($"Invalid Argument {payoff}", nameof(payoff));
		}
	}

	/// <summary>
	/// Convert ePayOff to eCapOrSwaptionPayOff. Any Straddle Strangle Collar will pass through
	/// </summary>
	/// <returns>Payoff</returns>
	[DebuggerStepThrough]
	public static eCapOrSwaptionPayOff? ToCapOrSwaptionPayOff(this ePayOff? type, bool isSwaption)
	{
		// The mapping loses whether a Call or Put came from a cap or a swaption, so isSwaption
		// restores it. A null input, or an ePayOff value not listed below, returns null rather
		// than throwing.
		if (type.HasValue)
			switch (type.Value)
			{
				case ePayOff.Call:
					return isSwaption ? eCapOrSwaptionPayOff.Payer : eCapOrSwaptionPayOff.Cap;
				case ePayOff.Put:
					return isSwaption ? eCapOrSwaptionPayOff.Receiver : eCapOrSwaptionPayOff.Floor;
				case ePayOff.Straddle:
					return eCapOrSwaptionPayOff.Straddle;
				case ePayOff.Strangle:
					return eCapOrSwaptionPayOff.Strangle;
				case ePayOff.Collar:
					return eCapOrSwaptionPayOff.Collar;
			}

		return null;
	}
}
