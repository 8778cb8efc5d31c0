// Stand-in for the commercial Kendo.Mvc (Telerik UI for ASP.NET MVC), which is not served.
// It holds only what the site's controllers call: DataSourceRequest and its [DataSourceRequest]
// model binder (the grid's page, pageSize, sort and filter values), FilterDescriptor,
// DataSourceResult and ToDataSourceResult, which pages, sorts and filters for real by reflection.
// No Kendo widgets (Kendo.Mvc.UI.Fluent is an empty namespace here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Kendo.Mvc.UI;

namespace Kendo.Mvc
{
    public interface IFilterDescriptor
    {
        /// <summary>
        /// Kendo's IFilterDescriptor builds a LINQ expression through CreateFilterExpression; this
        /// stub instead tests one object in memory.
        /// </summary>
        bool Matches(object item);
    }

    public enum FilterOperator
    {
        IsEqualTo, IsNotEqualTo, IsLessThan, IsLessThanOrEqualTo, IsGreaterThan, IsGreaterThanOrEqualTo,
        StartsWith, EndsWith, Contains, DoesNotContain, IsNull, IsNotNull, IsEmpty, IsNotEmpty
    }

    public enum FilterCompositionLogicalOperator { And, Or }

    /// <summary>One "Member~operator~value" filter of the grid.</summary>
    public class FilterDescriptor : IFilterDescriptor
    {
        public string Member { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }

        public bool Matches(object item)
        {
            object left = Members.Get(item, Member);
            switch (Operator)
            {
                case FilterOperator.IsNull: return left == null;
                case FilterOperator.IsNotNull: return left != null;
                case FilterOperator.IsEmpty: return left is string && ((string)left).Length == 0;
                case FilterOperator.IsNotEmpty: return !(left is string) || ((string)left).Length > 0;
                case FilterOperator.StartsWith:
                case FilterOperator.EndsWith:
                case FilterOperator.Contains:
                case FilterOperator.DoesNotContain:
                    string a = Convert.ToString(left, CultureInfo.InvariantCulture) ?? "", b = Convert.ToString(Value, CultureInfo.InvariantCulture) ?? "";
                    if (Operator == FilterOperator.StartsWith) return a.StartsWith(b, StringComparison.OrdinalIgnoreCase);
                    if (Operator == FilterOperator.EndsWith) return a.EndsWith(b, StringComparison.OrdinalIgnoreCase);
                    return (a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0) == (Operator == FilterOperator.Contains);
            }
            if (left == null || Value == null)
                return Compare(Operator, left == null && Value == null ? 0 : left == null ? -1 : 1);
            if (left is string)
                return Compare(Operator, string.Compare((string)left, Convert.ToString(Value, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase));
            if (Members.IsNumber(left) && Members.IsNumber(Value))
                return Compare(Operator, Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(Value)));
            return Compare(Operator, Comparer<object>.Default.Compare(left, Members.ConvertTo(Value, left.GetType())));
        }

        private static bool Compare(FilterOperator op, int c)
        {
            switch (op)
            {
                case FilterOperator.IsEqualTo: return c == 0;
                case FilterOperator.IsNotEqualTo: return c != 0;
                case FilterOperator.IsLessThan: return c < 0;
                case FilterOperator.IsLessThanOrEqualTo: return c <= 0;
                case FilterOperator.IsGreaterThan: return c > 0;
                case FilterOperator.IsGreaterThanOrEqualTo: return c >= 0;
                default: return false;
            }
        }
    }

    /// <summary>Filters joined by "~and~" / "~or~".</summary>
    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }
        public IList<IFilterDescriptor> FilterDescriptors { get; } = new List<IFilterDescriptor>();

        public bool Matches(object item)
        {
            return LogicalOperator == FilterCompositionLogicalOperator.And
                ? FilterDescriptors.All(f => f.Matches(item))
                : FilterDescriptors.Any(f => f.Matches(item));
        }
    }

    /// <summary>One "Member-asc" or "Member-desc" of the grid's sort.</summary>
    public class SortDescriptor
    {
        public string Member { get; set; }
        public ListSortDirection SortDirection { get; set; }
    }

    /// <summary>Reads the grid's "sort" and "filter" strings.</summary>
    public static class DescriptorParser
    {
        public static IList<SortDescriptor> ParseSorts(string sort)
        {
            var result = new List<SortDescriptor>();
            if (string.IsNullOrEmpty(sort)) return result;
            foreach (string part in sort.Split('~'))
            {
                int dash = part.LastIndexOf('-');
                string member = dash < 0 ? part : part.Substring(0, dash);
                bool desc = dash >= 0 && part.Substring(dash + 1).Equals("desc", StringComparison.OrdinalIgnoreCase);
                if (member.Length > 0) result.Add(new SortDescriptor { Member = member, SortDirection = desc ? ListSortDirection.Descending : ListSortDirection.Ascending });
            }
            return result;
        }

        /// <summary>Kendo's form: Field~eq~'text'~and~(Other~gt~5~or~Date~lt~datetime'2020-01-31T00-00-00').</summary>
        public static IList<IFilterDescriptor> ParseFilters(string filter)
        {
            var result = new List<IFilterDescriptor>();
            if (string.IsNullOrEmpty(filter)) return result;
            var tokens = Tokenize(filter);
            int pos = 0;
            IFilterDescriptor node = ParseOr(tokens, ref pos);
            if (node != null) result.Add(node);
            return result;
        }

        private static List<string> Tokenize(string s)
        {
            var tokens = new List<string>();
            var sb = new StringBuilder();
            Action flush = () => { if (sb.Length > 0) { tokens.Add(sb.ToString()); sb.Clear(); } };
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'')
                {
                    sb.Append(c);
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i++; }
                        else if (s[i] == '\'') { sb.Append('\''); break; }
                        else sb.Append(s[i]);
                    }
                }
                else if (c == '~') flush();
                else if ((c == '(' || c == ')') && sb.Length == 0) tokens.Add(c.ToString());
                else if (c == ')') { flush(); tokens.Add(")"); }
                else sb.Append(c);
            }
            flush();
            return tokens;
        }

        private static IFilterDescriptor ParseOr(List<string> t, ref int pos)
        {
            return ParseJoined(t, ref pos, "or", FilterCompositionLogicalOperator.Or, ParseAnd);
        }

        private static IFilterDescriptor ParseAnd(List<string> t, ref int pos)
        {
            return ParseJoined(t, ref pos, "and", FilterCompositionLogicalOperator.And, ParseTerm);
        }

        private delegate IFilterDescriptor Parser(List<string> t, ref int pos);

        private static IFilterDescriptor ParseJoined(List<string> t, ref int pos, string word, FilterCompositionLogicalOperator op, Parser next)
        {
            IFilterDescriptor first = next(t, ref pos);
            CompositeFilterDescriptor composite = null;
            while (pos < t.Count && t[pos] == word)
            {
                pos++;
                if (composite == null)
                {
                    composite = new CompositeFilterDescriptor { LogicalOperator = op };
                    composite.FilterDescriptors.Add(first);
                }
                composite.FilterDescriptors.Add(next(t, ref pos));
            }
            return (IFilterDescriptor)composite ?? first;
        }

        private static IFilterDescriptor ParseTerm(List<string> t, ref int pos)
        {
            if (pos < t.Count && t[pos] == "(")
            {
                pos++;
                IFilterDescriptor inner = ParseOr(t, ref pos);
                if (pos < t.Count && t[pos] == ")") pos++;
                return inner;
            }
            if (pos + 1 >= t.Count) throw new FormatException("Filter expected at token " + pos);
            var f = new FilterDescriptor { Member = t[pos++], Operator = ParseOperator(t[pos++]) };
            if (f.Operator != FilterOperator.IsNull && f.Operator != FilterOperator.IsNotNull && f.Operator != FilterOperator.IsEmpty && f.Operator != FilterOperator.IsNotEmpty)
                f.Value = pos < t.Count ? ParseValue(t[pos++]) : null;
            else if (pos < t.Count && t[pos] == "null")
                pos++;
            return f;
        }

        private static FilterOperator ParseOperator(string s)
        {
            switch (s.ToLowerInvariant())
            {
                case "eq": return FilterOperator.IsEqualTo;
                case "neq": case "ne": return FilterOperator.IsNotEqualTo;
                case "lt": return FilterOperator.IsLessThan;
                case "lte": case "le": return FilterOperator.IsLessThanOrEqualTo;
                case "gt": return FilterOperator.IsGreaterThan;
                case "gte": case "ge": return FilterOperator.IsGreaterThanOrEqualTo;
                case "startswith": return FilterOperator.StartsWith;
                case "endswith": return FilterOperator.EndsWith;
                case "contains": return FilterOperator.Contains;
                case "doesnotcontain": return FilterOperator.DoesNotContain;
                case "isnull": return FilterOperator.IsNull;
                case "isnotnull": return FilterOperator.IsNotNull;
                case "isempty": return FilterOperator.IsEmpty;
                case "isnotempty": return FilterOperator.IsNotEmpty;
                default: throw new FormatException("Unknown filter operator " + s);
            }
        }

        private static object ParseValue(string s)
        {
            if (s.StartsWith("'") && s.EndsWith("'") && s.Length >= 2) return s.Substring(1, s.Length - 2);
            if (s.StartsWith("datetime'") && s.EndsWith("'"))
            {
                string d = s.Substring(9, s.Length - 10);
                // Kendo writes the time with dashes: 2020-01-31T10-30-00
                if (d.Length == 19 && d[10] == 'T') d = d.Substring(0, 13) + ":" + d.Substring(14, 2) + ":" + d.Substring(17);
                return DateTime.Parse(d, CultureInfo.InvariantCulture);
            }
            if (s == "true" || s == "false") return s == "true";
            if (s == "null") return null;
            decimal n;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out n)) return n;
            return s;
        }
    }

    /// <summary>Reads (dotted) property paths of any object.</summary>
    internal static class Members
    {
        public static object Get(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item;
            foreach (string name in member.Split('.'))
            {
                if (item == null) return null;
                var p = item.GetType().GetProperty(name);
                if (p != null) { item = p.GetValue(item, null); continue; }
                var f = item.GetType().GetField(name);
                if (f == null) throw new ArgumentException("No member " + member + " on " + item.GetType().Name);
                item = f.GetValue(item);
            }
            return item;
        }

        public static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, Convert.ToInt64(value));
            if (type == typeof(Guid)) return Guid.Parse(value.ToString());
            if (type == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            try { return Convert.ChangeType(value, type, CultureInfo.InvariantCulture); }
            catch (FormatException) { return value; }
        }
    }
}

namespace Kendo.Mvc.UI
{
    /// <summary>The grid's read request.</summary>
    public class DataSourceRequest
    {
        /// <summary>
        /// Unlike Kendo's DataSourceRequest, there are no Groups or Aggregates, so grouping and
        /// aggregates asked for by the grid are neither bound nor applied.
        /// </summary>
        public DataSourceRequest()
        {
            Page = 1;
            Sorts = new List<SortDescriptor>();
            Filters = new List<IFilterDescriptor>();
        }

        public int Page { get; set; }
        public int PageSize { get; set; }
        public IList<SortDescriptor> Sorts { get; set; }
        public IList<IFilterDescriptor> Filters { get; set; }
    }

    /// <summary>The grid's read reply: one page of rows and the count of all matching rows.</summary>
    public class DataSourceResult
    {
        /// <summary>
        /// Kendo's DataSourceResult also carries AggregateResults; this stub does not.
        /// </summary>
        public IEnumerable Data { get; set; }
        public int Total { get; set; }
        public object Errors { get; set; }
    }

    /// <summary>Binds a DataSourceRequest from the query or form values page, pageSize, sort and filter.</summary>
    public class DataSourceRequestAttribute : CustomModelBinderAttribute
    {
        public override IModelBinder GetBinder()
        {
            return new DataSourceRequestModelBinder();
        }
    }

    public class DataSourceRequestModelBinder : IModelBinder
    {
        /// <summary>
        /// Only page, pageSize, sort and filter are read; Kendo's binder also reads group and
        /// aggregate.
        /// </summary>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var request = new DataSourceRequest();
            int n;
            if (int.TryParse(Value(bindingContext, "page"), out n) && n > 0) request.Page = n;
            if (int.TryParse(Value(bindingContext, "pageSize"), out n) && n > 0) request.PageSize = n;
            request.Sorts = DescriptorParser.ParseSorts(Value(bindingContext, "sort"));
            request.Filters = DescriptorParser.ParseFilters(Value(bindingContext, "filter"));
            return request;
        }

        private static string Value(ModelBindingContext context, string key)
        {
            var result = context.ValueProvider.GetValue(key);
            return result == null ? null : result.AttemptedValue;
        }
    }

    namespace Fluent
    {
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        /// <summary>Filters, sorts and pages the rows as the request asks.</summary>
        public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request)
        {
            // Everything runs in memory with LINQ to Objects, so an IQueryable source is read in
            // full before it is filtered, sorted and paged. Kendo instead builds these steps into
            // the query expression.
            IEnumerable<object> rows = (enumerable ?? new object[0]).Cast<object>();
            foreach (var filter in request.Filters)
                rows = rows.Where(filter.Matches);
            var list = rows.ToList();

            IOrderedEnumerable<object> sorted = null;
            foreach (var sort in request.Sorts)
            {
                Func<object, object> key = x => Members.Get(x, sort.Member);
                bool desc = sort.SortDirection == ListSortDirection.Descending;
                sorted = sorted == null
                    ? (desc ? list.OrderByDescending(key, Comparer<object>.Default) : list.OrderBy(key, Comparer<object>.Default))
                    : (desc ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
            }
            IEnumerable<object> page = sorted ?? (IEnumerable<object>)list;
            if (request.PageSize > 0)
                page = page.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);

            return new DataSourceResult { Data = page.ToList(), Total = list.Count };
        }

        /// <summary>As above, plus the model state's errors (Kendo's "Errors": field → messages).</summary>
        public static DataSourceResult ToDataSourceResult(this IEnumerable enumerable, DataSourceRequest request, ModelStateDictionary modelState)
        {
            var result = enumerable.ToDataSourceResult(request);
            if (modelState != null && !modelState.IsValid)
                result.Errors = modelState.Where(m => m.Value.Errors.Count > 0)
                    .ToDictionary(m => m.Key, m => (object)new { errors = m.Value.Errors.Select(e => e.ErrorMessage).ToArray() });
            return result;
        }
    }
}
