// Stand-in for the Sunny.UI control library (SunnyUI is not served by the package registry). Each control
// is its plain WinForms counterpart; colour, style and zoom properties are kept as plain properties.
// Only the members that the page uses are here.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Orange, Inherited }

    public enum UIDropDownStyle { DropDownList }

    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public class UIPage : Form
    {
        public bool AllowShowTitle { get; set; }
        public int PageIndex { get; set; }
        public Color RectColor { get; set; }
        public bool ShowTitle { get; set; }
        public UIStyle Style { get; set; }
        public int Symbol { get; set; }

        /// <summary>
        /// The style and showMask arguments are ignored in this stub, which shows a plain Yes/No
        /// message box. SunnyUI draws its own themed dialog and can dim the page behind it.
        /// </summary>
        public bool ShowAskDialog(string title, string message, UIStyle style, bool showMask) =>
            MessageBox.Show(this, message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public void ShowSuccessDialog(string message, bool showMask) =>
            MessageBox.Show(this, message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public void ShowWarningDialog(string message, bool showMask) =>
            MessageBox.Show(this, message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public bool InputStringDialog(ref string value, string description)
        {
            using (var form = new Form { Text = description, Width = 360, Height = 130, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                var input = new TextBox { Text = value, Left = 10, Top = 10, Width = 320 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 170, Top = 45 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 255, Top = 45 };
                form.Controls.AddRange(new Control[] { input, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(this) != DialogResult.OK) return false;
                value = input.Text;
                return true;
            }
        }
    }

    public static class UIMessageTip
    {
        /// <summary>
        /// Only text and delay are used here, with 1500 ms when delay is zero or negative.
        /// Floating, point and centerInScreen are ignored, so the tip always sits at the screen's
        /// centre, unlike SunnyUI, which places it from those arguments.
        /// </summary>
        public static void ShowOk(string text, int delay, bool floating, Point point, bool centerInScreen)
        {
            var tip = new Form { Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, Size = new Size(260, 50), BackColor = Color.FromArgb(238, 251, 250) };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            var timer = new Timer { Interval = delay > 0 ? delay : 1500 };
            timer.Tick += (sender, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }
    }

    public class UISplitContainer : SplitContainer
    {
        public enum UICollapsePanel { Panel2 }
        public Color ArrowColor { get; set; }
        public UICollapsePanel CollapsePanel { get; set; }
        public UIStyle Style { get; set; }
        public string TagString { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITabControl : TabControl
    {
        /// <summary>Kept as a plain property: the tabs draw themselves.</summary>
        public new TabDrawMode DrawMode { get; set; }
        public Color FillColor { get; set; }
        public Form Frame { get; set; }
        public string MainPage { get; set; }
        public UIStyle Style { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIButton : Button
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        public UIButton()
        {
            ForeColor = Color.White;
        }

        public void ShowContextMenuStrip(ContextMenuStrip menu, int x, int y) => menu.Show(this, x, y);
    }

    public class UISymbolButton : UIButton
    {
        public bool IsCircle { get; set; }
        public int SymbolSize { get; set; }

        int symbol;

        /// <summary>The icon font's code; shown as a plain character (61543 plus, else refresh).</summary>
        public int Symbol
        {
            get => symbol;
            // Any code other than 61543 shows the refresh arrow in this stub. SunnyUI draws
            // whichever glyph of its icon font the code names.
            set { symbol = value; Text = value == 61543 ? "+" : "\u21BB"; }
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { Integer }
        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIEditType Type { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        /// <summary>
        /// This hides ComboBox.DropDownStyle instead of setting it, so the box keeps the WinForms
        /// default and stays editable in this stub. In SunnyUI, DropDownList lets the user only
        /// pick from the list.
        /// </summary>
        public new UIDropDownStyle DropDownStyle { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public int FilterMaxCount { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>A box that drops down a tree of check-box nodes and shows the checked ones.</summary>
    public class UIComboTreeView : Label
    {
        readonly TreeView tree = new TreeView { Size = new Size(225, 150) };
        readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public UIComboTreeView()
        {
            BorderStyle = BorderStyle.FixedSingle;
            dropDown.Items.Add(new ToolStripControlHost(tree));
            Click += (sender, e) => dropDown.Show(this, 0, Height);
            tree.AfterCheck += (sender, e) => Invalidate();
        }

        /// <summary>The checked nodes.</summary>
        public override string Text
        {
            get => string.Join(", ", tree.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => n.Text));
            set { }
        }

        /// <summary>The nodes; whoever changes them gets the box repainted.</summary>
        public TreeNodeCollection Nodes
        {
            get
            {
                Invalidate();
                return tree.Nodes;
            }
        }
        public bool CheckBoxes { get => tree.CheckBoxes; set => tree.CheckBoxes = value; }
        public UIDropDownStyle DropDownStyle { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIProcessBar : ProgressBar
    {
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public new UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIProgressIndicator : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }
}
