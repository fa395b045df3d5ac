using System;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Enum denoting the different classification of weights to apply 
    /// to a set of market date events
    /// </summary>
    public enum eEventWeightType { DayOfWeek, Calendar, Date, Event }
}
