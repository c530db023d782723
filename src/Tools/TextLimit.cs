/*
 * Restricts what can be typed into WinForms text boxes, one keystroke at a time. Each public
 * handler has the KeyPress signature and passes a field-type name, plus bounds for some types, to
 * RestrictIn. RestrictIn rebuilds the text the box would hold after the key, applies the character
 * and format rules for that type, then parses the result and checks it against a range, setting
 * Handled to block the key when any rule fails. The class holds no fields, so the same handlers
 * can serve any number of boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TaltaVel.Tools
{
    public class TextLimit
    {
        /// <summary>
        /// Road2To5Float accepts digits and one decimal point, with no sign and no cap on decimal
        /// places, and keeps values within 2 to 5; "4.7" passes, while a first digit of "1" or "6"
        /// is refused.
        /// </summary>
        static public void _Road2To5Float(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "Road2To5Float", e);
        }

        /// <summary>
        /// RoadAngleFloat carries its own fixed range of -12 to 12 with one decimal place, so no
        /// bounds are passed.
        /// </summary>
        static public void _RoadAngle(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "RoadAngleFloat", e);
        }

        /// <summary>
        /// The AngleFloat rules serve several handlers below and only the bounds differ; with -5 to
        /// 5, "4.5" passes and "5.1" is refused.
        /// </summary>
        static public void _AngleFloat(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "AngleFloat", e, -5, 5);
        }

        static public void _AngleFloatSimulation(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "AngleFloat", e, -60, 60);
        }

        /// <summary>
        /// Distance input reuses the AngleFloat rules (optional leading minus, one decimal place)
        /// with bounds of -2 to 2.
        /// </summary>
        static public void _DistanceFloat(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "AngleFloat", e, -2, 2);
        }

        static public void _RoadShiftH(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "RoadShiftHFloat", e);
        }

        /// <summary>
        /// InstallHeight allows up to two decimal places and no sign, within a range of 0 to 25
        /// fixed inside RestrictIn.
        /// </summary>
        static public void _InstallHeight(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "InstallHeight", e);
        }

        /// <summary>
        /// StopTarTime takes whole numbers only, from 0 to 255.
        /// </summary>
        static public void _StopTarTime(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "StopTarTime", e);
        }

        /// <summary>
        /// Sensitivity allows digits and a decimal point but no sign; this handler bounds it 0 to
        /// 10 and the next one 0 to 7.
        /// </summary>
        static public void _Sensitivity(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "Sensitivity", e, 0, 10);
        }

        static public void _Sensitivity0_7(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "Sensitivity", e, 0, 7);
        }

        /// <summary>
        /// Center-point values allow a sign and one decimal place, within -3000 to 3000.
        /// </summary>
        static public void _SensitivityCenterPoint(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "FloatZeroPointOne", e, -3000, 3000);
        }

        /// <summary>
        /// UInt accepts digits only; with 0 to 500, typing a '1' after "50" gives "501" and is
        /// refused.
        /// </summary>
        static public void _DistanceFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "UInt", e, 0, 500);
        }


        /// <summary>
        /// IntOne is whole numbers with an optional leading minus; here it is bounded 0 to 255.
        /// </summary>
        static public void _IDFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, 0, 255);
        }

        /// <summary>
        /// With -128 to 127, "-12" passes but a '9' after it gives "-129" and is refused.
        /// </summary>
        static public void _AngleFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, -128, 127);
        }

        static public void _SR75AngleFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, -90, 90);
        }

        static public void _SR75SpeedFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, -60, 60);
        }
        static public void _CarIdentity(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, -10, 10);
        }


        /// <summary>
        /// FloatZeroPointTwo steps in 0.2: one decimal place and an even count of tenths, so within
        /// 0 to 100 "3.4" passes and "3.5" is refused.
        /// </summary>
        static public void _SR75DistanceFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "FloatZeroPointTwo", e, 0, 100);
        }

        /// <summary>
        /// Both bounds are whole multiples of 0.2 (-2046 and 2048 tenths), so the ends of the range
        /// can still be typed under the even-tenths rule.
        /// </summary>
        static public void _XFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "FloatZeroPointTwo", e, -204.6m, 204.8m);
        }

        /// <summary>
        /// 1138.2 is 11382 tenths, an even count, so the upper bound itself can be entered.
        /// </summary>
        static public void _YFilter(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "FloatZeroPointTwo", e, -500, 1138.2m);
        }

        static public void _MaxNum(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "IntOne", e, 0, 128);
        }

        /// <summary>
        /// Two decimal places are allowed within 0 to 50.
        /// </summary>
        static public void _Distance0To50Float(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "FloatZeroPointZeroOne", e, 0, 50);
        }

        /// <summary>
        /// RCS0Point5 takes values from 10 to 25 in steps of 0.5, such as "12.5"; "12.3" is
        /// refused.
        /// </summary>
        static public void _RCS10To25(object sender, KeyPressEventArgs e)
        {
            RestrictIn(sender, "RCS0Point5", e, 10, 25);
        }

        /// <summary>
        /// Validates one keystroke against a named field type by building the text the box would
        /// hold after it. Every branch starts from rejection and only opens for allowed characters.
        /// Unknown type strings fall through the switch and reject every key. For the
        /// FloatZeroPoint*, IntOne, IntTwo and UInt types, passing min equal to max (both default
        /// to zero) turns the range check off; AngleFloat and Sensitivity always check min to max.
        /// </summary>
        static public void RestrictIn(object sender, string type, KeyPressEventArgs e, decimal min = 0, decimal max = 0)
        {
            // A handled key never reaches the box; a case must clear Handled for the key to go
            // through, and each later check can only set it back.
            e.Handled = true;
            // sender must be a TextBox: for any other object the as cast yields null and the next
            // line throws.
            TextBox tb = sender as TextBox;
            // A typed key replaces the selection, so the selection is removed first; with "12.5",
            // "2." selected and '7' typed, textValue is "15" and nextText "175".
            string textValue = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength);
            string nextText = textValue.Insert(tb.SelectionStart, e.KeyChar.ToString());

            decimal value;
            switch (type)
            {
                case "RoadAngleFloat":
                    // Key codes are ASCII: 48 to 57 are the digits, 8 is Backspace, 45 is minus
                    // and 46 is the decimal point.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 46){e.Handled = false;}
                    // Backspace was inserted into nextText as a character; turning it into a space
                    // and trimming removes it when the caret sits at either end of the text.
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    // A second point is refused; checking textValue rather than the box text lets
                    // a selected point be replaced by a new one.
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    // Minus is allowed once and only as the first character; with "12" and the
                    // caret at the end, '-' gives "12-" and is refused.
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0){ e.Handled = true; }
                    // A minus followed directly by a point or by two zeros is refused, as is any
                    // text opening with "00".
                    if (nextText.Contains("-.")) { e.Handled = true; }
                    if (nextText.Contains("-00")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    // Digits after the point are counted as length minus one minus the point's
                    // index: "3.45" gives 4 - 1 - 1 = 2, more than one, so it is refused.
                    if (nextText.Contains(".") && nextText.Length-1 - nextText.IndexOf(".") > 1) { e.Handled = true; }
                    // A failed parse (empty text, "-", ".") leaves value at 0, so partial entries
                    // pass only when 0 lies within the range.
                    decimal.TryParse(nextText, out value);
                    // The bounds here are fixed and ignore min and max.
                    if (value < -12 || value > 12) { e.Handled = true; }
                    break;
                // AngleFloat repeats the RoadAngleFloat rules but takes its range from min and
                // max.
                case "AngleFloat":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-.")) { e.Handled = true; }
                    if (nextText.Contains("-00")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (nextText.Contains(".") && nextText.Length - 1 - nextText.IndexOf(".") > 1) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    if (value < min || value > max) { e.Handled = true; }
                    break;
                // The same rules again, with a fixed range of -25 to 25.
                case "RoadShiftHFloat":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-.")) { e.Handled = true; }
                    if (nextText.Contains("-00")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (nextText.Contains(".") && nextText.Length-1 - nextText.IndexOf(".") > 1) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    if (value < -25 || value > 25) { e.Handled = true; }
                    break;
                // Minus is not reopened here and the number of decimal places is not checked; only
                // the point count, a leading "00" and the 2 to 5 range apply.
                case "Road2To5Float":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46) { e.Handled = false; }
                    // Backspace is dropped from the text, so the parse sees the current value
                    // wherever the caret is.
                    if (e.KeyChar == 8) { nextText = nextText.Replace("\b", ""); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    // A failed parse leaves 0, below 2, so a lone "." typed into an empty box is
                    // refused.
                    if (value < 2 || value > 5) { e.Handled = true; }
                    break;
                // InstallHeight allows two decimal places instead of one and no sign.
                case "InstallHeight":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    // "3.456" gives 5 - 1 - 1 = 3 digits after the point, more than two, so it is
                    // refused.
                    if (nextText.Contains(".") && nextText.Length - 1 - nextText.IndexOf(".") > 2) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    if (value < 0 || value > 25) { e.Handled = true; }
                    break;
                case "StopTarTime":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8){e.Handled = false;}
                    // A zero is refused only when it would lead a longer number: '0' typed before
                    // "5" gives "05" and is refused, while "50" and a lone "0" pass.
                    if (e.KeyChar == 48 && nextText.Length != 1 && nextText.IndexOf((char)48) == 0){ e.Handled = true;}
                    decimal.TryParse(nextText, out value);
                    if (!string.IsNullOrEmpty(nextText) && (value < 0 || value > 255)) { e.Handled = true; }
                    break;
                case "Sensitivity":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    // The range check is skipped only for empty text, as after Backspace in an
                    // empty box; otherwise "11" is refused with bounds of 0 to 10.
                    if (!string.IsNullOrEmpty(nextText) && (value < min || value > max)) { e.Handled = true; }
                    break;
                // FloatZeroPointOne uses the angle format rules with caller bounds; when min
                // equals max the parse is skipped and only the format rules remain.
                case "FloatZeroPointOne":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-.")) { e.Handled = true; }
                    if (nextText.Contains("-00")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (nextText.Contains(".") && nextText.Length-1 - nextText.IndexOf(".") > 1) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
                case "FloatZeroPointZeroOne":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 45) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    // Stricter than the "-." and "-00" rules above: any minus followed by a zero
                    // is refused, so "-0.5" cannot be typed but "-5" can.
                    if (nextText.Contains("-0")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    // Up to two digits after the point: "1.25" passes and "1.255" is refused.
                    if (nextText.Contains(".") && nextText.Length - 1 - nextText.IndexOf(".") > 2) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
                case "IntOne":
                    // The decimal point key is not reopened, so IntOne accepts whole numbers only.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-0")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
                case "IntTwo":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-0")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        // The value must also be even: "3" is refused and "4" passes; -3 % 2 is
                        // -1, so odd negatives are refused too. This sits inside the range block,
                        // so it is skipped when min equals max.
                        if (value % 2 != 0){ e.Handled = true;}
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
                case "FloatZeroPointTwo":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46 || e.KeyChar == 45) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-0")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (nextText.Contains(".") && nextText.Length - 1 - nextText.IndexOf(".") > 1) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        // Ten times the value, truncated to int, counts tenths; the format rule
                        // above keeps one decimal place, so nothing is lost: "1.3" gives 13, odd
                        // and refused, while "1.4" gives 14 and passes.
                        int tenths = (int)(value * 10);
                        if (tenths % 2 != 0) { e.Handled = true; }
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
                case "RCS0Point5":
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 46) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace("\b", ""); }
                    if (e.KeyChar == 46 && textValue.Contains(".")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    // The format check allows two decimal places, but the half-step test still
                    // applies: "12.50" passes and "12.25" (24.5 halves) does not.
                    if (nextText.Contains(".") && nextText.Length - 1 - nextText.IndexOf(".") > 2) { e.Handled = true; }
                    decimal.TryParse(nextText, out value);
                    // halves is the value in half units and must lie within 0.01 of a whole
                    // number: "12.5" gives 25 and passes, while "12.3" gives 24.6 and is refused.
                    double halves = (double)value / 0.5;
                    // The lower bound of 10 applies once a second character is typed, so the first
                    // digit of a value such as "12" is let through.
                    if ((value < 10 && nextText.Length > 1) || value > 25|| Math.Abs(halves - Math.Round(halves)) >= 0.01) { e.Handled = true; }
                    break;
                case "UInt":
                    // Digits and Backspace reopen the key. Minus stays rejected here, so the sign
                    // checks below can only reject further.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8) { e.Handled = false; }
                    if (e.KeyChar == 8) { nextText = nextText.Replace((char)8, ' ').Trim(); }
                    if (e.KeyChar == 45 && textValue.Contains('-')) { e.Handled = true; }
                    if (e.KeyChar == 45 && nextText.IndexOf('-') != 0) { e.Handled = true; }
                    if (nextText.Contains("-0")) { e.Handled = true; }
                    if (nextText.Contains("00") && nextText.IndexOf("00") == 0) { e.Handled = true; }
                    if (min != max)
                    {
                        decimal.TryParse(nextText, out value);
                        if (value < min || value > max) { e.Handled = true; }
                    }
                    break;
            }
        }
    }
}
