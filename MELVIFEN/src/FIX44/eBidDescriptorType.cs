/*
 * Three descriptor types, Sector, Country and Index, numbered 1 to 3.
 */
namespace MELVIFEN.FIX44
{
    public enum eBidDescriptorType : int
    {
        Sector = 1,
        Country = 2,
        Index = 3,
    }
}
