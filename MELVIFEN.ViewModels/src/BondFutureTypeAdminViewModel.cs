/*
 * Maintains bond future types through three commands that act on the selected rows and are enabled
 * only while the selection is not empty. One refreshes fields from Bloomberg reference data for
 * the next quarterly contract, using the provider held in Provider. One refreshes ICE-listed rows
 * by downloading and parsing their exchange web page. The third opens one bond future deal per
 * selected type. Both check commands hand their per-item work to the base class's UpdateSelection.
 */
using MELVIFEN.Data;
using System;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace MELVIFEN.ViewModels
{
[ViewModel(Category = eViewModelCategory.Database, Title = "BondFutureTypes", Icon = eIcon.CustomizeGrid)]
public sealed class BondFutureTypeAdminViewModel : AdminViewModelEntity<MELVIFENBondFutureType>
{
	#region Construction

	public BondFutureTypeAdminViewModel(AdminViewModel parent) : base(parent)
	{
		Provider = BindableTools.CreateBindableBloombergProvider();
        // A string command parameter becomes the download file name passed to GetReferenceData;
        // any other parameter falls back to "RefData".
        CheckFromBloombergCommand = CreateCommand(p => CheckFromBloomberg(p as string), () => Items.Selection.Count is not 0);
        CheckFromExchangeCommand = CreateCommand(CheckFromExchange, () => Items.Selection.Count is not 0);
        OpenAsDealsCommand = CreateCommand(OpenAsDeals, () => Items.Selection.Count is not 0);
	}
	#endregion Construction

	[Property] public BindableObject<eProvider> Provider { get; }

	#region Actions

    [Command(Category = "WithSelection", Icon = eIcon.Check, ToolTip = "Check fields from the latest future properties. At the end, selection = invalid items", CanCancel = true)]
    public AsyncRelayCommand CheckFromBloombergCommand { get; }

	void CheckFromBloomberg(string? dlFileName = null)
	{
		// Every ticker targets the same contract: the next quarterly future after the pricing
		// date, whose Bloomberg suffix is appended to each item's code.
		var tenor = FutureTenor.GetNextFuture(Parent.Context.MarketDef.PricingDate.Date, eSchedule.Quarterly, null, false);
		// Keyed by item name so each item can later find its own result; ToDictionary throws on
		// duplicate names.
		var tickers = Items.Selection.ToDictionary(e => e.Name, e => e.BloombergCode + tenor.BloombergName);
		var fields = new[] { eBBGField.CRNCY, eBBGField.FUTURES_PRIMARY_CALENDAR_NAME, eBBGField.NOMINAL_CPN, eBBGField.CPN_EST, eBBGField.UNDL_YRS_PER_FLAG, eBBGField.UNDL_YRS_PER2_FLAG, eBBGField.FUT_EXCH_NAME, eBBGField.FEB_EXCHANGE_CODE };
		var dicts = BloombergTools.GetReferenceData(tickers.Values, eBBGYellowKey.Comdty, fields, true, Provider.Value, dlFileName ?? "RefData");

        UpdateSelection(item =>
        {
            var dic = dicts[tickers[item.Name]];

            item.Currency = dic.GetOrDefault(eBBGField.CRNCY) as string;
            item.Calendar = StaticData.GetCalendarFromBloombergName(dic.GetOrDefault(eBBGField.FUTURES_PRIMARY_CALENDAR_NAME) as string);
            // Both coupon fields are read with the indexer and cast straight to double, so they
            // must come back as numbers. The estimate is a percentage, so 6.0 becomes 0.06m.
            item.Nominal = ((double)dic[eBBGField.NOMINAL_CPN]).ToDecimal();
            item.Coupon = ((double)dic[eBBGField.CPN_EST]).ToDecimal() * 0.01m;
            var num = (int)dic[eBBGField.UNDL_YRS_PER_FLAG];
            var per = dic.GetOrDefault(eBBGField.UNDL_YRS_PER2_FLAG) as string;
            // Joins the count with the unit text into one period string for Period.Get.
            item.UnderlyingMaturity = Period.Get(num + per!);
            item.Exchange = dic.GetOrDefault(eBBGField.FUT_EXCH_NAME) as string;
            item.ExchangeCode = dic.GetOrDefault(eBBGField.FEB_EXCHANGE_CODE) as string;
        });
	}

    [Command(Category = "WithSelection", Icon = eIcon.Check, ToolTip = "Check fields from exchange website. So far, only ICE is supported. At the end, selection = invalid items", CanCancel = true)]
    public AsyncRelayCommand CheckFromExchangeCommand { get; }

	void CheckFromExchange()
	{
		UpdateSelection(item =>
		{
			// Items on other exchanges are left unchanged.
			if (ICEWebsiteTools.IsICE(item.Exchange))
			{
				var url = ICEWebsiteTools.UrlPerCode[(item.Exchange, item.SpanCode)];
				CheckFromIce(item, url);
			}
		});
	}

	[ExcludeFromCodeCoverage]
	static void CheckFromIce(MELVIFENBondFutureType item, string url)
	{
        // The page is saved under %TEMP% as <Name>.htm, then read back as text for the regex
        // lookups.
        var file = Environment.ExpandEnvironmentVariables(@"%TEMP%/" + item.Name + ".htm");
		FileTools.DownloadFile(url, file);
		var text = FileTools.ReadAllText(file);
		var result = ICEWebsiteTools.GetValueInsideBrackets(text, "<dt>Unit of Trading</dt><dd><div>(.*?)</div></dd>");

		if (result is not null)
		{
			// Currency comes from the first word. Nominal comes from the first word if it is plain
			// digits (NumberStyles.None rejects signs, separators and decimal points), otherwise
			// from the second. Coupon is set only when the second-to-last word converts to a
			// double.
			var strs = result.Split(' ');
			var ccy = ICEWebsiteTools.ParseCurrency(strs[0]);
			item.Currency = ccy.Name;

            if (decimal.TryParse(strs[0], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out var dec))
            {
                item.Nominal = dec;
            }
            else if (decimal.TryParse(strs[1], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out var dec2))
            {
                item.Nominal = dec2;
            }

            var parse = NumericFormatting.ConvertBack(strs[^2], null, null, null);
			if (parse is double)
			{
				var dbl = (double)parse;
				item.Coupon = dbl.ToDecimal();
			}
		}

		result = ICEWebsiteTools.GetValueInsideBrackets(text, "<dt>Maturities</dt><dd><div>(.*?)</div></dd>");
		if (result is not null)
		{
			// Splits a range written as "<min> to <max>"; each side is kept only if it parses as a
			// period, and is stored as a year fraction.
			var periods = result.Split(new[] { " to " }, StringSplitOptions.RemoveEmptyEntries);
			var min = Period.TryParseFromPlainEnglish(periods[0]);
			if (min is not null)
			{
				item.MaturityMin = min.ToYearFraction()!.ToDecimal();
			}

			var max = Period.TryParseFromPlainEnglish(periods[1]);
			if (max is not null)
			{
				item.MaturityMax = max.ToYearFraction()!.ToDecimal();
			}
		}

		var code = ICEWebsiteTools.GetExchangeCode(text);
		if (code is not null)
		{
			item.ExchangeCode = code;
		}

		var mic = ICEWebsiteTools.GetMIC(text);
		if (mic is not null)
		{
			item.Exchange = mic;
		}

		// A span code that already holds a comma-separated list is kept rather than replaced by
		// the single code from the page.
		if (!item.SpanCode.Contains(','))
		{
			var span = ICEWebsiteTools.GetSpanCode(text);
			if (span is not null)
			{
				item.SpanCode = span;
			}
		}
	}

    [Command(Category = "WithSelection", Icon = eIcon.Open, ToolTip = "Open a future of this type in the main window")]
    public AsyncRelayCommand OpenAsDealsCommand { get; }

	void OpenAsDeals()
	{
        foreach (var item in Items.Selection)
        {
            // Each selected type yields a new deal whose underlying is the type's name, added as a
            // child of the shared context.
            var bond = (BondFutureViewModel)DealViewModel.Create(eDealType.Bond_Future, Parent.Context);
            bond.Underlying.Value = item.Name;
            Parent.Context.AddChild(bond);
        }
	}
    #endregion Actions
}
}
