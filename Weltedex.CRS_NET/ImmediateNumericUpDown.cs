/*
 * Makes a NumericUpDown take typed text as its Value on each keystroke when the text parses and
 * lies within Minimum..Maximum, leaving the typed text as it is until validation reformats it.
 */
using System;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
    public class ImmediateNumericUpDown : NumericUpDown {
        /// <summary>
        /// Set only while OnTextChanged assigns Value, so UpdateEditText does not rewrite the text
        /// being typed.
        /// </summary>
        private bool bTyping = false;

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            if (this.UserEdit) {
                string txt = this.Text;
                decimal val;
                if (decimal.TryParse(txt, out val)) {
                    if (val >= Minimum && val <= Maximum) {
                        bTyping = true;
                        Value = val;
                        bTyping = false;
                    }
                }
            }
        }

        protected override void UpdateEditText() {
            if (bTyping) return;
                base.UpdateEditText();
        }

        protected override void OnValidated(EventArgs e) {
            UpdateEditText();
            base.OnValidated(e);
        }
    }
}
