using Galaxy.Client.Smart;

namespace Galaxy.Client.TELLERA
{
    /// <summary>
    /// TELLERAPrintHelper names PrintHelper.AddInfo's font arguments in lower case (fontsize:, fontbold:,
    /// fontname:); Galaxy.Client.Smart.PrintHelper spells them fontSize, fontBold, fontName. A call with those names
    /// finds no instance method and binds here; positional calls keep binding to PrintHelper.AddInfo.
    /// </summary>
    static class PrintHelperExtensions
    {
        public static void AddInfo(this PrintHelper hp, string s, float x, float y, float width = 0, float height = 0, int alignment = 0, int fontsize = 9, bool fontbold = false, string fontname = "Arial")
        {
            hp.AddInfo(s, x, y, width, height, alignment, fontsize, fontbold, fontname);
        }
    }
}
