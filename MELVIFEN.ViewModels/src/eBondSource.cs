/*
 * Three bond sources, implicitly numbered 0 to 2.
 */
namespace MELVIFEN.ViewModels;

public enum eBondSource { OpenFigi, Bloomberg, BloombergDL}
