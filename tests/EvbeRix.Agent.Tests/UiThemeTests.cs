/*
 * Checks UiTheme.Apply against the palette UiTheme.Get returns. The first test applies Dark to a
 * form holding one control per tag and type, plus a label nested inside a card, and compares each
 * control's colours. The second test checks Get's fallback for an unnamed enum value and that
 * primary buttons get different text colours under Dark and Light.
 */
using System.Drawing;
using System.Windows.Forms;
using EvbeRix.Agent;
using Xunit;

namespace EvbeRix.Agent.Tests;

public class UiThemeTests
{
    [Fact]
    public void ApplyColoursEachRoleAndTypeAtEveryDepth()
    {
        var p = UiTheme.Get(AppTheme.Dark);
        var nested = new Label();
        var card = new Panel { Tag = "card" };
        card.Controls.Add(nested);
        var surfaceAlt = new Panel { Tag = "surface-alt" };
        var muted = new Label { Tag = "muted" };
        var accent = new Label { Tag = "accent" };
        var success = new Label { Tag = "status-success" };
        var textBox = new TextBox();
        var primary = new Button { Tag = "primary" };
        var danger = new Button { Tag = "danger" };
        var plain = new Button();
        // These controls start out red to show what Apply changes: the picture box is expected to
        // turn transparent, and the panel with an unknown tag keeps its red background but still
        // gets the Text foreground.
        var picture = new PictureBox { BackColor = Color.Red };
        var taggedPanel = new Panel { Tag = "other", BackColor = Color.Red };
        // The form is tagged card, yet it is expected to get Background rather than Surface, so
        // the form's own colouring wins over its tag.
        var form = new Form { Tag = "card" };
        form.Controls.AddRange(new Control[] { card, surfaceAlt, muted, accent, success, textBox, primary, danger, plain, picture, taggedPanel });

        UiTheme.Apply(form, AppTheme.Dark);

        Assert.Equal((p.Background, p.Text), (form.BackColor, form.ForeColor));
        Assert.Equal((p.Surface, p.Text), (card.BackColor, card.ForeColor));
        // Being nested one level down must not stop theming, and the transparent background lets
        // the card's Surface show behind the label.
        Assert.Equal((Color.Transparent, p.Text), (nested.BackColor, nested.ForeColor));
        Assert.Equal((p.SurfaceAlt, p.Text), (surfaceAlt.BackColor, surfaceAlt.ForeColor));
        Assert.Equal((Color.Transparent, p.Muted), (muted.BackColor, muted.ForeColor));
        Assert.Equal(p.Accent, accent.ForeColor);
        Assert.Equal(p.Success, success.ForeColor);
        Assert.Equal((p.InputBackground, p.Text, BorderStyle.FixedSingle), (textBox.BackColor, textBox.ForeColor, textBox.BorderStyle));
        Assert.Equal((p.Accent, FlatStyle.Flat), (primary.BackColor, primary.FlatStyle));
        Assert.Equal((p.Danger, Color.White), (danger.BackColor, danger.ForeColor));
        Assert.Equal((p.SurfaceAlt, p.Text, p.Border, 1), (plain.BackColor, plain.ForeColor, plain.FlatAppearance.BorderColor, plain.FlatAppearance.BorderSize));
        Assert.Equal(Color.Transparent, picture.BackColor);
        Assert.Equal((Color.Red, p.Text), (taggedPanel.BackColor, taggedPanel.ForeColor));
    }

    [Fact]
    public void GetFallsBackToLightAndPrimaryTextFollowsAccentBrightness()
    {
        // Casting 7 gives a value that names no member; Get is expected to return Light for it.
        // Record equality compares all eleven colours.
        Assert.Equal(UiTheme.Get(AppTheme.Light), UiTheme.Get((AppTheme)7));
        Assert.NotEqual(UiTheme.Get(AppTheme.Light), UiTheme.Get(AppTheme.Dark));

        var onGold = new Button { Tag = "primary" };
        var onBlue = new Button { Tag = "primary" };
        UiTheme.Apply(new Form { Controls = { onGold } }, AppTheme.Dark);
        UiTheme.Apply(new Form { Controls = { onBlue } }, AppTheme.Light);
        // Under Dark, primary text is expected to be this exact dark colour rather than the white
        // used under Light.
        Assert.Equal(Color.FromArgb(21, 16, 7), onGold.ForeColor);
        Assert.Equal(Color.White, onBlue.ForeColor);
    }
}
