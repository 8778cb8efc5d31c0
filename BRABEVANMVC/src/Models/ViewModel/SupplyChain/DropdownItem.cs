namespace BRABEVAN.MVC.Models.ViewModel.SupplyChain
{
    /// <summary>
    /// A value and the text shown for it, as a dropdown lists them.
    /// </summary>
    public class DropdownItem<TValue, TText>
    {
        public TValue Value { get; set; }
        public TText Text { get; set; }

        public DropdownItem(TValue value, TText text)
        {
            Value = value;
            Text = text;
        }
    }
}

// Named by the freight and load list controllers' using directives; they hold no type of their own.
namespace BRABEVAN.Api.Models { }
namespace BRABEVAN.MVC.Filters { }
