using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Trading capacity codes; the member names are the reported codes.
  /// </summary>
  [HasDescription]
  public enum eTradingCapacity
  {
    /// <summary>
    /// DEAL means the firm both executes and makes the investment decision, not on behalf of a
    /// client.
    /// </summary>
    [Description("Dealing_on_own_account")]              // Execution + Investment decision !=client                
    DEAL,                                                // <br/>A direct electronic access member or participant or sponsored access client who deals on own account using a technique of direct electronic access to that trading venue.

    [Description("Matched_principal")]                           // Execution + Investment decision ! client                
    MTCH,                                             

    /// <summary>
    /// AOTC covers execution without an investment decision.
    /// </summary>
    [Description("Any_other_capacity")]                          // Execution without Investment decision                
    AOTC                                             
  } ;
}
