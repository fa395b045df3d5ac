/*
 * Lazily turns a SimulationModel's calibration results into DetailsItem rows for display, in
 * state-variable order. Each eligible variable is tested against three independent conditions, so
 * one variable can yield rows from more than one block: StateVariableLN sigmas, StateVariableOU
 * lambdas and the model's exercise boundary for Stock variables.
 */
using System;
using System.Collections.Generic;

namespace MELVIFEN.ViewModels
{
    public static class SimulationModelExtensions
    {
        public static IEnumerable<DetailsItem> GetCalibrationInfo(this SimulationModel model)
        {
            foreach (var sv in model.StateVariables)
            {                
                // Invalid variables and Constant, StereoInactive and EWA types yield no rows.
                if (false == sv.IsValidForCalibration || 
                    sv.Type == eStateVariable.Constant ||
                    sv.Type == eStateVariable.StereoInactive ||
                    sv.Type == eStateVariable.EWA)
                {
                    continue;
                }
                if (sv is StateVariableLN stateVariableLN)
                {
                    var category = $"{sv} Sigma";
                    // Intervals are half-open and chained from the model's value date, e.g. value
                    // date D0 and Dates [D1, D2] give [D0-D1[ and [D1-D2[; Sigma needs at least
                    // Dates.Length entries.
                    DateTime lastDate = model.ValueDate;
                    for (int i = 0; i < sv.Dates.Length; i++)
                    {
                        var interval = $"[{lastDate.ToShortDateString()}-{sv.Dates[i].ToShortDateString()}[";
                        yield return new DetailsItem(category, interval, stateVariableLN.Sigma[i], eFormat.PriceImplied);
                        lastDate = sv.Dates[i];
                    }
                }
                if (sv is StateVariableOU stateVariableOU)
                {
                    var category = $"{sv} Lambda";                    
                    for (int i = 0; i < stateVariableOU.Lambda.Length; i++)
                    {
                        string interval;
                        // The last lambda has no end date, so its interval runs to Infinity, e.g.
                        // three lambdas over D1..D3 give [D1-D2[, [D2-D3[, [D3-Infinity[; Dates
                        // needs at least Lambda.Length entries.
                        if (i == stateVariableOU.Lambda.Length - 1)
                        {
                            interval = '[' + sv.Dates[i].ToShortDateString() + "-Infinity[";
                        }
                        else
                        {
                            interval = $"[{sv.Dates[i].ToShortDateString()}-{sv.Dates[i+1].ToShortDateString()}[";
                        }
                        yield return new DetailsItem(category, interval, stateVariableOU.Lambda[i], eFormat.Rate);
                    }
                }
                if (sv.Type == eStateVariable.Stock && model.ExerciseBoundary is not null)
                {
                    var exerciseBoundary = model.ExerciseBoundary.Value;
                    var category = "ExerciseBoundary";
                    // Each boundary point is labelled by the date at the same index, so Dates must
                    // be at least as long as the boundary.
                    for (int i = 0; i < exerciseBoundary.Length; i++)
                    {
                        var date = sv.Dates[i].ToShortDateString() ?? "";
                        yield return new DetailsItem(category, date, exerciseBoundary[i], eFormat.Amount);
                    }
                }
            }                            
        }
    }
}
