/*
 * Carry, Rolldown and WilliamsR carry no Description, and RSI's Description lacks the TT_ prefix
 * the others use. HistoricalQuintile is 0.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eValueAnalysis
  {
    [Description("TT_RelativeValueHistoricalQuintile")]
    HistoricalQuintile,
    [Description("TT_ScenarioImpact")]
    ScenarioImpact,
    Carry,
    Rolldown,    
    [Description("TT_RelativeValueSmoothing")]
    Smoothing,
    [Description("RelativeStrengthIndex")]
    RSI,
    WilliamsR
  };

}
