/*
 * Helpers for reading product data from an exchange's web pages. A static constructor loads a
 * product-code CSV into UrlPerCode, keyed by code and MIC. The other methods pull a value out of
 * HTML with a regex and then turn text into a period, a settlement kind, an int or a currency.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace MELVIFEN.ViewModels;

/// <summary>Tools to work with ICE website</summary>
public static class ICEWebsiteTools
	{
	/// <summary>Converting from Product Codes</summary>
	public static Dictionary<(string code, string mic), string> UrlPerCode { get; } = new();

	/// <summary>
	/// This runs once, before the type is first used. If the CSV is missing or unreadable, type
	/// initialization fails, and every later use of the class fails too.
	/// </summary>
	static ICEWebsiteTools()
		{
		FlatFileViewModel vm = new(null!, importWithFormat: true, editMappings: false, editFormat: false) { FileNames = { Value = Path.Combine(Env.Root, "ProductCodesReport.csv") } };

		// The first row is a header.
		string[] lines = vm.GetSingleFile( ).ReadAllLines( ).Skip(1).ToArray( );
		foreach(string line in lines)
			{
			string[] items = vm.Format.Value.SplitLine(line, 1, true);

			// The first cell is a HYPERLINK formula. Its wrapper is stripped and the rest is split
			// on a comma: the part before it is the URL, and the part after it is the label that
			// is tested for "Options".
			string url = items[0].Replace("=HYPERLINK(", string.Empty).TrimEnd(')');
			string[] parts = url.Split(',');
			url = parts[0];

			(string code, string mic) key = (items[9], items[2]);

			// Rows that are not Options rows always overwrite. An Options row only fills a key
			// that is still empty, so a non-Options URL wins over an Options one in whatever order
			// they appear.
			if(!parts[1].Contains("Options") || !UrlPerCode.ContainsKey(key))
				UrlPerCode[key] = url;
			}
		}

	/// <summary>Check MIC is that of ICE</summary>
	public static bool IsICE(string mic) => mic switch
		{
		"IFEU" or "IFLL" or "IFSG" or "IFUS" or "NDEX" => true,
		_ => false
		};

	/// <summary>Get some value from a str in HTML code</summary>
	public static string? GetValueInsideBrackets(string htmlCode, [RegexPattern] string str)
		{
		Regex rx = new(str);
		Match? m = rx.Matches(htmlCode).Cast<Match>( ).FirstOrDefault(m => m.Success);

		// The pattern must have a first capture group, and its text is returned. The result is
		// null only when nothing matches.
		return m?.Groups[1].Value;
		}

	/// <summary>Get MIC code from HTML</summary>
	public static string? GetMIC(string htmlCode) => GetValueInsideBrackets(htmlCode, "<dt>MIC Code</dt><dd>(.*?)</dd><dt>");

	/// <summary>Get Exchange Code from HTML</summary>
	public static string? GetExchangeCode(string htmlCode) => GetValueInsideBrackets(htmlCode, "<dt>Commodity Code</dt><dd><div>(.*?)</div></dd>")?.TrimEnd(' ');

	/// <summary>Get Span Code from HTML</summary>
	public static string? GetSpanCode(string htmlCode) => GetValueInsideBrackets(htmlCode, "<dt>Physical</dt><dd><span>(.*?)</span></dd>")?.TrimEnd(' ');

	/// <summary>Get combined Span Code from HTML</summary>
	public static string? GetSpanCombinedCode(string htmlCode) => GetValueInsideBrackets(htmlCode, "<dt>Logical</dt><dd>(.*?)</dd>")?.TrimEnd(' ');

	/// <summary>Get Expiry Gap from text</summary>
	public static Period? GetExpiryGap(string htmlCode)
		{
		string? str = GetValueInsideBrackets(htmlCode, "<dt>Last Trading Day</dt><dd><div>(.*?)</div></dd><dt>");
		if(str==null)
			return null;

		Period period = Period._0B;
		// In "two business days before", the word just before the phrase is "two", which gives a
		// period of 2 business days. Without the phrase, the result is 0 business days.
		int i = str.IndexOf("business days", StringComparison.Ordinal);
		if(i>0)
			{
			string[] items = str[..i].TrimEnd(' ').Split(' ');
			str = items[^1];

			// A word that ParseInt does not recognise gives -1 here.
			period = new(ParseInt(str), ePeriod.B);
			}

		return period;
		}

	/// <summary>Get Settlement from text</summary>
	public static eSettlement? GetSettlement(string htmlCode)
		{
		string? str = GetValueInsideBrackets(htmlCode, "<dt>Final Settlement</dt><dd><div>(.*?)</div></dd><dt>");
		if(str==null)
			return null;

		// Any text that does not start with "Physical" counts as Cash.
		eSettlement settlement = str.StartsWith("Physical", StringComparison.Ordinal) ? eSettlement.Physical : eSettlement.Cash;
		return settlement;
		}

	/// <summary>Parse a string into an int</summary>
	public static int ParseInt(string str) => str.ToLowerInvariant() switch
		{
		"one" => 1,
		"two" => 2,
		"three" => 3,
		"four" => 4,
		"five" => 5,
		"first" => 1,
		"second" => 2,
		"third" => 3,
		_ => -1,
		};

	/// <summary>Parse a string into a currency</summary>
	public static Currency ParseCurrency(string str)
		{
		// The first character is read, so an empty string throws. Symbols are matched by character
		// code, and the HTML pound entity is also accepted. "SFr" must match exactly.
		if(str[0]=='$')
			return Currency.USD;
		if(str[0]==163 || str.StartsWith("&pound;", StringComparison.Ordinal))
			return Currency.GBP;
		if(str[0]==8364)
			return Currency.EUR;
		if(str=="SFr")
			return Currency.CHF;

		throw new ArgumentException("Unmapped " + str + " currency", nameof(str));
		}
	}
