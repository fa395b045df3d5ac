using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MELVIFEN;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// A leg of a deal screen: one bindable field per field of the deal definition's leg (MELVIFENLeg, with its
    /// schedule), each defaulting through GetDefault and choosing among GetEligible..., enabled as IsEnabled says.
    /// A field's value reads as its name followed by an underscore.
    /// </summary>
    public partial class LegViewModel : DockableViewModel
    {
        /// <summary>
        /// A leg of the deal.
        /// </summary>
        public LegViewModel(DealViewModel dealRef) : base(dealRef.Parent!)
        {
            DealRef = dealRef;
            ScheduleParams = new() { Parent = this };
            ForwardStartingParams = new() { Parent = this };
            Family = Field<eFamily>(nameof(Family));
            Type = Field(nameof(Type), () => GetEligibleTypes());
            SubType = Field(nameof(SubType), () => GetEligibleSubTypes());
            Underlying = new BindableUnderlying(() => (string)GetDefault(nameof(Underlying))!, () => GetEligible(nameof(Underlying), () => GetEligibleList(nameof(Underlying))), () => eBindableUnderlyingType.Standard) { PropertyName = nameof(Underlying) };
            Pay_Rec = Field<eBuySell>(nameof(Pay_Rec));
            Notional = NumericField(nameof(Notional));
            Notional_CCY = Field(nameof(Notional_CCY), () => GetEligibleList(nameof(Notional_CCY)));
            Leverage = NumericField(nameof(Leverage));
            Strike = NumericField(nameof(Strike));
            Margin = NumericField(nameof(Margin));
            Option_Style = Field(nameof(Option_Style), () => GetEligibleOptionStyles(nameof(Option_Style)));
            Barrier_Type = Field(nameof(Barrier_Type), () => GetEligibleBarrierStyles());
            Barrier_Style = Field(nameof(Barrier_Style), () => GetEligibleOptionStyles(nameof(Barrier_Style)));
            Barrier_Observation = Field<eBarrierObservation?>(nameof(Barrier_Observation));
            Barrier = NumericField(nameof(Barrier));
            Barrier2 = NumericField(nameof(Barrier2));
            Notional_Exchange = Field<eNotionalExchange?>(nameof(Notional_Exchange));
            Settlement = Field(nameof(Settlement), () => GetEligibleSettlements());
            Denomination_CCY = Field<string>(nameof(Denomination_CCY));
            Pay_CCY = Field(nameof(Pay_CCY), () => GetEligibleList(nameof(Pay_CCY)));
            Unit = Field<eUnit?>(nameof(Unit));
            Expiry_Date = DateField(nameof(Expiry_Date), () => GetDefault(nameof(Expiry_Date)) as DateTime?);
            Flow_Start_Date = DateField(nameof(Flow_Start_Date), () => GetDefault(nameof(Flow_Start_Date)) as DateTime?);
            // The schedule runs from the flows' start to their end, which is ten years after the schedule's start, unless
            // the deal copies it from another leg (GetDefault gives the copied value).
            Start_Date = DateField(nameof(Start_Date), () => GetDefault(nameof(Start_Date)) is Tenor { AbsoluteDate: { } start } ? start : Flow_Start_Date.Value is null ? null : Flow_Start_Date.Date);
            Flow_End_Date = DateField(nameof(Flow_End_Date), () => GetDefault(nameof(Flow_End_Date)) as DateTime?);
            End_Date = DateField(nameof(End_Date), () => GetDefault(nameof(End_Date)) is Tenor { AbsoluteDate: { } end } ? end : Flow_End_Date.Value is null ? null : Flow_End_Date.Date);
            Period_ = new(() => TryGet($"GetDefault {nameof(Period_)}", GetDefaultPeriod)!, () => GetEligible(nameof(Period_), GetEligiblePeriods)!)
            {
                PropertyName = nameof(Period_),
                IsEnabledFunc = () => IsEnabled(nameof(Period_))
            };
            Flow_Basis = Field<eBasis?>(nameof(Flow_Basis));
            Basis = new(() => Flow_Basis.Value) { PropertyName = nameof(Basis), IsEnabledFunc = () => IsEnabled(nameof(Basis)) };
            Stub = Field<eStub>(nameof(Stub));
            Calendar = new BindableCalendar(() => (Calendar)GetDefault(nameof(Calendar))!) { PropertyName = nameof(Calendar), IsEnabledFunc = () => IsEnabled(nameof(Calendar)) };
            Payment_Gap = Field<Period?>(nameof(Payment_Gap));
            Roll_Convention = Field<eRoll?>(nameof(Roll_Convention));
            Fixing_Ref = Field<string>(nameof(Fixing_Ref));
            Fixing_Calendar = new BindableCalendar(() => (Calendar)GetDefault(nameof(Fixing_Calendar))!) { PropertyName = nameof(Fixing_Calendar), IsEnabledFunc = () => IsEnabled(nameof(Fixing_Calendar)) };
            Fixing_Gap = Field<Period?>(nameof(Fixing_Gap));
            Notional_Fixing_Calendar = new BindableCalendar(() => (Calendar)GetDefault(nameof(Notional_Fixing_Calendar))!) { PropertyName = nameof(Notional_Fixing_Calendar), IsEnabledFunc = () => IsEnabled(nameof(Notional_Fixing_Calendar)) };
            Notional_Fixing_Gap = Field<Period?>(nameof(Notional_Fixing_Gap));
            Notional_Fixing_Ref = Field<string>(nameof(Notional_Fixing_Ref));
            Interpolated_Fixing = Field<bool?>(nameof(Interpolated_Fixing));
            Restructuring = Field<eRestructuring?>(nameof(Restructuring));
            // The amortisation runs over the leg's schedule at its period unless set otherwise.
            Amort_Type = Field<eAmortization>(nameof(Amort_Type));
            Amort_Start = DateField(nameof(Amort_Start), () => Start_Date_);
            Amort_End = DateField(nameof(Amort_End), () => End_Date_);
            Amort_Period = new(() => Period__) { PropertyName = nameof(Amort_Period), IsEnabledFunc = () => IsEnabled(nameof(Amort_Period)) };
            Amort_Amount = Field<decimal?>(nameof(Amort_Amount));
            Amort_End_Notional = Field<decimal?>(nameof(Amort_End_Notional));
            Amort_Rate = NumericField(nameof(Amort_Rate));
            Include_First_Fixing = Field<bool?>(nameof(Include_First_Fixing));
        }

        /// <summary>
        /// A field whose default is GetDefault's, among the eligible values when given. As with the defaults, eligible
        /// values that cannot be computed (what they read is missing) are traced, and any value goes.
        /// </summary>
        BindableObject<T> Field<T>(string name, Func<IEnumerable<T>?>? eligible = null) =>
            new(() => GetDefault(name) is T value ? value : default!, eligible is null ? null : () => GetEligible(name, eligible)!)
            {
                PropertyName = name,
                IsEnabledFunc = () => IsEnabled(name)
            };

        /// <summary>
        /// A number that the solver moves (eSolverSource), as Field: its default GetDefault's, zero when it gives none.
        /// </summary>
        BindableNumeric<decimal> NumericField(string name) =>
            new(() => GetDefault(name) is decimal value ? value : 0m)
            {
                PropertyName = name,
                IsEnabledFunc = () => IsEnabled(name)
            };

        static FrozenOrderedSet<T>? GetEligible<T>(string name, Func<IEnumerable<T>?> eligible) =>
            TryGet($"GetEligible {name}", () => eligible() is { } items ? items as FrozenOrderedSet<T> ?? items.ToFrozenOrderedSet() : null);

        /// <summary>
        /// What compute gives, or the default when it throws (traced).
        /// </summary>
        static T? TryGet<T>(string what, Func<T?> compute)
        {
            try
            {
                return compute();
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex, what);
                return default;
            }
        }

        BindableDate DateField(string name, Func<DateTime?> defaultDate) =>
            new(defaultDate, () => DealRef.SynchronizedMarket.PricingDate) { PropertyName = name, IsEnabledFunc = () => IsEnabled(name) };

        #region Eligible values
        /// <summary>
        /// The types a leg of each kind may take.
        /// </summary>
        protected static readonly FrozenOrderedSet<eType> FixedTypes = FrozenOrderedSet.Create(eType.Fixed);
        protected static readonly FrozenOrderedSet<eType> AllFixedTypes = FrozenOrderedSet.Create(eType.IRS, eType.Fixed, eType.FixedCms, eType.ZCSwap);
        protected static readonly FrozenOrderedSet<eType> AllCashflowTypes = FrozenOrderedSet.Create(eType.FixedCashflow, eType.Fixed, eType.Cash);
        protected static readonly FrozenOrderedSet<eType> FloatSingleType = FrozenOrderedSet.Create(eType.Float);
        protected static readonly FrozenOrderedSet<eType> ForwardSingleType = FrozenOrderedSet.Create(eType.Forward);
        protected static readonly FrozenOrderedSet<eType> AllOptionTypes = FrozenOrderedSet.Create(eType.Call, eType.Put, eType.Collar, eType.Strip, eType.OptStrip);
        protected static readonly FrozenOrderedSet<eType> AllOptionTypesWithAmericanBarriers = FrozenOrderedSet.Create([.. AllOptionTypes, eType.UpAndIn, eType.DownAndIn, eType.InBarrier, eType.OutBarrier, eType.DoubleBarrier, eType.Touch, eType.NoTouch, eType.ContTouch, eType.ContNoTouch, eType.Range]);
        protected static readonly FrozenOrderedSet<eType> AllFlowTypes = FrozenOrderedSet.Create([eType.Float, eType.Forward, eType.OptionFlow, .. AllOptionTypes]);
        protected static readonly FrozenOrderedSet<eType> AllFlowTypesWithAmericanBarriers = FrozenOrderedSet.Create([eType.Float, eType.Forward, eType.OptionFlow, .. AllOptionTypesWithAmericanBarriers]);
        protected static readonly FrozenOrderedSet<eType> AllVarianceFlowTypes = FrozenOrderedSet.Create(eType.Forward, eType.GVOL, eType.SVOL);
        protected static readonly FrozenOrderedSet<eType> AllCapFloorTypes = FrozenOrderedSet.Create(eType.CAP, eType.FLOOR, eType.Collar);
        protected static readonly FrozenOrderedSet<eType> AllIRLegTypes = FrozenOrderedSet.Create([eType.Float, .. AllCapFloorTypes, eType.InBarrier, eType.OutBarrier, eType.Range]);
        protected static readonly FrozenOrderedSet<eType> AllSwaptionTypes = FrozenOrderedSet.Create(eType.PAYER, eType.RECEIVER, eType.STRADDLE, eType.SwaptionOISFXSwap, eType.FwdStartSwaptionOISFXSwap);
        protected static readonly FrozenOrderedSet<eBarrierType?> InBarriers = FrozenOrderedSet.Create<eBarrierType?>(eBarrierType.UpAndIn, eBarrierType.DownAndIn, eBarrierType.DoubleAndIn);
        protected static readonly FrozenOrderedSet<eBarrierType?> OutBarriers = FrozenOrderedSet.Create<eBarrierType?>(eBarrierType.UpAndOut, eBarrierType.DownAndOut, eBarrierType.DoubleAndOut);
        protected static readonly FrozenOrderedSet<eBarrierType?> AllBarriers = FrozenOrderedSet.Create<eBarrierType?>([.. InBarriers, .. OutBarriers, eBarrierType.U, eBarrierType.D]);
        /// <summary>
        /// The sub-types a flow, a leg or another kind of leg may take.
        /// </summary>
        protected static readonly FrozenOrderedSet<eSubType> AllFlowUndTypes = FrozenOrderedSet.Create(eSubType.IRCashflow, eSubType.IRFixed, eSubType.IRIndex, eSubType.IRFloater, eSubType.IRFX, eSubType.IRBond, eSubType.IREquity, eSubType.IRCommodity, eSubType.Future, eSubType.Performance, eSubType.CDS);
        protected static readonly FrozenOrderedSet<eSubType> AllLegUndTypes = FrozenOrderedSet.Create(eSubType.IRFixed, eSubType.IR, eSubType.OIS, eSubType.Libor, eSubType.CMS, eSubType.Spread, eSubType.IRIndex, eSubType.IRFloater, eSubType.IRFX, eSubType.FVACounterparty, eSubType.Inflation, eSubType.IRFlexDate);
        /// <summary>
        /// The sub-types of the families that have no list of their own: all of them.
        /// </summary>
        protected static readonly FrozenOrderedSet<eSubType> AllSeniorityUndTypes = Enum.GetValues<eSubType>().ToFrozenOrderedSet();
        protected static readonly FrozenOrderedSet<string> AllRollConventions = FrozenOrderedSet.Create(Enum<eRoll>.GetNames());
        #endregion Eligible values

        /// <summary>
        /// The fields of a credit deal's upfront leg that copy its fee leg's.
        /// </summary>
        static readonly IReadOnlySet<string> _cdsPremiumPropertiesToCopy = FrozenOrderedSet.Create("Notional_CCY", "Pay_CCY", "Calendar", "Roll_Convention");

        /// <summary>
        /// The deal the leg belongs to.
        /// </summary>
        public DealViewModel DealRef { get; }

        private bool _IsExpanded = true;
        /// <summary>
        /// Whether the leg's fields are shown open in its view (the float leg's expander): open until the user
        /// folds them.
        /// </summary>
        public bool IsExpanded
        {
            get => _IsExpanded;
            set => SetValue(ref _IsExpanded, value);
        }

        public BindableObject<eFamily> Family { get; }
        public eFamily Family_ => Family.Value;
        public BindableObject<eType> Type { get; }
        public eType Type_ => Type.Value;
        public BindableObject<eSubType> SubType { get; }
        public eSubType SubType_ => SubType.Value;
        public BindableUnderlying Underlying { get; }
        public string Underlying_ => Underlying.Value;
        public BindableObject<eBuySell> Pay_Rec { get; }
        /// <summary>
        /// The direction of an option leg: Pay_Rec under the name the option screens give it.
        /// </summary>
        public BindableObject<eBuySell> Buy_Sell => Pay_Rec;
        public BindableNumeric<decimal> Notional { get; }
        public decimal Notional_ => Notional.Value;
        public BindableObject<string> Notional_CCY { get; }
        public string Notional_CCY_ => Notional_CCY.Value;
        public BindableNumeric<decimal> Leverage { get; }
        public decimal Leverage_ => Leverage.Value;
        public BindableNumeric<decimal> Strike { get; }
        public decimal? Strike_ => Strike.Value;
        public BindableNumeric<decimal> Margin { get; }
        public BindableObject<eOptionStyle?> Option_Style { get; }
        public eOptionStyle? Option_Style_ => Option_Style.Value;
        public BindableObject<eBarrierType?> Barrier_Type { get; }
        public eBarrierType Barrier_Type_ => Barrier_Type.Value.GetValueOrDefault();
        public BindableObject<eOptionStyle?> Barrier_Style { get; }
        public eOptionStyle? Barrier_Style_ => Barrier_Style.Value;
        public BindableObject<eBarrierObservation?> Barrier_Observation { get; }
        public BindableNumeric<decimal> Barrier { get; }
        public decimal? Barrier_ => Barrier.Value;
        public BindableNumeric<decimal> Barrier2 { get; }
        public BindableObject<eNotionalExchange?> Notional_Exchange { get; }
        public eNotionalExchange? Notional_Exchange_ => Notional_Exchange.Value;
        public BindableObject<eSettlement?> Settlement { get; }
        public eSettlement? Settlement_ => Settlement.Value;
        public BindableObject<string> Denomination_CCY { get; }
        /// <summary>
        /// The denomination currency, or null when none is set or known.
        /// </summary>
        public ICurrency? Denomination_CCY_ => string.IsNullOrEmpty(Denomination_CCY.Value) ? null : (ICurrency?)Currency.TryGet(Denomination_CCY.Value) ?? CryptoCurrency.TryGet(Denomination_CCY.Value);
        public BindableObject<string> Pay_CCY { get; }
        /// <summary>
        /// The pay currency, or null when none is set or it is no currency (a crypto currency: see Pay_CCY__).
        /// </summary>
        public Currency? Pay_CCY_ => string.IsNullOrEmpty(Pay_CCY.Value) ? null : Currency.TryGet(Pay_CCY.Value);
        /// <summary>
        /// The pay currency, a currency or a crypto currency.
        /// </summary>
        public ICurrency? Pay_CCY__ => (ICurrency?)Pay_CCY_ ?? (string.IsNullOrEmpty(Pay_CCY.Value) ? null : CryptoCurrency.TryGet(Pay_CCY.Value));
        public BindableObject<eUnit?> Unit { get; }
        public BindableDate Expiry_Date { get; }
        public DateTime? Expiry_Date_ => Expiry_Date.Value is null ? null : Expiry_Date.Date;
        /// <summary>
        /// The flow's dates and the schedule's, in the order they are defaulted: the schedule's start from the flow's,
        /// the flow's end from the schedule's start, the schedule's end from the flow's.
        /// </summary>
        public BindableDate Flow_Start_Date { get; }
        public BindableDate Start_Date { get; }
        public DateTime? Start_Date_ => Start_Date.Value is null ? null : Start_Date.Date;
        public BindableDate Flow_End_Date { get; }
        public BindableDate End_Date { get; }
        public DateTime? End_Date_ => End_Date.Value is null ? null : End_Date.Date;
        /// <summary>
        /// The period of the schedule (Period, as the definition names it).
        /// </summary>
        public BindableObject<Period> Period_ { get; }
        public Period Period__ => Period_.Value;
        public BindableObject<eBasis?> Basis { get; }
        public eBasis? Basis_ => Basis.Value;
        public BindableObject<eBasis?> Flow_Basis { get; }
        public BindableObject<eStub> Stub { get; }
        public BindableCalendar Calendar { get; }
        public Calendar? Calendar_ => Calendar.Value;
        public BindableObject<Period?> Payment_Gap { get; }
        public Period? Payment_Gap_ => Payment_Gap.Value;
        public BindableObject<eRoll?> Roll_Convention { get; }
        public eRoll? Roll_Convention_ => Roll_Convention.Value;
        public BindableObject<string> Fixing_Ref { get; }
        public string Fixing_Ref_ => Fixing_Ref.Value;
        public BindableCalendar Fixing_Calendar { get; }
        public Calendar? Fixing_Calendar_ => Fixing_Calendar.Value;
        public BindableObject<Period?> Fixing_Gap { get; }
        public Period? Fixing_Gap_ => Fixing_Gap.Value;
        /// <summary>
        /// When the FX rate that sets the notional of a cross-currency or non-deliverable leg is fixed (its FX reset):
        /// on what calendar, how long before, and on what fixing.
        /// </summary>
        public BindableCalendar Notional_Fixing_Calendar { get; }
        public BindableObject<Period?> Notional_Fixing_Gap { get; }
        public BindableObject<string> Notional_Fixing_Ref { get; }
        public BindableObject<bool?> Interpolated_Fixing { get; }
        public bool? Interpolated_Fixing_ => Interpolated_Fixing.Value;
        public BindableObject<eRestructuring?> Restructuring { get; }
        /// <summary>
        /// How the notional amortises (none by default), from when to when, how often, and by what amount, down to
        /// what notional or at what rate, as the type needs.
        /// </summary>
        public BindableObject<eAmortization> Amort_Type { get; }
        public BindableDate Amort_Start { get; }
        public BindableDate Amort_End { get; }
        public BindableObject<Period> Amort_Period { get; }
        public BindableObject<decimal?> Amort_Amount { get; }
        public BindableObject<decimal?> Amort_End_Notional { get; }
        public BindableNumeric<decimal> Amort_Rate { get; }

        /// <summary>
        /// Whether an option leg's strike is set at a later date.
        /// </summary>
        public BindableObject<bool> IsForwardStart => ForwardStartingParams.IsForwardStart;

        /// <summary>
        /// The schedule's and the forward start's fields, on the leg, where the views find them.
        /// </summary>
        public BindableObject<eFixing> Fixing_Type => ScheduleParams.Fixing_Type;
        public BindableObject<eSchedule?> Schedule_Type => ScheduleParams.Schedule_Type;
        public BindableDate FirstRegularRollDate => ScheduleParams.FirstRegularRollDate;
        public BindableDate StrikeFixingDate => ForwardStartingParams.StrikeFixingDate;
        public BindableObject<eSpotForward> StrikeRef => ForwardStartingParams.StrikeRef;
        public BindableObject<eSpotForward> ForwardType => ForwardStartingParams.ForwardType;
        public BindableObject<eAdditiveMultiplicative> StrikeType => ForwardStartingParams.StrikeType;

        /// <summary>
        /// The leg's flows, as UpdateFlowCollection last computed them.
        /// </summary>
        public ObservableCollection<LegFlow> Flows { get; } = [];

        /// <summary>
        /// Whether the first fixing of the schedule is kept.
        /// </summary>
        public BindableObject<bool?> Include_First_Fixing { get; }

        /// <summary>
        /// The schedule's parameters and the forward start's (every leg has them), the equity's, the commodity's and
        /// the swing's, where the leg has them.
        /// </summary>
        public ScheduleParamsViewModel ScheduleParams { get; }
        public ForwardStartingParamsViewModel ForwardStartingParams { get; }
        public EquityParamsViewModel? EquityParams { get; set; }
        public CommodityParametersViewModel? CommodityParams { get; set; }
        public SwingParamsViewModel? SwingParams { get; set; }
        /// <summary>
        /// The credit contingent parameters of a leg paid unless its reference entity defaults.
        /// </summary>
        public CreditContingentParamsViewModel? CreditContingentParams { get; set; }

        /// <summary>
        /// The names of the leg's fields, in the order they are defaulted, Buy_Sell (Pay_Rec under another name)
        /// included; its schedule's and its forward start's are theirs (ScheduleParamsViewModel.AllProperties...).
        /// </summary>
        public static readonly IReadOnlyList<string> AllProperties = typeof(LegViewModel).GetProperties()
            .Where(p => typeof(IBindableObject).IsAssignableFrom(p.PropertyType) && p.CanWrite is false
                && !ScheduleParamsViewModel.AllProperties.Contains(p.Name) && !ForwardStartingParamsViewModel.AllProperties.Contains(p.Name)).Select(p => p.Name).ToArray();

        static readonly IReadOnlyList<string> _propertyList = AllProperties.Where(p => p != nameof(Buy_Sell)).ToArray();
        /// <summary>
        /// The names of the leg's fields, each once (Pay_Rec, not Buy_Sell): those that are defaulted and copied.
        /// </summary>
        public IReadOnlyList<string> PropertyList => _propertyList;

        /// <summary>
        /// The field of that name (Period is Period_, a field named after a type).
        /// </summary>
        public IBindableObject GetProperty(string name) => (IBindableObject)(typeof(LegViewModel).GetProperty(name) ?? typeof(LegViewModel).GetProperty(name + "_"))!.GetValue(this)!;

        /// <summary>
        /// Copies the value of a field from one leg to another, unless it is the default there.
        /// </summary>
        protected static void Copy(string property, LegViewModel from, LegViewModel to)
        {
            if (from.GetProperty(property) is PropertyViewModel source && !IsDefault(source))
                to.GetProperty(property).GetType().GetMethod("SetValue", [source.GetType().GetProperty("Value")!.PropertyType])!.Invoke(to.GetProperty(property), [from.GetProperty(property).GetValue()]);
        }

        static bool IsDefault(object bindable) => (bool)bindable.GetType().GetProperty("IsDefault")!.GetValue(bindable)!;

        /// <summary>
        /// Whether the fields are all at their defaults.
        /// </summary>
        public bool AreAllDefaultProperties(params IEnumerable<string> properties) => properties.All(p => string.IsNullOrEmpty(p) || IsDefault(GetProperty(p)));

        /// <summary>
        /// Computes the defaults of the fields that are not set, in order, each seeing those before it; a default
        /// that changes is handed on to the fields whose defaults read it.
        /// </summary>
        public void ApplyDefaults()
        {
            foreach (var name in PropertyList)
            {
                var field = GetProperty(name);
                if (field is PropertyViewModel property && IsDefault(property))
                {
                    var before = field.GetValue();
                    property.Refresh(true);
                    if (!Equals(before, field.GetValue()))
                        property.Refresh();
                }
            }
        }

        /// <summary>
        /// Computes the defaults of the fields that are not set, before the leg is first shown.
        /// </summary>
        public void InitProperties() => ApplyDefaults();

        /// <summary>
        /// Computes again each field's eligible values and whether it applies, and the defaults of those not set:
        /// what was changed elsewhere shows.
        /// </summary>
        public void UpdateProperties()
        {
            foreach (var name in PropertyList)
                if (GetProperty(name) is PropertyViewModel property)
                    property.Refresh(true);
        }

        /// <summary>
        /// Computes the leg's flows in the deal's market, from its fields as they stand.
        /// </summary>
        public void UpdateFlowCollection()
        {
            Flows.Clear();
            foreach (var flow in new GenericSwap(ToMELVIFENLeg(), DealRef.CSA.Entity, DealRef.GetDiscounter()).GetFlows(DealRef.SynchronizedMarket))
                Flows.Add(flow);
        }

        /// <summary>
        /// Whether a field applies to this leg: the option fields on options, the barrier fields on barriers, the
        /// notional exchange on swaps, the credit fields on credit legs, the expiry on what expires, the margin on
        /// what pays one (not a credit deal's protection leg).
        /// </summary>
        public bool IsEnabled(string item) => item switch
        {
            nameof(Option_Style) => Type_.IsOption(),
            nameof(Barrier_Type) or nameof(Barrier_Style) or nameof(Barrier_Observation) or nameof(Barrier) => Type_.IsBarrier() || Type_.IsBarrierDigit() || Type_.IsTouch() || Family_ is eFamily.Autocallable or eFamily.Digital || Family_.IsCredit(),
            nameof(Barrier2) => Type_ == eType.DoubleBarrier || Type_ == eType.Range,
            nameof(Notional_Exchange) => Family_ is eFamily.Swap or eFamily.Xccy or eFamily.Leg or eFamily.LegAlt or eFamily.QuantoFXIR or eFamily.QuantoIR,
            nameof(Expiry_Date) => Family_.IsSwaption() || IsSingleOption() || Type_ == eType.Spot || Family_ is eFamily.CommodityOption or eFamily.Leveraged,
            nameof(Restructuring) => Family_.IsCredit(),
            nameof(Denomination_CCY) => Underlying.Und is AssetUnderlyingBase,
            nameof(Unit) => Underlying.Und is Commodity,
            nameof(Margin) => SubType_ != eSubType.IRFixed && Type_ != eType.IRS && !(DealRef is CDSViewModelBase && DealRef.Legs.IndexOf(this) == 1),
            nameof(Strike) => SubType_ == eSubType.IRFixed || Type_ != eType.Float,
            nameof(Amort_Start) or nameof(Amort_End) or nameof(Amort_Period) or nameof(Amort_Amount) or nameof(Amort_End_Notional) or nameof(Amort_Rate) => Amort_Type.Value != eAmortization.None,
            _ => true,
        };

        /// <summary>
        /// The currency of the leg: its notional currency, else the deal's main currency.
        /// </summary>
        public Currency GetDefaultCurrency() => Currency.TryGet(Notional_CCY_) ?? GetMainCurrency();

        /// <summary>
        /// The currency of the leg, a currency or a crypto currency.
        /// </summary>
        public ICurrency GetDefaultICurrency() => (ICurrency?)Currency.TryGet(Notional_CCY_) ?? (ICurrency?)CryptoCurrency.TryGet(Notional_CCY_) ?? GetMainCurrency();

        /// <summary>
        /// The currency the leg's defaults follow: its notional currency once set, else the deal's main currency.
        /// </summary>
        public Currency GetMainCurrency() => Notional_CCY_ is var name && !Notional_CCY.IsDefault && Currency.TryGet(name) is { } ccy ? ccy : DealRef.Main_CCY.Value;

        public string GetMainCurrencyName() => GetMainCurrency().Name;

        /// <summary>
        /// The calendar of the leg's currency.
        /// </summary>
        public Calendar GetDefaultCalendar() => GetDefaultICurrency().Calendar;

        /// <summary>
        /// The main swap curve of the leg's currency.
        /// </summary>
        public RateUnderlying GetDefaultCurve() => GetDefaultCurrency().GetMainSwapCurve(DealRef.SynchronizedMarket);

        public Period GetDefaultStartGap() => GetDefaultICurrency().StartGap;

        public eRoll GetDefaultRoll() => GetDefaultCurve()?.Roll ?? eRoll.ModFoll;

        /// <summary>
        /// The date a tenor after the given one, on the leg's calendar.
        /// </summary>
        public DateTime AddTenor(DateTime date, Period tenor) => (Calendar_ ?? GetDefaultCalendar()).AddTenor(date, tenor, Roll_Convention_ ?? GetDefaultRoll());

        /// <summary>
        /// Whether none of the values is missing.
        /// </summary>
        protected static bool NotEmpty(params object?[] values) => values.All(v => v is not null);

        public bool IsTRS => SubType_ is eSubType.Performance or eSubType.IREquityPerformance or eSubType.PMCCommodityPerformance or eSubType.PMIRPerformance;

        public bool IsLookback => Type_.IsLookback();

        /// <summary>
        /// What the leg pays on its underlying, its barrier observed at fixing unless continuously.
        /// </summary>
        public PayOff GetPayOff() => Enums.GetPayOff(Type_, Barrier_Type.Value, Barrier_Observation.Value == eBarrierObservation.Continuous);

        /// <summary>
        /// The leg as the deal definition holds it.
        /// </summary>
        public virtual MELVIFENLeg ToMELVIFENLeg() => new()
        {
            Family = Family_,
            Type = Type_,
            SubType = SubType_,
            Underlying = Underlying_,
            Notional = Pay_Rec.Value == eBuySell.Sell ? -Notional_ : Notional_,
            Leverage = Leverage_,
            Strike = Strike.IsEnabled ? Strike_ : null,
            Margin = Margin.IsEnabled ? Margin.Value : null,
            Option_Style = Option_Style.IsEnabled ? Option_Style_ : null,
            Barrier_Type = Barrier_Type.IsEnabled ? Barrier_Type.Value : null,
            Barrier_Style = Barrier_Style.IsEnabled ? Barrier_Style_ : null,
            Barrier_Observation = Barrier_Observation.IsEnabled ? Barrier_Observation.Value : null,
            Barrier = Barrier.IsEnabled ? Barrier_ : null,
            Barrier2 = Barrier2.IsEnabled ? Barrier2.Value : null,
            Notional_Exchange = Notional_Exchange.IsEnabled ? Notional_Exchange_ : null,
            Settlement = Settlement_,
            Notional_CCY = Notional_CCY_,
            Denomination_CCY = Denomination_CCY.IsEnabled ? Denomination_CCY.Value : null,
            Pay_CCY = Pay_CCY.Value,
            Unit = Unit.IsEnabled ? Unit.Value : null,
            Expiry_Date = Expiry_Date.IsEnabled ? Expiry_Date_ : null,
            Flow_Start_Date = Flow_Start_Date.Value is null ? null : Flow_Start_Date.Date,
            Flow_End_Date = Flow_End_Date.Value is null ? null : Flow_End_Date.Date,
            Flow_Basis = Flow_Basis.Value,
            Calendar = Calendar_,
            Payment_Gap = Payment_Gap_,
            Roll_Convention = Roll_Convention_,
            Fixing_Ref = Fixing_Ref_,
            Fixing_Calendar = Fixing_Calendar_,
            Fixing_Gap = Fixing_Gap_,
            Interpolated_Fixing = Interpolated_Fixing_?.ToString(),
            Restructuring = Restructuring.IsEnabled ? Restructuring.Value : null,
            AmortParams = Amort_Type.Value == eAmortization.None ? null : new MELVIFENAmortization { Type = Amort_Type.Value, Start = Amort_Start.Date, End = Amort_End.Date, Period = Amort_Period.Value, Amount = Amort_Amount.Value, End_Notional = Amort_End_Notional.Value, Rate = Amort_Rate.Value },
            ScheduleParams = Start_Date_ is { } start && End_Date_ is { } end ? new MELVIFENScheduleParams { Start_Date = start, End_Date = end, Period = Period__, Basis = Basis_, Stub = Stub.Value, Include_First_Fixing = Include_First_Fixing.Value, Schedule_Type = ScheduleParams.Schedule_Type.Value, Fixing_Type = ScheduleParams.Fixing_Type.Value, FirstRegularRollDate = ScheduleParams.FirstRegularRollDate.Value is null ? null : ScheduleParams.FirstRegularRollDate.Date } : null,
            CreditContingentParams = CreditContingentParams?.ToMELVIFENCreditContingentParams(),
            CommodityParams = CommodityParams?.ToMELVIFENCommodityParams(),
            NotionalFixingParams = AreAllDefaultProperties(nameof(Notional_Fixing_Calendar), nameof(Notional_Fixing_Gap), nameof(Notional_Fixing_Ref)) ? null : new MELVIFENNotionalFixingParams { Calendar = Notional_Fixing_Calendar.Value, Gap = Notional_Fixing_Gap.Value, Ref = Notional_Fixing_Ref.Value },
            ForwardStartingParams = AreAllDefaultProperties(ForwardStartingParamsViewModel.AllProperties) ? null : ForwardStartingParams.ToMELVIFENForwardStartingParams(),
            SwingParams = SwingParams?.ToMELVIFENSwingParams(),
            EquityParams = EquityParams is null ? null : new MELVIFENEquityParams { IncludeDividends = EquityParams.IncludeDividends.Value },
        };

        /// <summary>
        /// Sets the leg's fields from the deal definition's leg; what it leaves out keeps its default. A negative
        /// notional is sold, but a cash amount's or a premium's, which its screen shows signed, with no direction.
        /// </summary>
        public void FromMELVIFENLeg(MELVIFENLeg leg)
        {
            Family.SetValue(leg.Family);
            SubType.SetValue(leg.SubType);
            Type.SetValue(leg.Type);
            Set(Underlying, leg.Underlying);
            var signed = leg.Family == eFamily.Flow && leg.Type is eType.Cash or eType.FixedCashflow;
            Pay_Rec.SetValue(leg.Notional < 0 && !signed ? eBuySell.Sell : eBuySell.Buy);
            Notional.SetValue(signed ? leg.Notional : Math.Abs(leg.Notional));
            Leverage.SetValue(leg.Leverage);
            Set(Strike, leg.Strike);
            Set(Margin, leg.Margin);
            Set(Option_Style, leg.Option_Style);
            Set(Barrier_Type, leg.Barrier_Type);
            Set(Barrier_Style, leg.Barrier_Style);
            Set(Barrier_Observation, leg.Barrier_Observation);
            Set(Barrier, leg.Barrier);
            Set(Barrier2, leg.Barrier2);
            Set(Notional_Exchange, leg.Notional_Exchange);
            Set(Settlement, leg.Settlement);
            Set(Notional_CCY, leg.Notional_CCY);
            Set(Denomination_CCY, leg.Denomination_CCY);
            Set(Pay_CCY, leg.Pay_CCY);
            Set(Unit, leg.Unit);
            if (leg.Expiry_Date is { } expiry) Expiry_Date.SetValue(expiry);
            if (leg.Flow_Start_Date is { } flowStart) Flow_Start_Date.SetValue(flowStart);
            if (leg.Flow_End_Date is { } flowEnd) Flow_End_Date.SetValue(flowEnd);
            Set(Flow_Basis, leg.Flow_Basis);
            Set(Calendar, leg.Calendar);
            Set(Payment_Gap, leg.Payment_Gap);
            Set(Roll_Convention, leg.Roll_Convention);
            Set(Fixing_Ref, leg.Fixing_Ref);
            Set(Fixing_Calendar, leg.Fixing_Calendar);
            Set(Fixing_Gap, leg.Fixing_Gap);
            if (bool.TryParse(leg.Interpolated_Fixing, out var interpolated)) Interpolated_Fixing.SetValue(interpolated);
            Set(Restructuring, leg.Restructuring);
            if (leg.ScheduleParams is { } schedule)
            {
                Start_Date.SetValue(schedule.Start_Date);
                End_Date.SetValue(schedule.End_Date);
                Set(Period_, schedule.Period);
                Set(Basis, schedule.Basis);
                Stub.SetValue(schedule.Stub);
                Set(Include_First_Fixing, schedule.Include_First_Fixing);
                Set(ScheduleParams.Schedule_Type, schedule.Schedule_Type);
                if (schedule.FirstRegularRollDate is { } firstRoll) ScheduleParams.FirstRegularRollDate.SetValue(firstRoll);
                if (schedule.Fixing_Type is { } fixing) ScheduleParams.Fixing_Type.SetValue(fixing);
            }
            if (leg.AmortParams is { } amortization)
            {
                Amort_Type.SetValue(amortization.Type);
                Amort_Start.SetValue(amortization.Start);
                Amort_End.SetValue(amortization.End);
                Set(Amort_Period, amortization.Period);
                Set(Amort_Amount, amortization.Amount);
                Set(Amort_End_Notional, amortization.End_Notional);
                Set(Amort_Rate, amortization.Rate);
            }
            if (leg.CreditContingentParams is { } credit) CreditContingentParams = CreditContingentParamsViewModel.From(credit);
            if (leg.CommodityParams is { } commodity) CommodityParams?.FromMELVIFENCommodityParams(commodity);
            if (leg.NotionalFixingParams is { } notionalFixing)
            {
                Set(Notional_Fixing_Calendar, notionalFixing.Calendar);
                Set(Notional_Fixing_Gap, notionalFixing.Gap);
                Set(Notional_Fixing_Ref, notionalFixing.Ref);
            }
            if (leg.ForwardStartingParams is { } forwardStart) ForwardStartingParams.FromMELVIFENForwardStartingParams(forwardStart);
            if (leg.SwingParams is { } swing) (SwingParams ??= new() { Parent = this }).FromMELVIFENSwingParams(swing);
            if (leg.EquityParams is { } equity) (EquityParams ??= new() { Parent = this }).IncludeDividends.SetValue(equity.IncludeDividends);
        }

        static void Set<T>(BindableObject<T> field, T value)
        {
            if (value is not null)
                field.SetValue(value);
        }

        static void Set(BindableNumeric<decimal> field, decimal? value)
        {
            if (value is { } number)
                field.SetValue(number);
        }

        /// <summary>
        /// A copy of the leg in another deal, with the fields that are set here set there.
        /// </summary>
        public LegViewModel Copy(DealViewModel deal) => CopyTo(new LegViewModel(deal));

        /// <summary>
        /// Sets on the leg the fields that are set here and still at their defaults there.
        /// </summary>
        LegViewModel CopyTo(LegViewModel leg)
        {
            foreach (var property in PropertyList)
                if (IsDefault(leg.GetProperty(property)))
                    Copy(property, this, leg);
            return leg;
        }

        /// <summary>
        /// The leg's present value in the market, in the pricing's reporting currency, as the pricing library gives it.
        /// </summary>
        public double CalculatePrice(Market market, PricingParams pricingParams) => ToGenericSwap(market).Price(market, pricingParams, pricingParams.ReportingCurrency);

        /// <summary>
        /// The leg's results in the market: its price in the pricing's reporting currency, that currency, and the
        /// rate its pricing reads, a floating leg's index or an FX leg's forward (none for another leg, or when the
        /// leg has no dates for it).
        /// </summary>
        public PricingResult CalculateResult(Market market, PricingParams pricingParams)
        {
            var swap = ToGenericSwap(market);
            var underlying = !swap.HasUnderlying ? null : TryGet($"Imply {nameof(eResult.Underlying)}", () => (double?)swap.Imply<double>(market, pricingParams));
            return new(swap.Price(market, pricingParams, pricingParams.ReportingCurrency), pricingParams.ReportingCurrency.Name, underlying);
        }

        /// <summary>
        /// The leg as the pricing library prices it: discounted as the deal says, or, paid in another currency than
        /// the deal's, on its own currency's discount curve.
        /// </summary>
        GenericSwap ToGenericSwap(Market market)
        {
            var ccy = Pay_CCY_ ?? GetDefaultCurrency();
            var discounter = ccy == DealRef.Main_CCY.Value ? DealRef.GetDiscounter() : Discounter.Create(ccy.GetDiscountCurve(market), DealRef.CSA.Entity, DealRef.GetBreakClauses());
            return new GenericSwap(ToMELVIFENLeg(), DealRef.CSA.Entity, discounter);
        }

        /// <summary>
        /// A leg like this one paying a fixed rate: its price is the annuity at that rate. The fields that the copy
        /// changes are set first, so that its defaults do not compute it again.
        /// </summary>
        LegViewModel GetAnnuityLeg(decimal rate)
        {
            var leg = new LegViewModel(DealRef);
            leg.Strike.SetValue(rate);
            leg.SubType.SetValue(eSubType.IRFixed);
            leg.Notional_Exchange.SetValue(eNotionalExchange.None);
            CopyTo(leg).ApplyDefaults();
            return leg;
        }

        /// <summary>
        /// The leg as a plain floating leg (its forwards), as a cap or floor is struck at the money on.
        /// </summary>
        LegViewModel GetFloatingLeg()
        {
            var leg = new LegViewModel(DealRef);
            leg.Strike.SetValue(0m);
            leg.Type.SetValue(eType.Float);
            leg.Margin.SetValue(0m);
            CopyTo(leg).ApplyDefaults();
            return leg;
        }

        /// <summary>
        /// The floating leg that a fixed leg of this currency is swapped against, on the currency's main curve, from
        /// the same start (a leg on a rate would start a year later).
        /// </summary>
        LegViewModel GetDefaultFloatingLeg()
        {
            var leg = new LegViewModel(DealRef);
            leg.Flow_Start_Date.SetValue(Flow_Start_Date.Value);
            leg.Strike.SetValue(0m);
            leg.SubType.SetValue(eSubType.IRFloater);
            leg.Type.SetValue(eType.Float);
            leg.Underlying.SetValue(GetDefaultCurve().Name);
            leg.Margin.SetValue(0m);
            CopyTo(leg).ApplyDefaults();
            return leg;
        }
    }
}
