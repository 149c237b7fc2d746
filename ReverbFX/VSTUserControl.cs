/*
 * Builds an editor panel from a plugin's parameters, with a label and a slider for each parameter;
 * moving a slider sets that parameter and refreshes its label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReverbFX
{
    /// <summary>The editor: one labelled slider per reverb parameter, setting that parameter.</summary>
    public class VSTUserControl : UserControl
    {
        private Plugin plugin;

        public Plugin _plugin
        {
            get { return plugin; }
            set
            {
                plugin = value;
                // The panel is rebuilt from scratch. Rows are 66 pixels apart, with the label at
                // the top of the row and the slider 18 pixels below it; the height ends 4 pixels
                // under the last row.
                Controls.Clear();
                int y = 8;
                foreach (VstParameterEx param in plugin.Param.Parameters)
                {
                    Label label = new Label { Location = new Point(8, y), Size = new Size(300, 16) };
                    // The slider has Steps positions. With 10 steps and a normalized value of 0.34
                    // it starts at 3, and moving it to 7 sets the value to 0.7.
                    TrackBar slider = new TrackBar
                    {
                        Location = new Point(8, y + 18), Size = new Size(300, 45), Minimum = 0,
                        Maximum = param.InfoEx.Steps, TickStyle = TickStyle.None,
                        Value = (int)Math.Round(param.NormalizedValue * param.InfoEx.Steps),
                    };
                    VstParameterEx p = param;
                    label.Text = p.Info.Label + ": " + p.Display;
                    slider.ValueChanged += (s, e) =>
                    {
                        p.NormalizedValue = (float)slider.Value / p.InfoEx.Steps;
                        label.Text = p.Info.Label + ": " + p.Display;
                    };
                    Controls.Add(label);
                    Controls.Add(slider);
                    y += 66;
                }
                Size = new Size(316, y + 4);
            }
        }
    }
}
