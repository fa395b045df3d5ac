/*
 * Seven job kinds with implicit values, Market_Data_Analysis at 0 through Job_Scheduler at 6.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
   public enum eJobDefinition
    {
        Market_Data_Analysis,
        Portfolio ,
        Contribution,
        Market_Closure,
        CodeExecution,
        Admin_Tools,
        Job_Scheduler
    } ;
    
}
