// Stand-in for DevExpress WPF: the comparisons that a filter clause can make.

namespace DevExpress.Data.Filtering.Helpers;

public enum ClauseType
{
    Equals,
    DoesNotEqual,
    Greater,
    GreaterOrEqual,
    Less,
    LessOrEqual,
    Between,
    NotBetween,
    Contains,
    DoesNotContain,
    BeginsWith,
    EndsWith,
    Like,
    NotLike,
    IsNull,
    IsNotNull,
    AnyOf,
    NoneOf,
    IsNullOrEmpty,
    IsNotNullOrEmpty,
}
