using System;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Enum defining the possible CVA methodologies, i.e. Basic, Standard or A.I.
    /// </summary>
    public enum eCVAMethod { BA, SA, IMM, FRTB_SA}
}
