/*
 * Row type for the authentication context's encryption set: an AbsEntry with three strings.
 */
namespace CaldeZo
{
    public class VALBERO_Encryption
    {
        public int AbsEntry { get; set; }
        public string PassPhrase { get; set; }
        public string SaltValue { get; set; }
        public string InitVector { get; set; }
    }
}
