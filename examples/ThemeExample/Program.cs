/*
 * Builds a demo window with one control for each theme role tag and control type, then themes it
 * with the AppTheme named case-insensitively in the first argument and runs it. A missing argument
 * or an unknown name throws before any window appears.
 */
using System.Windows.Forms;
using EvbeRix.Agent;

// A window with a control for each role and type, themed by the theme named on the command line.
var theme = (AppTheme)Enum.Parse(typeof(AppTheme), args[0], ignoreCase: true);
// A control tagged card is expected to get the Surface background, while the labels inside it stay
// transparent so the card shows through.
var card = new FlowLayoutPanel { Tag = "card", FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
card.Controls.Add(new Label { Text = "Card label", AutoSize = true });
card.Controls.Add(new Label { Tag = "muted", Text = "Muted label", AutoSize = true });
var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
layout.Controls.AddRange(new Control[]
{
    card,
    new Label { Tag = "accent", Text = "Accent label", AutoSize = true },
    new Label { Tag = "status-success", Text = "Connected", AutoSize = true },
    new TextBox { Text = "Text box", Width = 200 },
    new Button { Tag = "primary", Text = "Primary", Width = 120 },
    new Button { Tag = "danger", Text = "Danger", Width = 120 },
    new Button { Text = "Plain", Width = 120 }
});
var form = new Form { Text = $"EvbeRix theme: {theme}", Width = 360, Height = 380 };
form.Controls.Add(layout);
UiTheme.Apply(form, theme);
Application.Run(form);
