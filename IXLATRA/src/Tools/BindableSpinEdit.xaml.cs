namespace IXLATRA.Tools;

using System.Windows;

public partial class BindableSpinEdit
{
    /// <summary>
    /// The bounds default to the full double range, so the spin value is unclamped unless a host
    /// sets them.
    /// </summary>
    public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register(nameof(MinValue), typeof(double), typeof(BindableSpinEdit), new UIPropertyMetadata(double.MinValue));
    public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register(nameof(MaxValue), typeof(double), typeof(BindableSpinEdit), new UIPropertyMetadata(double.MaxValue));
    /// <summary>
    /// Each spin step moves the value by 0.01 unless overridden; for example, one step up from 1.00
    /// gives 1.01.
    /// </summary>
    public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register(nameof(Increment), typeof(double), typeof(BindableSpinEdit), new UIPropertyMetadata(0.01));

    public double MinValue
    {
        get { return (double)GetValue(MinValueProperty); }
        set { SetValue(MinValueProperty, value); }
    }
    public double MaxValue
    {
        get { return (double)GetValue(MaxValueProperty); }
        set { SetValue(MaxValueProperty, value); }
    }
    public double Increment
    {
        get { return (double)GetValue(IncrementProperty); }
        set { SetValue(IncrementProperty, value); }
    }

    public BindableSpinEdit() { this.InitializeComponent(); this.Init(); }
}
