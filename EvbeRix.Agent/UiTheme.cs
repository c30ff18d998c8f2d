/*
 * Maps an AppTheme to a fixed colour palette and paints a WinForms control tree with it. Apply
 * colours the root, then walks every descendant depth-first. Each control's colours are chosen
 * first by its Tag string and only then by its type. Each call builds a new palette.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvbeRix.Agent;

public static class UiTheme
{
    /// <summary>
    /// Any value other than Dark, including an undefined enum value, gets the light palette.
    /// </summary>
    public static ThemePalette Get(AppTheme theme) => theme == AppTheme.Dark ? new ThemePalette(
        Color.FromArgb(7, 7, 9),
        Color.FromArgb(14, 14, 17),
        Color.FromArgb(22, 22, 27),
        Color.FromArgb(58, 49, 20),
        Color.FromArgb(245, 238, 218),
        Color.FromArgb(176, 164, 124),
        Color.FromArgb(10, 10, 12),
        Color.FromArgb(214, 176, 80),
        Color.FromArgb(235, 198, 102),
        Color.FromArgb(164, 61, 61),
        Color.FromArgb(214, 176, 80)) : new ThemePalette(
        Color.FromArgb(245, 247, 250),
        Color.FromArgb(255, 255, 255),
        Color.FromArgb(237, 242, 246),
        Color.FromArgb(209, 219, 229),
        Color.FromArgb(17, 22, 28),
        Color.FromArgb(100, 116, 139),
        Color.White,
        Color.FromArgb(18, 162, 196),
        Color.FromArgb(11, 136, 168),
        Color.FromArgb(190, 57, 57),
        Color.FromArgb(0, 150, 136));

    public static void Apply(Control root, AppTheme theme)
    {
        var palette = Get(theme);
        root.BackColor = palette.Background;
        root.ForeColor = palette.Text;
        // Tag kinds are not checked on the root, only on its descendants.
        ApplyRecursive(root, palette);
    }

    private static void ApplyRecursive(Control parent, ThemePalette p)
    {
        foreach (Control control in parent.Controls)
        {
            // A missing Tag gives null, which matches no kind, so such controls fall through to
            // the type checks.
            var kind = control.Tag?.ToString();
            if (kind == "card")
            {
                control.BackColor = p.Surface;
                control.ForeColor = p.Text;
            }
            else if (kind == "surface-alt")
            {
                control.BackColor = p.SurfaceAlt;
                control.ForeColor = p.Text;
            }
            else if (kind == "muted")
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = p.Muted;
            }
            else if (kind == "accent")
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = p.Accent;
            }
            else if (kind == "status-success")
            {
                control.BackColor = Color.Transparent;
                control.ForeColor = p.Success;
            }
            else if (control is TextBox textBox)
            {
                textBox.BackColor = p.InputBackground;
                textBox.ForeColor = p.Text;
                textBox.BorderStyle = BorderStyle.FixedSingle;
            }
            else if (control is Button button)
            {
                // primary and danger are only tested here, because the earlier tag checks do not
                // match them.
                if (kind == "primary")
                {
                    button.BackColor = p.Accent;
                    button.ForeColor = ButtonTextColor(p.Accent);
                }
                else if (kind == "danger")
                {
                    button.BackColor = p.Danger;
                    button.ForeColor = Color.White;
                }
                else
                {
                    button.BackColor = p.SurfaceAlt;
                    button.ForeColor = p.Text;
                    button.FlatAppearance.BorderColor = p.Border;
                    button.FlatAppearance.BorderSize = 1;
                }
                button.FlatStyle = FlatStyle.Flat;
                button.Cursor = Cursors.Hand;
            }
            else if (control is PictureBox)
            {
                control.BackColor = Color.Transparent;
            }
            else if (control is Label or TableLayoutPanel or FlowLayoutPanel or Panel)
            {
                // A tagged label or panel with an unknown kind keeps its own background but still
                // gets the text colour.
                if (kind is null) control.BackColor = Color.Transparent;
                control.ForeColor = p.Text;
            }

            // Recursion runs after every branch, so children of tagged containers are themed too.
            if (control.HasChildren) ApplyRecursive(control, p);
        }
    }

    private static Color ButtonTextColor(Color background)
    {
        // GetBrightness is HSL lightness from 0 to 1: (214,176,80) gives (214+80)/2/255 ≈ 0.58, so
        // dark text; (18,162,196) gives (196+18)/2/255 ≈ 0.42, so white.
        return background.GetBrightness() < 0.55f ? Color.White : Color.FromArgb(21, 16, 7);
    }
}
