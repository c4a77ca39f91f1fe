// Stand-in for DevExpress.XtraEditors.DXErrorProvider (DevExpress WinForms): validation rules, a
// validation provider that checks the controls' values against their rules, and an error provider;
// both show their errors with a WinForms ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Imitates DevExpress validation with a plain WinForms ErrorProvider: DXValidationProvider
    /// keeps one rule per control and marks each failing control with that rule's ErrorText.
    /// </summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>A rule a control's value must pass.</summary>
    public abstract class ValidationRule
    {
        public string ErrorText { get; set; } = "The value is not valid";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Holds a validation rule per control; Validate checks each control's value and marks the failures.</summary>
    public class DXValidationProvider : Component
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }
        public ValidationRule GetValidationRule(Control control) => rules.TryGetValue(control, out var r) ? r : null;

        public bool Validate()
        {
            bool ok = true;
            foreach (var control in rules.Keys) ok &= Validate(control);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            errors.SetError(control, valid ? "" : rule.ErrorText);
            return valid;
        }

        public IList<Control> GetInvalidControls()
        {
            var list = new List<Control>();
            foreach (var control in rules.Keys) if (errors.GetError(control) != "") list.Add(control);
            return list;
        }
    }

    /// <summary>Shows an error text beside a control.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return errors.ContainerControl; } set { errors.ContainerControl = value; } }
        public bool HasErrors { get; private set; }
        public void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }
        /// <summary>
        /// The type argument is ignored, so every error shows the same icon, unlike DevExpress,
        /// which picks the icon by ErrorType.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            errors.SetError(control, text ?? "");
            if (!string.IsNullOrEmpty(text)) HasErrors = true;
        }
        public string GetError(Control control) => errors.GetError(control);
        public void ClearErrors() { errors.Clear(); HasErrors = false; }
    }
}
