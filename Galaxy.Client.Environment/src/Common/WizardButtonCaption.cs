/*
 * Fixed Chinese captions for wizard navigation buttons; in Windows Forms, the "&" marks the next
 * letter as the keyboard access key.
 */
namespace Galaxy.Client.Environment.Common
{
    internal struct WizardButtonCaption
    {
        internal const string Prev = "<上一步(&P)";

        internal const string Next = "下一步(&N)>";

        internal const string Close = "关  闭(&X)";

        internal const string Continue = "继  续(&T)";

        internal const string Cancel = "取  消(&C)";

        internal const string Completed = "完  成(&F)";

        internal const string Submit = "提  交(&S)";
    }
}
