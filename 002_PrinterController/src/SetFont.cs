using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;


namespace Printer.Controller
{
    /// <summary>
    /// Font helpers for toolbar combo boxes and the editor: lists installed fonts, autocompletes
    /// font names and parses typed point sizes.
    /// </summary>
    public class SetFont
    {
        /// <summary>
        /// Type-ahead for a font combo box. When blnLimitToList is true, a keystroke that matches
        /// no item is swallowed.
        /// </summary>
        public void AutoComplete(ToolStripComboBox cb, KeyPressEventArgs e, bool blnLimitToList, RichTextBox rtb)
        {
            string strFindStr = "";

            // If the user pressed Return, move the focus to the RichTextBox
            if (e.KeyChar == Convert.ToChar(13))
            {
                rtb.Focus();
                return;
            }

            // If the user pressed Backspace, get the text in
            // the drop-down box minus the last character.
            if (e.KeyChar == ((char)8))
            {
                // Backspace with the caret at position 0 or 1 clears the whole box.
                if (cb.SelectionStart > 1 == false)
                {
                    cb.Text = "";
                    return;
                }
                else if (cb.SelectionLength == 0)
                {
                    strFindStr = cb.Text.Substring(0, cb.Text.Length - 1);
                }
                else
                {
                    // With a selection, the selection and the character before it are dropped. For
                    // example, in "Arial" with "ial" selected, the caret is at 2 and the search
                    // text is "A".
                    strFindStr = cb.Text.Substring(0, cb.SelectionStart - 1);
                }
            }

            // Otherwise, get the text in the drop-down box
            // plus the new character.
            else
            {
                if (cb.SelectionLength == 0)
                {
                    strFindStr = cb.Text + e.KeyChar;
                }
                else
                {
                    strFindStr = cb.Text.Substring(0, cb.SelectionStart) + e.KeyChar;
                }
            }

            // Call FindString to find a matching item.
            int intIdx = -1;

            // FindString matches the start of an item's text and returns -1 when nothing matches.
            intIdx = cb.FindString(strFindStr);

            // If a matching item is found, set the SelectedIndex property,
            // manually set the text and selection start/length, and set
            // Handled to True so the base control doesn't try to update the
            // text based on it's own autocomplete functionality.
            if (intIdx != -1)
            {
                // The typed part stays as the caret position, and the rest of the matched name is
                // left selected so more typing replaces it.
                cb.SelectedText = "";
                cb.SelectedIndex = intIdx;
                cb.SelectionStart = strFindStr.Length;
                cb.SelectionLength = cb.Text.Length;
                e.Handled = true;
            }

            // If no matching item is found, and blnLimitToList is True,
            // set Handled to True so the base control doesn't try to update
            // the text based on it's own autocomplete functionality.
            else
            {
                if (blnLimitToList)
                {
                    e.Handled = true;
                }
                else
                    e.Handled = false;
            }
        }

        public void AddSystemFont(ToolStripComboBox cb)
        {
            InstalledFontCollection installedFonts = new InstalledFontCollection();
            FontFamily[] fontFamilies = installedFonts.Families;
            foreach (FontFamily ff in fontFamilies)
            {
                cb.Items.Add(ff.Name);
            }
        }

        public void AddSystemFontCb(ComboBox cb)
        {
            InstalledFontCollection installedFonts = new InstalledFontCollection();
            FontFamily[] fontFamilies = installedFonts.Families;
            foreach (FontFamily ff in fontFamilies)
            {
                // Only families with a Regular style are listed, because SaveShape builds its font
                // with FontStyle.Regular.
                if (ff.IsStyleAvailable(FontStyle.Regular))
                    cb.Items.Add(ff.Name);
            }
        }
        /// <summary>
        /// Customize font size when user input
        /// </summary>
        /// <param name="cb">represent combobox font size</param>
        /// <param name="rtb">represent content something to format each value input</param>
        public void FontSizeCustomize(ToolStripComboBox cb, RichTextBox rtb)
        {
            // Input is reduced to "N pt" by cutting at the first space, "p" or "t". For example,
            // "12pt" becomes "12 pt". Empty input becomes "1 pt".
            if (cb.Text != "0")
            {
                if (cb.Text.IndexOf(" ") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf(" ")) + " pt";
                else if (cb.Text.IndexOf("p") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf("p")) + " pt";
                else if (cb.Text.IndexOf("t") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf("t")) + " pt";
                else if (cb.Text.Length == 0) cb.Text = "1 pt";
                else cb.Text = cb.Text + " pt";
                // Convert.ToInt16 throws on a non-numeric number part. A parsed size of 0 makes
                // the Font constructor throw.
                rtb.Font = new System.Drawing.Font(rtb.Font.Name, Convert.ToInt16(cb.Text.Substring(0, cb.Text.IndexOf(" "))), rtb.Font.Style);
            }
            else if (cb.Text == "0")
            {
                // A bare "0" is raised to 1 pt, because a zero-size font cannot be created.
                cb.Text = "1 pt";
                rtb.Font = new System.Drawing.Font(rtb.Font.Name, Convert.ToInt16(cb.Text.Substring(0, cb.Text.IndexOf(" "))), rtb.Font.Style);
            }
        }

        /// <summary>
        /// Method to customize font size when user input
        /// </summary>
        /// <param name="cb">Tool Strip Combo Box</param>
        /// <param name="rtb">Label</param>
        public void FontSizeCustomize(ToolStripComboBox cb, Label rtb)
        {
            // Like the RichTextBox overload, a bare "0" is raised to 1 pt.
            if (cb.Text == "0") cb.Text = "1 pt";
            if (cb.Text.IndexOf(" ") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf(" ")) + " pt";
            else if (cb.Text.IndexOf("p") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf("p")) + " pt";
            else if (cb.Text.IndexOf("t") != -1) cb.Text = cb.Text.Substring(0, cb.Text.IndexOf("t")) + " pt";
            else if (cb.Text.Length == 0) cb.Text = "1 pt";
            else cb.Text = cb.Text + " pt";
            rtb.Font = new System.Drawing.Font(rtb.Font.Name, Convert.ToInt16(cb.Text.Substring(0, cb.Text.IndexOf(" "))), rtb.Font.Style);
        }
    }
}
