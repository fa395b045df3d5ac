/*
 * Two-way choice with Gross as 0, the default, and Net as 1.
 */
namespace MELVIFEN
{
    public enum eGrossNet { Gross, Net }
}
