/*
 * Applies the shared color scheme to the custom-drawn controls, with one SetColor overload per
 * control type, so the argument's static type decides which properties get set. The themed
 * overloads copy values from SysColors. The combo box, numeric up-down, text box and context menu
 * all take their text color from the same SysColors.ForeColor. The DateTimePicker overload uses a
 * fixed calendar title color and switches the picker to a custom year-month-day display.
 */
using System.Windows.Forms;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using SYSCommon.Library;
using OwnDrawControl.Zenvovel.Control.MyNumericUpDown;
using OwnDrawControl.Zenvovel.Control.MyTabControl;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyContextMenuStrip;

namespace ReportSystem.Handle
{
    internal static class ControlColorSet
    {
        internal static void SetColor(ZenvovelButton button)
        {
            button.BackColor = SysColors.ButtonBackColor;
            button.ForeColor = SysColors.ButtonForeColor;
            button.FlatAppearance.MouseOverBackColor = SysColors.ButtonMouseMoveColor;
        }
        internal static void SetColor(ComboBoxEx combobox)
        {
            combobox.BackColor = SysColors.CboBackColor;
            // BaseColor and ArrowColor are properties of the owner-drawn combo box and are set
            // separately from the standard BackColor.
            combobox.BaseColor = SysColors.CboBaseColor;
            combobox.ArrowColor = SysColors.CboArrowColor;
            combobox.BorderColor = SysColors.CboBorderColor;
            combobox.ForeColor = SysColors.ForeColor;

        }
        internal static void SetColor(NumericUpDownEx numericUpDown)
        {
            numericUpDown.BackColor = SysColors.NumBackColor;
            numericUpDown.BaseColor = SysColors.NumBaseColor;
            numericUpDown.ArrowColor = SysColors.NumArrowColor;
            numericUpDown.BorderColor = SysColors.NumBorderColor;
            numericUpDown.ForeColor = SysColors.ForeColor;

        }
        internal static void SetColor(TabControlEx tabControl)
        {
            tabControl.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabControl.BackColor = SysColors.BackColor;
            tabControl.TabTitleSplitColor = SysColors.TabHeaderSplitColor;
            tabControl.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabControl.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            // Selected tabs reuse TabHeaderForeColor, so selected and unselected headers draw text
            // in one color and only the back color marks the selection.
            tabControl.TabHeaderSelectedForeColor = SysColors.TabHeaderForeColor;
        }
        internal static void SetColor(MyTextBox myTextBox)
        {
            myTextBox.BackColor = SysColors.TextBoxBackColor;
            myTextBox.BorderColor = SysColors.TextBoxBorderColor;
            myTextBox.ForeColor = SysColors.ForeColor;
        }
        internal static void SetColor(MyContextMenuStrip myContextMenuStrip)
        {
            myContextMenuStrip.BackColor = SysColors.CmsBackColor;
            myContextMenuStrip.BorderColor = SysColors.CmsBorderColor;
            myContextMenuStrip.ForeColor = SysColors.ForeColor;
            myContextMenuStrip.MouseOverColor = SysColors.CmsMouseOverColor;
        }

        internal static void SetColor(DateTimePicker dtp)
        {
            // The calendar title color is the fixed RGB value 97, 144, 203 rather than a SysColors
            // entry, so a change to SysColors doesn't reach it.
            dtp.CalendarTitleBackColor = Color.FromArgb(97, 144, 203);
            // Width drops by one here and is restored after the format change, so the net width is
            // unchanged and the format switch sits between two resizes.
            dtp.Width -= 1;
            dtp.Format = DateTimePickerFormat.Custom;
            // With Format set to Custom, this pattern shows a four-digit year, a two-digit month
            // and a two-digit day joined by hyphens; uppercase MM is month, while lowercase mm
            // would be minutes.
            dtp.CustomFormat = "yyyy-MM-dd";
            dtp.Width += 1;
        }
    }
}
