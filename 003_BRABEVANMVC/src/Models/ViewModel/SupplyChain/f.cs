namespace BRABEVAN.MVC.Models.ViewModel.SupplyChain
{
    /// <summary>
    /// A value and the text shown for it, as a dropdown lists them.
    /// </summary>
    public class f<T1, T2>
    {
        public T1 Value { get; set; }
        public T2 Text { get; set; }

        public f(T1 value, T2 text)
        {
            Value = value;
            Text = text;
        }
    }
}

// Named by the freight and load list controllers' using directives; they hold no type of their own.
namespace BRABEVAN.Api.Models { }
namespace BRABEVAN.MVC.Filters { }
