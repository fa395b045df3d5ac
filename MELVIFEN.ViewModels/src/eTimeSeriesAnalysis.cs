/*
 * LinearRegression is 0 and the default; the four analyses run from 0 to 3.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eTimeSeriesAnalysis { LinearRegression, MovingAverage, HistoricalVolatility, HistoricalCorrelation };
}
