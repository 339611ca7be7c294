// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress, which no registry here serves): validation rules
// attached to editors; Validate() checks them, marks failing editors (ErrorText + a WinForms ErrorProvider icon) and returns false.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, GreaterOrEqual, LessOrEqual }

    /// <summary>A check of an editor's value.</summary>
    public abstract partial class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "Invalid value";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public object Tag { get; set; }
        public abstract bool Validate(Control control, object value);
    }
    public abstract partial class ValidationRule : ValidationRuleBase
    {
        public bool CaseSensitive { get; set; }
        protected static bool IsBlank(object v) { return v == null || v == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(v, CultureInfo.InvariantCulture)); }
        /// <summary>Compares like values: numbers as numbers, dates as dates, else text.</summary>
        protected int Compare(object a, object b)
        {
            if (IsBlank(a) && IsBlank(b)) return 0;
            if (IsBlank(a)) return -1;
            if (IsBlank(b)) return 1;
            decimal da, db;
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out da) && decimal.TryParse(Convert.ToString(b, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out db)) return da.CompareTo(db);
            if (a is DateTime ta && b is DateTime tb) return ta.CompareTo(tb);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }
        protected bool TextOp(object value, object pattern, Func<string, string, bool> op)
        {
            var cmp = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var s = Convert.ToString(value) ?? ""; var p = Convert.ToString(pattern) ?? "";
            if (!CaseSensitive) { s = s.ToLowerInvariant(); p = p.ToLowerInvariant(); }
            return op(s, p);
        }
    }

    /// <summary>A rule comparing the value against Value1 (and Value2) with an operator.</summary>
    public partial class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string ruleName, ConditionOperator op) { ConditionOperator = op; }
        public ConditionValidationRule(string ruleName, ConditionOperator op, object value1) : this(ruleName, op) { Value1 = value1; }
        public ConditionValidationRule(string ruleName, ConditionOperator op, object value1, object value2) : this(ruleName, op, value1) { Value2 = value2; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public IList Values { get; set; }
        public override bool Validate(Control control, object value)
        {
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return IsBlank(value);
                case ConditionOperator.IsNotBlank: return !IsBlank(value);
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return !IsBlank(value) && Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return !IsBlank(value) && Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return !IsBlank(value) && Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return !IsBlank(value) && Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return !IsBlank(value) && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return IsBlank(value) || Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return TextOp(value, Value1, (s, p) => s.StartsWith(p, StringComparison.Ordinal));
                case ConditionOperator.EndsWith: return TextOp(value, Value1, (s, p) => s.EndsWith(p, StringComparison.Ordinal));
                case ConditionOperator.Contains: return TextOp(value, Value1, (s, p) => s.Contains(p));
                case ConditionOperator.NotContains: return !TextOp(value, Value1, (s, p) => s.Contains(p));
                case ConditionOperator.Like: return TextOp(value, Value1, Like);
                case ConditionOperator.NotLike: return !TextOp(value, Value1, Like);
                case ConditionOperator.AnyOf: return AnyOf(value);
                case ConditionOperator.NotAnyOf: return !AnyOf(value);
                default: return true;
            }
        }
        bool AnyOf(object value) { if (Values == null) return false; foreach (var v in Values) if (Compare(value, v) == 0) return true; return false; }
        static bool Like(string s, string p)
        {
            var rx = "^" + System.Text.RegularExpressions.Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(s, rx, System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }

    /// <summary>A rule comparing the value with another control's value.</summary>
    public partial class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            var other = DXValidationProvider.GetValue(Control);
            int c = Compare(value, other);
            switch (CompareControlOperator)
            {
                case CompareControlOperator.Equals: return c == 0;
                case CompareControlOperator.NotEquals: return c != 0;
                case CompareControlOperator.Less: return c < 0;
                case CompareControlOperator.Greater: return c > 0;
                case CompareControlOperator.LessOrEqual: return c <= 0;
                case CompareControlOperator.GreaterOrEqual: return c >= 0;
                default: return true;
            }
        }
    }

    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public partial class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);
    public partial class ValidationSucceededEventArgs : EventArgs { public ValidationSucceededEventArgs(Control control) { ValidControl = control; } public Control ValidControl { get; private set; } }

    /// <summary>Shows error icons beside controls (WinForms ErrorProvider) and sets editors' ErrorText.</summary>
    public partial class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public object DataSource { get { return provider.DataSource; } set { provider.DataSource = value; } }
        public string DataMember { get { return provider.DataMember; } set { provider.DataMember = value; } }
        public bool HasErrors { get { return errors.Count > 0; } }
        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        /// <summary>
        /// errorType is ignored in this stub. Only the text is kept, the WinForms ErrorProvider
        /// always shows its single default icon, and GetErrorType reports Default for any control
        /// with an error. DevExpress keeps the given type and shows its matching icon, such as
        /// information, warning or critical.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText)) errors.Remove(control); else errors[control] = errorText;
            provider.SetError(control, errorText ?? "");
            if (control is BaseEdit be) be.ErrorText = errorText;
        }
        public string GetError(Control control) { string s; return control != null && errors.TryGetValue(control, out s) ? s : ""; }
        public ErrorType GetErrorType(Control control) { return errors.ContainsKey(control) ? ErrorType.Default : ErrorType.None; }
        public void ClearErrors() { foreach (var c in new List<Control>(errors.Keys)) SetError(c, null); }
        public void UpdateBinding() { provider.UpdateBinding(); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Keeps a rule per editor; Validate() checks all and marks the failing ones.</summary>
    public partial class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly DXErrorProvider errors = new DXErrorProvider();
        readonly List<Control> invalid = new List<Control>();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        public bool ValidateHiddenControls { get; set; } = true;
        public ContainerControl Owner { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); RemoveControlError(control); control.Validating -= OnControlValidating; return; }
            bool isNew = !rules.ContainsKey(control);
            rules[control] = rule;
            if (isNew) control.Validating += OnControlValidating;
        }
        public ValidationRuleBase GetValidationRule(Control control) { ValidationRuleBase r; return control != null && rules.TryGetValue(control, out r) ? r : null; }
        void OnControlValidating(object sender, CancelEventArgs e) { if (ValidationMode == ValidationMode.Auto) Validate((Control)sender); }

        internal static object GetValue(Control c) { return c is BaseEdit be ? be.EditValue : c?.Text; }
        /// <summary>Checks every rule; returns false when any editor's value fails (those editors get the error mark).</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in new List<Control>(rules.Keys)) if (!Validate(c)) ok = false;
            return ok;
        }
        public bool Validate(Control control)
        {
            var rule = GetValidationRule(control);
            if (rule == null) return true;
            if (!ValidateHiddenControls && !control.Visible) { RemoveControlError(control); return true; }
            if (control is BaseEdit be) be.DoValidateValueOnly();
            if (rule.Validate(control, GetValue(control)))
            {
                RemoveControlError(control);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
                return true;
            }
            var args = new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType);
            ValidationFailed?.Invoke(this, args);
            if (!invalid.Contains(control)) invalid.Add(control);
            errors.SetError(control, args.ErrorText, args.ErrorType);
            return false;
        }
        public IList<Control> GetInvalidControls() { return invalid.ToArray(); }
        public void RemoveControlError(Control control) { invalid.Remove(control); errors.SetError(control, null); }
        public void RemoveControlError(string controlName) { foreach (var c in invalid.ToArray()) if (c.Name == controlName) RemoveControlError(c); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) errors.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>Commits typed text to EditValue before a rule reads it.</summary>
        internal void DoValidateValueOnly() { ParsePendingText(); }
    }
}
