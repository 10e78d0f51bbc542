/*
 * Commits each typed number to Value immediately when it parses and lies within Minimum to
 * Maximum, and reformats the text only after validation.
 */
using System;
using System.Windows.Forms;

namespace Weltedex.CRS_NET
{
    internal class ImmediateNumericUpDown : NumericUpDown
    {
        public ImmediateNumericUpDown()
        {
        }

        private bool bTyping = false;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (UserEdit)
            {
                string t = Text;
                decimal ap;
                if (decimal.TryParse(t, out ap))
                {
                    if ((ap >= Minimum) && (ap <= Maximum))
                    {
                        // The flag makes UpdateEditText skip reformatting while Value is set, so a
                        // partial entry such as "1." stays as typed.
                        bTyping = true;
                        this.Value = ap;
                        bTyping = false;
                    }
                }
            }
        }

        protected override void UpdateEditText()
        {
            if (!bTyping)
                base.UpdateEditText();
        }

        protected override void OnValidated(EventArgs e)
        {
            // Applies the formatting that was skipped while typing.
            UpdateEditText();
            base.OnValidated(e);
        }
    }
}
