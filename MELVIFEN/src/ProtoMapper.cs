/*
 * Converts between the protobuf messages of the RPC data service and the program's data-layer
 * entities, with one extension method per direction for users, market data sets, market data,
 * fixings, portfolios and tasks, plus a one-way type-name conversion. Each method builds a new
 * object by copying fields one to one, and the real work is adapting types that differ between the
 * two sides. Dates pass through Date.ToUtcDate or Date.ToUtcTime before becoming protobuf
 * Timestamps, because Timestamp conversion accepts only UTC DateTime values, and Timestamps come
 * back as UTC DateTime. Decimal fields travel as doubles, and enums travel as their names.
 */
using Google.Protobuf.WellKnownTypes;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN
{
    public static class ProtoMapper
    {
        /// <summary>
        /// Copies the wire user into an entity; an absent BirthDate Timestamp stays null rather
        /// than becoming a default date.
        /// </summary>
        public static MELVIFEN.Data.MELVIFENUser ToMELVIFENUser(this MELVIFEN.RPCDataService.User user)
        {
            return new Data.MELVIFENUser
            {
                UserId = user.UserId,
                Password = user.Password,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Company = user.Company,
                Role = user.Role,
                Defaults = user.Defaults,
                Email = user.Email,
                AccessRule = user.AccessRule,
                IsActive = user.IsActive,
                FloatingLicenseId = user.FloatingLicenseId,
                BirthDate = user.BirthDate?.ToDateTime(),
                PassportId = user.PassportId
            };
        }
        /// <summary>
        /// Copies Type and Name; this class maps only this direction for type names.
        /// </summary>
        public static Data.TypeName ToTypeName(this RPCDataService.TypeName0 tn)
        {
            return new Data.TypeName { Type = tn.Type, Name = tn.Name };
        }

        /// <summary>
        /// Reverse of ToMELVIFENUser: a null IsActive is sent as false, so it comes back as false
        /// rather than null, and BirthDate goes through Date.ToUtcDate before becoming a Timestamp.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static RPCDataService.User ToUser(this Data.MELVIFENUser user)
        {
            return new RPCDataService.User
            {
                UserId = user.UserId,
                Password = user.Password,
                FirstName = user.FirstName,
                LastName = user.LastName,
                Company = user.Company,
                Role = user.Role,
                Defaults = user.Defaults,
                Email = user.Email,
                AccessRule = user.AccessRule,
                IsActive = user.IsActive.GetValueOrDefault(),
                FloatingLicenseId = user.FloatingLicenseId,
                BirthDate = user.BirthDate == null ? null : Date.ToUtcDate(user.BirthDate.Value).ToTimestamp(),
                PassportId = user.PassportId
            };
        }
        /// <summary>
        /// Converts the parent set recursively through ParentSet, so the whole chain of ancestors
        /// is copied down to a set with no ParentSet; CutOffTime turns from decimal to double and
        /// stays null when absent.
        /// </summary>
        public static RPCDataService.MarketDataSet ToMarketDataSet(this Data.MELVIFENMarketDataSet set)
        {
            return new RPCDataService.MarketDataSet
            {
                SuperSet = set.SuperSet,
                Set = set.Set_,
                CutOffTime = set.CutOffTime?.ToDouble(),
                Parent = set.Parent,
                ParentSet = set.ParentSet?.ToMarketDataSet(),
                IsLive = set.IsLive,
                IsLocal = set.IsLocal
            };
        }
        /// <summary>
        /// Mirror of ToMarketDataSet: the entity property Set_ matches Set on the wire, and
        /// CutOffTime is turned back into a decimal.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static Data.MELVIFENMarketDataSet ToMELVIFENMarketDataSet(this RPCDataService.MarketDataSet set)
        {
            return new Data.MELVIFENMarketDataSet
            {
                SuperSet = set.SuperSet,
                Set_ = set.Set,
                CutOffTime = set.CutOffTime?.ToDecimal(),
                Parent = set.Parent,
                ParentSet = set.ParentSet?.ToMELVIFENMarketDataSet(),
                IsLive = set.IsLive,
                IsLocal = set.IsLocal
            };
        }
        /// <summary>
        /// Type is sent as its enum name, and a null CCY is sent as "XCCY"; ToMELVIFENMarketData
        /// does not turn "XCCY" back into null. Date goes through ToUtcDate and Last_Update through
        /// ToUtcTime before each becomes a Timestamp.
        /// </summary>
        public static RPCDataService.MarketData ToMarketData(this Data.MELVIFENMarketData md)
        {
            return new RPCDataService.MarketData
            {
                SuperSet = md.SuperSet,
                Set = md.Set_,
                Date = Date.ToUtcDate(md.Date).ToTimestamp(),
                Name = md.Name,
                Type = md.Type.ToString(),
                Ccy = md.CCY ?? "XCCY",
                Data = md.Data,
                LastUpdate = Date.ToUtcTime(md.Last_Update).ToTimestamp(),
                Provider = md.Provider
            };
        }
        /// <summary>
        /// Returns null for a null message. A Type name the enum helper cannot parse yields null,
        /// which the ?? turns into default, the enum's zero value, so an unknown name gives no
        /// error here.
        /// </summary>
        public static Data.MELVIFENMarketData? ToMELVIFENMarketData(this RPCDataService.MarketData md)
        {
            if (md == null)
                return null;

            return new Data.MELVIFENMarketData
            {
                SuperSet = md.SuperSet,
                Set_ = md.Set,
                Date = md.Date.ToDateTime(),
                Name = md.Name,
                Type = Enum<eMarketDataType>.TryParse(md.Type)??default,
                CCY = md.Ccy,
                Data = md.Data,
                Last_Update = md.LastUpdate.ToDateTime(),
                Provider = md.Provider
            };
        }
        /// <summary>
        /// Converts Date through Date.ToUtcDate and Value from decimal to double for the wire.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static RPCDataService.Fixing ToFixing(this Data.MELVIFENFixing fx)
        {
            return new RPCDataService.Fixing
            {
                Date = Date.ToUtcDate(fx.Date).ToTimestamp(),
                Underlying = fx.Underlying,
                Value = fx.Value.ToDouble()
            };
        }
        /// <summary>
        /// Inverse of ToFixing: the Timestamp comes back as a UTC DateTime and Value as a decimal.
        /// </summary>
        public static Data.MELVIFENFixing ToMELVIFENFixing(this RPCDataService.Fixing fx)
        {
            return new Data.MELVIFENFixing
            {
                Date = fx.Date.ToDateTime(),
                Underlying = fx.Underlying,
                Value = fx.Value.ToDecimal()
            };
        }
        /// <summary>
        /// Plain field copy; ToMELVIFENPortfolio is its exact inverse.
        /// </summary>
        public static RPCDataService.Portfolio ToPortfolio(this Data.MELVIFENPortfolio pf)
        {
            return new RPCDataService.Portfolio
            {
                Name = pf.Name,
                PartyId = pf.PartyId,
                ParentName = pf.ParentName,
                IsDesk = pf.IsDesk
            };
        }
        [ExcludeFromCodeCoverage]
        public static Data.MELVIFENPortfolio ToMELVIFENPortfolio(this RPCDataService.Portfolio pf)
        {
            return new Data.MELVIFENPortfolio
            {
                Name = pf.Name,
                PartyId = pf.PartyId,
                ParentName = pf.ParentName,
                IsDesk = pf.IsDesk
            };
        }
        /// <summary>
        /// SubmissionTime is always converted, while a null CompletionTime stays null, so a task
        /// without one sends no completion Timestamp.
        /// </summary>
        public static RPCDataService.Task0 ToTask0(this Data.MELVIFENTask tk)
        {
            return new RPCDataService.Task0
            {
                Id = tk.Id,
                Xml = tk.Xml,
                Type = tk.Type,
                Perimeter = tk.Perimeter,
                PartyId = tk.PartyId,
                SubmittedBy = tk.SubmittedBy,
                ComputedBy = tk.ComputedBy,
                Status = tk.Status,
                SubmissionTime = Date.ToUtcTime(tk.SubmissionTime).ToTimestamp(),
                CompletionTime = tk.CompletionTime == null ? null : Date.ToUtcTime(tk.CompletionTime.Value).ToTimestamp(),
                Priority = tk.Priority
            };
        }
        /// <summary>
        /// Returns null for a null message; a missing CompletionTime Timestamp gives a null
        /// completion time, while SubmissionTime is converted directly.
        /// </summary>
        public static Data.MELVIFENTask? ToMELVIFENTask(this RPCDataService.Task0 tk)
        {
            if (tk == null)
                return null;
            return new Data.MELVIFENTask
            {
                Id = tk.Id,
                Xml = tk.Xml,
                Type = tk.Type,
                Perimeter = tk.Perimeter,
                PartyId = tk.PartyId,
                SubmittedBy = tk.SubmittedBy,
                ComputedBy = tk.ComputedBy,
                Status = tk.Status,
                SubmissionTime = tk.SubmissionTime.ToDateTime(),
                CompletionTime = tk.CompletionTime?.ToDateTime(),
                Priority = tk.Priority
            };
        }
    }
}
