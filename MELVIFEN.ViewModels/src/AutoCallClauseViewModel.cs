namespace MELVIFEN.ViewModels;

/// <summary>
/// The autocall clause of an autocallable or phoenix deal: the legs that pay its coupons, given as leg numbers from 1
/// ("2,3").
/// </summary>
public sealed class AutoCallClauseViewModel : ViewModelBase
{
    public BindableObject<string> CouponLegs { get; } = new(string.Empty) { PropertyName = nameof(CouponLegs) };

    /// <summary>
    /// The positions in the deal (from 0) of the legs numbered (from 1) in the text, such as "1,3" or "2; 3";
    /// what is not a leg number is skipped.
    /// </summary>
    public static List<int> GetLegs(string? legs) =>
        [.. (legs ?? string.Empty).Split([',', ';', ' '], StringSplitOptions.RemoveEmptyEntries)
            .Select(l => int.TryParse(l, out var n) ? n - 1 : -1).Where(i => i >= 0).Distinct().Order()];
}
