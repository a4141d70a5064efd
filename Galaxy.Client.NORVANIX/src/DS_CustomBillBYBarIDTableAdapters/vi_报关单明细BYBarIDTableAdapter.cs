/*
 * Declares an adapter class with only an empty, parameterless constructor.
 */
namespace Galaxy.Client.NORVANIX.DS_CustomBillBYBarIDTableAdapters {
    public class vi_报关单明细BYBarIDTableAdapter {
        public vi_报关单明细BYBarIDTableAdapter() {
        }
    }
}
