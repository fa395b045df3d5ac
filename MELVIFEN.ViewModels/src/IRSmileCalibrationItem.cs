using DVector = MathNet.Numerics.LinearAlgebra.Vector<double>;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of an IR volatility calibration screen: the smile of an expiry on a swap tenor, its quotes (the
/// volatilities at strikes around the forward) and the SABR parameters fitted to them. Beta and the shift
/// are chosen, alpha, rho and the vol of vol (Nu) are fitted.
/// </summary>
public sealed class IRSmileCalibrationItem
{
    /// <summary>
    /// The expiry of the options.
    /// </summary>
    public string Expiry { get; set; } = string.Empty;

    /// <summary>
    /// The tenor of the swap (or of the spread) optioned.
    /// </summary>
    public string Tenor { get; set; } = string.Empty;

    /// <summary>
    /// The forward of the underlying at the expiry.
    /// </summary>
    public double Forward { get; set; }

    /// <summary>
    /// The strikes quoted.
    /// </summary>
    public double[] Strikes { get; set; } = [];

    /// <summary>
    /// The volatilities quoted at the strikes, in the screen's convention (Black or normal).
    /// </summary>
    public double[] Vols { get; set; } = [];

    public double Alpha { get; set; }

    public double Beta { get; set; }

    public double Rho { get; set; }

    public double Nu { get; set; }

    public double Shift { get; set; }

    /// <summary>
    /// The years from the market date to the expiry.
    /// </summary>
    public double GetTimeToExpiry(DateTime marketDate) => (new Tenor(Expiry).GetDate(marketDate) - marketDate).TotalDays / 365;

    /// <summary>
    /// The table "SABR" of the smiles: a row per smile (expiry and tenor) with its forward and parameters.
    /// </summary>
    public static ImmutableDataTable ToTable(IEnumerable<IRSmileCalibrationItem> items)
    {
        var table = new ImmutableDataTable.Builder(SabrTable, Columns, [typeof(string), typeof(string), .. Columns.Skip(2).Select(_ => typeof(double))]);
        foreach (var item in items)
            table.AddRow(item.Expiry, item.Tenor, item.Forward, item.Alpha, item.Beta, item.Rho, item.Nu, item.Shift);
        return table.ToImmutable();
    }

    /// <summary>
    /// The smiles of a market data's SABR table (none when it holds none), each quoted by the rows of its expiry and tenor in
    /// the market data's Strikes table (their Strike and Vol, as IRStrikeVolCalibrationViewModel reads them).
    /// </summary>
    public static IEnumerable<IRSmileCalibrationItem> FromRawMarketData(RawMarketData? raw) =>
        raw?.Data[SabrTable]?.Rows.Select(r =>
        {
            var quotes = raw.Data["Strikes"]?.Rows.Where(q => q.Field<string>(nameof(Expiry)) == r.Field<string>(nameof(Expiry)) && q.Field<string>(nameof(Tenor)) == r.Field<string>(nameof(Tenor))).ToArray() ?? [];
            return new IRSmileCalibrationItem
            {
                Expiry = r.Field<string>(nameof(Expiry)),
                Tenor = r.Field<string>(nameof(Tenor)),
                Forward = r.Field<double>(nameof(Forward)),
                Alpha = r.Field<double>(nameof(Alpha)),
                Beta = r.Field<double>(nameof(Beta)),
                Rho = r.Field<double>(nameof(Rho)),
                Nu = r.Field<double>(nameof(Nu)),
                Shift = r.Field<double>(nameof(Shift)),
                Strikes = [.. quotes.Select(q => q.Field<double>("Strike"))],
                Vols = [.. quotes.Select(q => q.Field<double>("Vol"))]
            };
        }) ?? [];

    const string SabrTable = "SABR";

    static readonly string[] Columns = [nameof(Expiry), nameof(Tenor), nameof(Forward), nameof(Alpha), nameof(Beta), nameof(Rho), nameof(Nu), nameof(Shift)];

    /// <summary>
    /// The volatility of the smile's parameters at the strike for options expiring in t years: the shifted
    /// Black volatility (QLNet's formula), or the normal one when normal (Hagan's approximation).
    /// </summary>
    public double GetVolatility(double strike, double t, bool normal) => normal
        ? GetNormalVolatility(strike + Shift, Forward + Shift, t)
        : QLNet.Utils.shiftedSabrVolatility(strike, Forward, t, Alpha, Beta, Nu, Rho, Shift);

    /// <summary>
    /// Hagan's normal volatility of the smile at the strike k on the forward f (both shifted); with beta 0 the
    /// strike and forward may be negative.
    /// </summary>
    double GetNormalVolatility(double k, double f, double t)
    {
        const double eps = 1e-12;
        var correction = (2 - 3 * Rho * Rho) * Nu * Nu / 24;
        double backbone = 1, zeta = Nu / Alpha * (f - k);
        if (Beta != 0)
        {
            var fk = Math.Pow(f * k, (1 - Beta) / 2);
            backbone = Math.Abs(f - k) < eps ? Math.Pow(f, Beta)
                : Beta == 1 ? (f - k) / Math.Log(f / k)
                : (f - k) * (1 - Beta) / (Math.Pow(f, 1 - Beta) - Math.Pow(k, 1 - Beta));
            zeta /= Math.Pow(f * k, Beta / 2);
            correction += -Beta * (2 - Beta) * Alpha * Alpha / (24 * fk * fk) + Rho * Beta * Nu * Alpha / (4 * fk);
        }
        var zetaOverX = Math.Abs(zeta) < eps ? 1 : zeta / Math.Log((Math.Sqrt(1 - 2 * Rho * zeta + zeta * zeta) + zeta - Rho) / (1 - Rho));
        return Alpha * backbone * zetaOverX * (1 + correction * t);
    }

    /// <summary>
    /// Fits alpha, rho and the vol of vol to the quotes (least squares on the volatilities), the options
    /// expiring in t years.
    /// </summary>
    public void Calibrate(double t, bool normal)
    {
        void fcn(DVector x, DVector fi)
        {
            (Alpha, Rho, Nu) = (x[0], x[1], x[2]);
            for (var i = 0; i < Strikes.Length; i++)
                fi[i] = GetVolatility(Strikes[i], t, normal) - Vols[i];
        }
        // Alpha starts from the quote nearest the money (a Black volatility times the shifted forward's
        // power 1 - beta), rho from 0 and the vol of vol from 0.3.
        var atm = Enumerable.Range(0, Strikes.Length).MinBy(i => Math.Abs(Strikes[i] - Forward));
        var alpha0 = normal ? Vols[atm] * Math.Pow(Forward + Shift, -Beta) : Vols[atm] * Math.Pow(Forward + Shift, 1 - Beta);
        var x = new LevenbergMarquardtSolver(fcn, Strikes.Length)
        {
            InitialValues = [alpha0, 0, 0.3],
            LowerBounds = [1e-8, -0.999, 1e-6],
            UpperBounds = [double.PositiveInfinity, 0.999, double.PositiveInfinity],
            EpsX = 1e-12,
            MaxIterations = 200
        }.Solve();
        (Alpha, Rho, Nu) = (x[0], x[1], x[2]);
    }
}
