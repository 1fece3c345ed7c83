// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Each control is the matching Windows Forms control, with only the members that
// ApplyBook calls, each doing its work on that control; palettes and styles are not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// PaletteMode has no named values here, unlike Krypton's, which lists palettes such as Global
    /// and Office2007Blue; the PaletteMode properties below only store a value and change no
    /// drawing.
    /// </summary>
    public enum PaletteMode { }

    public enum ButtonStyle { }

    /// <summary>The control's text, as Values.Text.</summary>
    public class ContentValues
    {
        private readonly Control _control;
        public ContentValues(Control control) { _control = control; }
        public string Text { get { return _control.Text; } set { _control.Text = value; } }
    }

    /// <summary>The control's font, padding and fore colour, as StateCommon and StateNormal.</summary>
    public class PaletteState
    {
        private readonly Control _control;
        public PaletteState(Control control) { _control = control; }
        public PaletteState Content { get { return this; } }
        public PaletteState ComboBox { get { return this; } }
        public Font Font { get { return _control.Font; } set { _control.Font = value; } }
        public Padding Padding { get { return _control.Padding; } set { _control.Padding = value; } }
        public Color TextColor { get { return _control.ForeColor; } set { _control.ForeColor = value; } }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); }
        public PaletteMode PaletteMode { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
        public ContentValues Values { get; private set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new ContentValues(this); }
        public ContentValues Values { get; private set; }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel() { StateNormal = new PaletteState(this); }
        public PaletteState StateNormal { get; private set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton() { Values = new ContentValues(this); }
        public PaletteMode PaletteMode { get; set; }
        public ContentValues Values { get; private set; }
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        public KryptonMaskedTextBox() { StateCommon = new PaletteState(this); }
        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; private set; }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        public KryptonNumericUpDown() { StateCommon = new PaletteState(this); }
        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; private set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox() { StateCommon = new PaletteState(this); }
        public PaletteMode PaletteMode { get; set; }
        public PaletteState StateCommon { get; private set; }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>
    /// An empty subclass, so it behaves as a plain DataGridView, without the palette styling that
    /// Krypton's control applies.
    /// </summary>
    public class KryptonDataGridView : DataGridView
    {
    }
}
