// Stand-in for the Infragistics WinForms controls: Infragistics.Win.UltraWinCalcManager and CalcEngine.
// The calc manager is a plain component; its settings keep their value.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinCalcManager
{
    public enum CalcErrorIconAlignment { Default, TopLeft, MiddleRight }

    /// <summary>The formula a control's property takes from the calc manager.</summary>
    public class CalcSettings
    {
        public CalcSettings(string referenceName, object tag, string formula, string propertyName, CalcErrorIconAlignment errorIconAlignment, object errorIcon)
        {
        }
    }

    public class UltraCalcManager : Component, ISupportInitialize
    {
        public void SetCalcSettings(object control, CalcSettings settings) { }
        public void BeginInit() { }
        public void EndInit() { }
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
        public object ContainingControl { get; set; }
    }
}

namespace Infragistics.Win.CalcEngine
{
    public class UltraCalcValue { }
}
