// Stand-in for DevExpress WPF: a chart's series: its name and the members giving its arguments and values.

namespace DevExpress.Xpf.Charts;

public class Series : SeriesBase
{
    public string DisplayName { get; set; }
    public string ArgumentDataMember { get; set; }
    public string ValueDataMember { get; set; }
    public string CrosshairLabelPattern { get; set; }
    public bool ColorEach { get; set; }
    public bool? CrosshairEnabled { get; set; }
}
