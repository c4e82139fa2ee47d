// Stand-in for DevExpress WinForms, written for this program: DevExpress.Utils (appearance
// objects, alignment and format enums) and the small namespaces the forms import.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject _owner;
        HorzAlignment _h;
        VertAlignment _v;
        internal TextOptions(AppearanceObject owner) { _owner = owner; }
        public HorzAlignment HAlignment { get => _h; set { _h = value; _owner.Options.UseTextOptions = true; _owner.OnChanged(); } }
        public VertAlignment VAlignment { get => _v; set { _v = value; _owner.Options.UseTextOptions = true; _owner.OnChanged(); } }
    }

    /// <summary>Font and colours of one element; Changed tells the owning control to apply them.</summary>
    public class AppearanceObject
    {
        Font _font;
        Color _fore = Color.Empty, _back = Color.Empty, _back2 = Color.Empty, _border = Color.Empty;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Font Font { get => _font; set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => _fore; set { _fore = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => _back; set { _back = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => _back2; set { _back2 = value; OnChanged(); } }
        public Color BorderColor { get => _border; set { _border = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal static ContentAlignment ToContent(HorzAlignment h) =>
            h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        internal static HorizontalAlignment ToHorizontal(HorzAlignment h) =>
            h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        internal static DataGridViewContentAlignment ToCell(HorzAlignment h) =>
            h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
    }

    /// <summary>The four state appearances of a bar item or bar (Normal, Hovered, Pressed, Disabled).</summary>
    public class StateAppearances
    {
        public StateAppearances()
        {
            foreach (var a in new[] { Normal, Hovered, Pressed, Disabled }) a.Changed += (s, e) => Changed?.Invoke(this, e);
        }
        public event EventHandler Changed;
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>Display format of a grid column: FormatString is used when FormatType is not None.</summary>
    public class FormatInfo
    {
        public event EventHandler Changed;
        FormatType _type;
        string _format = "";
        public FormatType FormatType { get => _type; set { _type = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => _format; set { _format = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Image of a button or bar item.</summary>
    public class ImageOptions
    {
        Image _image;
        public event EventHandler Changed;
        public Image Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a column-header draw handler may change: the caption the header shows.</summary>
    public class HeaderObjectInfoArgs
    {
        public string Caption { get; set; } = "";
        public System.Drawing.Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.Utils.Extensions
{
    // FrmMain imports this namespace; nothing in it is called, it only has to exist.
    public static class ControlExtensions { }
}

namespace DevExpress.XtraSplashScreen
{
    // FrmMain imports this namespace; nothing in it is called, it only has to exist.
    public static class SplashScreenManager { }
}
