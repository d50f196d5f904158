// Stand-in for Xceed Editors (WinTextBox, WinNumericTextBox, WinButton, WinPanel) and Xceed UI's
// ThemedControl: own code written from 011_WeatherReport's calls, built on the framework's
// TextBox, Panel and button drawing. A WinTextBox holds two child controls, its TextBoxArea and
// the panel of its side buttons, so a control the caller adds comes third (011 reaches its
// up/down panel as Controls[2]).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Xceed.UI
{
    public class ThemedControl : Control
    {
        // Whether the control takes the focus when clicked or tabbed to.
        public new bool CanSelect
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }
}

namespace Xceed.Editors
{
    public enum EnhancedBorderStyle
    {
        None,
        FixedSingle
    }

    public enum ButtonBackgroundImageType
    {
        Combo,
        ScrollUp,
        ScrollDown
    }

    public enum ButtonImageType
    {
        None,
        ScrollUpButton,
        ScrollDownButton
    }

    public class ButtonType
    {
        public ButtonType(ButtonBackgroundImageType backgroundImageType, ButtonImageType imageType)
        {
            BackgroundImageType = backgroundImageType;
            ImageType = imageType;
        }

        internal ButtonBackgroundImageType BackgroundImageType { get; }
        internal ButtonImageType ImageType { get; }
    }

    // A button drawn by the framework's ControlPaint: a drop-down arrow, or a scroll arrow.
    public class WinButton : Xceed.UI.ThemedControl
    {
        private readonly ButtonType type;
        private bool pressed;

        public WinButton() : this(new ButtonType(ButtonBackgroundImageType.Combo, ButtonImageType.None)) { }

        public WinButton(ButtonType buttonType)
        {
            type = buttonType;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(17, 17);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonState state = !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            switch (type.BackgroundImageType)
            {
                case ButtonBackgroundImageType.ScrollUp: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Up, state); break;
                case ButtonBackgroundImageType.ScrollDown: ControlPaint.DrawScrollButton(e.Graphics, r, ScrollButton.Down, state); break;
                default: ControlPaint.DrawComboButton(e.Graphics, r, state); break;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }
    }

    public class WinPanel : Panel
    {
    }

    // The framework TextBox that a WinTextBox types into.
    public class TextBoxArea : TextBox
    {
        public TextBoxArea()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        // Keeps the caret out of sight: the area then shows its text without taking the focus
        // from a click, as for a pick-only combo box.
        public bool HideCaret
        {
            get { return !GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, !value); }
        }
    }

    public class WinTextBox : Xceed.UI.ThemedControl, ISupportInitialize
    {
        private readonly WinPanel sideButtons = new WinPanel { Dock = DockStyle.Right, Width = 0 };
        private EnhancedBorderStyle borderStyle = EnhancedBorderStyle.FixedSingle;
        private WinButton dropDownButton;

        public WinTextBox()
        {
            TextBoxArea = new TextBoxArea { Dock = DockStyle.Fill };
            TextBoxArea.TextChanged += (sender, e) => OnTextChanged(e);
            TextBoxArea.KeyPress += (sender, e) => OnTextBoxAreaKeyPress(e);
            TextBoxArea.KeyDown += (sender, e) => OnKeyDown(e);
            TextBoxArea.MouseWheel += (sender, e) => OnMouseWheel(e);
            Controls.Add(TextBoxArea);
            Controls.Add(sideButtons);
            BackColor = SystemColors.Window;
            Padding = new Padding(2);
            Size = new Size(100, 20);
        }

        public TextBoxArea TextBoxArea { get; }

        public override string Text
        {
            get { return TextBoxArea.Text; }
            set { TextBoxArea.Text = value; }
        }

        public EnhancedBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Padding = value == EnhancedBorderStyle.None ? Padding.Empty : new Padding(2);
                Invalidate();
            }
        }

        // The button at the right that opens the drop-down.
        public WinButton DropDownButton
        {
            get { return dropDownButton; }
            set
            {
                if (dropDownButton != null) dropDownButton.Click -= DropDownButton_Click;
                dropDownButton = value;
                if (value == null) { sideButtons.Width = 0; return; }
                value.Dock = DockStyle.Right;
                sideButtons.Controls.Add(value);
                sideButtons.Width = value.Width;
                value.Click += DropDownButton_Click;
            }
        }

        private void DropDownButton_Click(object sender, EventArgs e) { OnDropDownButtonClick(); }

        internal virtual void OnDropDownButtonClick() { }

        // Keys typed in the TextBoxArea reach the WinTextBox's own KeyPress handlers first.
        internal virtual void OnTextBoxAreaKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != EnhancedBorderStyle.None)
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            TextBoxArea.Focus();
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(true); }
    }

    // A WinTextBox that holds a number between MinValue and MaxValue. Value is null when the text
    // is empty, else the number in the type of the value last set (or of the limits).
    public class WinNumericTextBox : WinTextBox
    {
        private object value;

        public object MinValue { get; set; }

        public object MaxValue { get; set; }

        public object Value
        {
            get
            {
                string text = Text.Trim();
                decimal number;
                if (text.Length == 0 || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) return null;
                Type kind = (value ?? MinValue ?? MaxValue)?.GetType() ?? typeof(decimal);
                return Convert.ChangeType(number, kind, CultureInfo.CurrentCulture);
            }
            set
            {
                this.value = value;
                Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        // Only digits (and a minus sign where the range goes below zero) go into the text.
        internal override void OnTextBoxAreaKeyPress(KeyPressEventArgs e)
        {
            base.OnTextBoxAreaKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            bool negative = MinValue == null || Convert.ToDecimal(MinValue, CultureInfo.CurrentCulture) < 0;
            if (!(negative && e.KeyChar == '-')) e.Handled = true;
        }
    }
}
