// Stand-in for DevExpress WPF: the comparisons that a filter clause can make.

namespace DevExpress.Data.Filtering.Helpers;

public enum ClauseType
{
    Equals,
    DoesNotEqual,
    BeginsWith,
    EndsWith,
    Like,
    NotLike,
    IsNull,
    IsNotNull,
    IsNullOrEmpty,
    IsNotNullOrEmpty,
}
