// Stand-in for the Infragistics WinForms controls: Infragistics.Win.UltraWinCalcManager and CalcEngine.
// The calc manager computes the formulas set on controls (SetCalcSettings): a reference [//name] is the Value (or the
// Text) of the control so named among those it was given or those of its ContainingControl, with numbers and + - * /;
// the control's property takes the result when its manager's initialisation ends and again whenever a control changes.
// A grid's column Formula ([key] the cells of the row) is worked out by the grid that has a calc manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public enum CalcErrorIconAlignment { Default, TopLeft, MiddleRight }

    /// <summary>The formula a control's property takes from the calc manager.</summary>
    public class CalcSettings
    {
        internal readonly string ReferenceName, Formula, PropertyName;
        public CalcSettings(string referenceName, object tag, string formula, string propertyName, CalcErrorIconAlignment errorIconAlignment, object errorIcon)
        {
            ReferenceName = referenceName;
            Formula = formula;
            PropertyName = propertyName;
        }
    }

    public class UltraCalcManager : Component, ISupportInitialize
    {
        readonly List<KeyValuePair<Control, CalcSettings>> _settings = new List<KeyValuePair<Control, CalcSettings>>();
        readonly HashSet<Control> _watched = new HashSet<Control>();
        bool _initializing, _calculating, _again;

        public void SetCalcSettings(object control, CalcSettings settings)
        {
            _settings.RemoveAll(s => s.Key == control);
            _settings.Add(new KeyValuePair<Control, CalcSettings>((Control)control, settings));
            if (!_initializing) Calculate();
        }
        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Calculate(); }
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }
        public object ContainingControl { get; set; }

        /// <summary>The control a reference names: one given with settings (by its reference name or its name), else one
        /// of the containing control's.</summary>
        Control Find(string name)
        {
            foreach (var s in _settings)
                if ((s.Value.ReferenceName ?? s.Key.Name) == name) return s.Key;
            return (ContainingControl as Control)?.Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>Every control with settings and every one a formula names is watched; a change works the formulas out again.</summary>
        void Watch(Control control)
        {
            if (control == null || !_watched.Add(control)) return;
            var changed = control.GetType().GetEvent("ValueChanged");
            if (changed != null && changed.EventHandlerType == typeof(EventHandler)) changed.AddEventHandler(control, new EventHandler((s, e) => Calculate()));
            else control.TextChanged += (s, e) => Calculate();
        }

        static object Get(Control control)
        {
            var value = control.GetType().GetProperties().FirstOrDefault(p => p.Name == "Value");
            return value != null ? value.GetValue(control, null) : control.Text;
        }

        void Calculate()
        {
            if (_initializing) return;
            if (_calculating) { _again = true; return; }
            _calculating = true;
            try
            {
                int passes = 0;
                do
                {
                    _again = false;
                    foreach (var s in _settings.ToList())
                    {
                        Watch(s.Key);
                        if (string.IsNullOrEmpty(s.Value.Formula)) continue;
                        decimal result = Evaluate(s.Value.Formula, name =>
                        {
                            Control source = Find(name);
                            Watch(source);
                            return source == null ? null : Get(source);
                        });
                        var property = s.Key.GetType().GetProperties().First(p => p.Name == (s.Value.PropertyName ?? "Value"));
                        property.SetValue(s.Key, property.PropertyType == typeof(string) ? (object)result.ToString(CultureInfo.CurrentCulture) : result, null);
                    }
                } while (_again && ++passes < 10);
            }
            finally { _calculating = false; }
        }

        /// <summary>A formula's value, each reference read as the number its value gives (an empty one 0); a grid's column
        /// formula reads the cells of its row so.</summary>
        internal static decimal Evaluate(string formula, Func<string, object> reference) => new Formula(formula, name =>
        {
            object v = reference(name);
            return v == null || v == DBNull.Value || v.ToString().Trim() == "" ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
        }).Value();

        /// <summary>A formula read left to right: sums of products of numbers and [//name] references.</summary>
        class Formula
        {
            readonly List<string> _tokens;
            readonly Func<string, decimal> _reference;
            int _at;
            public Formula(string text, Func<string, decimal> reference)
            {
                _tokens = Regex.Matches(text, @"\[[^\]]*\]|\d+(\.\d+)?|[-+*/]").Cast<Match>().Select(m => m.Value).ToList();
                _reference = reference;
            }
            string Next => _at < _tokens.Count ? _tokens[_at] : null;
            public decimal Value()
            {
                decimal v = Term();
                while (Next == "+" || Next == "-") v = _tokens[_at++] == "+" ? v + Term() : v - Term();
                return v;
            }
            decimal Term()
            {
                decimal v = Factor();
                while (Next == "*" || Next == "/") v = _tokens[_at++] == "*" ? v * Factor() : v / Factor();
                return v;
            }
            decimal Factor()
            {
                string t = _tokens[_at++];
                if (t == "-") return -Factor();
                if (t.StartsWith("[")) return _reference(t.Substring(1, t.Length - 2).TrimStart('/'));
                return decimal.Parse(t, CultureInfo.InvariantCulture);
            }
        }
    }
}

namespace Infragistics.Win.CalcEngine
{
    public class UltraCalcValue { }
}
