using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ValidateProEventArgs : EventArgs
    {
        public ValidateProEventArgs(Control control)
        {
            Control = control;
        }

        // The required control being checked.
        public Control Control { get; }

        // Set false (with ErrorString) when the control's value is not acceptable.
        public bool ValidateOK { get; set; } = true;

        public string ErrorString { get; set; } = "";

        // Set false to skip the default check (that the control is not empty).
        public bool PerformDefault { get; set; } = true;
    }

    // Checks a form's required controls when it saves. Validate() offers each required control to
    // ValidatePro, where the form checks it; unless the handler sets PerformDefault false, an empty
    // control (a checked list with nothing ticked) fails too. Each failing control is marked with its
    // error, the first is focused, and Validate() returns false, so the form does not save. A disabled control, or one taken off the form, is not checked.
    public class ValidatorExtender : Component
    {
        private readonly List<Control> required = new List<Control>();
        private readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public ValidatorExtender()
        {
        }

        public ValidatorExtender(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler<ValidateProEventArgs> ValidatePro;

        public void SetRequired(Control control, bool value)
        {
            required.Remove(control);
            if (value)
                required.Add(control);
        }

        public bool Validate()
        {
            Control first = null;
            foreach (Control control in required)
            {
                if (!control.Enabled || control.FindForm() == null)
                    continue;
                var e = new ValidateProEventArgs(control);
                ValidatePro?.Invoke(this, e);
                if (e.PerformDefault && e.ValidateOK && (control is CheckedListBox list ? list.CheckedIndices.Count == 0 : control.Text.Trim() == ""))
                {
                    e.ValidateOK = false;
                    e.ErrorString = "پر کردن این قسمت اجباری است";
                }
                errors.SetError(control, e.ValidateOK ? "" : e.ErrorString);
                if (!e.ValidateOK && first == null)
                    first = control;
            }
            first?.Focus();
            return first == null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                errors.Dispose();
            base.Dispose(disposing);
        }
    }
}
