namespace Galaxy.Client.Garvetor.Voucher
{
    /// <summary>
    /// The name under which the payout, tax-refund, invoice, FX-bill and fund-transfer helpers build their vouchers:
    /// the same voucher as NorlaTec_Voucher (header, lines, preview, written to the PDSN ledger).
    /// </summary>
    public class SNSoft_Voucher : NorlaTec_Voucher
    {
        public SNSoft_Voucher(VoucherType vType, int Category)
            : base(vType, Category)
        {
        }
    }
}
