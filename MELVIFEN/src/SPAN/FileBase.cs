using System.Globalization;

namespace MELVIFEN.SPAN
{
    /// <summary>
    /// What the program reads of SPAN risk parameter files: the futures of some underlyings, by underlying and
    /// contract month.
    /// </summary>
    public sealed class FileBase
    {
        FileBase(IReadOnlyDictionary<(SpanUnderlying Underlying, string FutureContractMonth), FutureArray> futureArrays) => FutureArrays = futureArrays;

        /// <summary>
        /// The futures read, by underlying and contract month (yyyyMM, or yyyyMMdd for a contract of a day).
        /// </summary>
        public IReadOnlyDictionary<(SpanUnderlying Underlying, string FutureContractMonth), FutureArray> FutureArrays { get; }

        /// <summary>
        /// Reads the futures of the underlyings from the files, which are of the info's format.
        /// </summary>
        public static FileBase Create(FileInfo info, string[] fileNames, ISet<SpanUnderlying> underlyings) => info.Format switch
        {
            eFileFormat.Expanded => new(ReadExpanded(fileNames, underlyings)),
            _ => throw new NotSupportedException($"SPAN files of the {info.Format} format are not read"),
        };

        /// <summary>
        /// The expanded format: fixed-width lines, each starting with its record type. A "P " record gives a
        /// product's settlement price decimal locator (exchange 3-5, product code 6-15, product type 16-18,
        /// locator 34-36); a "81" record gives a contract's risk array (exchange 3-5, product code 6-15, product
        /// type 26-28, futures contract month 30-35, futures contract day 36-37, settlement price 109-115 without
        /// its decimal point, its sign 116). Positions count from 1.
        /// </summary>
        static Dictionary<(SpanUnderlying, string), FutureArray> ReadExpanded(string[] fileNames, ISet<SpanUnderlying> underlyings)
        {
            var result = new Dictionary<(SpanUnderlying, string), FutureArray>();
            foreach (var fileName in fileNames)
            {
                var locators = new Dictionary<(SpanUnderlying, string), int>();
                int n = 0;
                foreach (var line in File.ReadLines(fileName))
                {
                    n++;
                    if (line.Length < 18 || !line.StartsWith("P ", StringComparison.Ordinal) && !line.StartsWith("81", StringComparison.Ordinal))
                        continue;
                    var underlying = new SpanUnderlying(GetMic(line[2..5].Trim()), line[5..15].Trim());
                    if (!underlyings.Contains(underlying))
                        continue;
                    if (line[0] == 'P')
                    {
                        if (line.Length >= 36 && int.TryParse(line[33..36], NumberStyles.None, CultureInfo.InvariantCulture, out int locator))
                            locators[(underlying, line[15..18].Trim())] = locator;
                        continue;
                    }
                    if (line.Length < 116 || line[25..28].Trim() != nameof(eContractType.FUT))
                        continue;
                    var month = (line[29..35] + line[35..37]).Trim();
                    if (FutureKey.GetTenorFromContractMonth(month).FutureTenor is null || !decimal.TryParse(line[108..115], NumberStyles.None, CultureInfo.InvariantCulture, out decimal price))
                        throw new FormatException($"{fileName}, line {n}: no contract month and settlement price of {underlying.SpanCode} can be read");
                    price = price.Rescale(locators.GetValueOrDefault((underlying, nameof(eContractType.FUT))));
                    result[(underlying, month)] = new((double)(line[115] == '-' ? -price : price));
                }
            }
            return result;
        }

        /// <summary>
        /// The MIC of an exchange as the expanded files name it.
        /// </summary>
        static string GetMic(string exchange) => exchange switch
        {
            "CME" => "XCME",
            "CBT" => "XCBT",
            "NYM" => "XNYM",
            "CMX" => "XCEC",
            _ => exchange,
        };
    }
}
