/*
 * A contribution item exposing read-only tenor text and an editable decimal spread.
 */
namespace MELVIFEN.ViewModels;
public interface IGenericContribItemWithTenorAndSpread
{
    string Tenor { get; }
    decimal Spread { get; set; }
}
