/*
 * Include (0) or Exclude (1); default(eIncludeExclude) is Include.
 */
namespace MELVIFEN
{
    public enum eIncludeExclude { Include, Exclude }
}
