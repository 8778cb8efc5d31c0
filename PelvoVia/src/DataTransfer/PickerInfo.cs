/*
 * Pairs an integer picker ID with the picker's name.
 */
namespace PelvoVia.DataTransfer
{
    public class PickerInfo
    {
        public int Picker { get; set; }
        public string Name { get; set; }
    }
}
