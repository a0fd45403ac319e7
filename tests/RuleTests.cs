/*
 * Checks, one at a time, the rules the window's jobs rest on: relative paths, command-line
 * escaping, seek limits, toggling a check cell, drawing the progress cell, property display names,
 * console error text and string lookups. Most tests call static helpers directly. The seek and
 * toggle tests start a window and call its handlers. The progress test paints a single cell into a
 * bitmap and measures how far the green bar reaches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Resources;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void MakeRelativePathClimbsOutOfTheUnsharedFoldersAndKeepsUnrelatedPaths()
        {
            // The shared part is /a. Leaving c and then b takes two "..", and d/e is then
            // appended.
            Assert.Equal("../../d/e", frmMain.MakeRelativePath("/a/b/c", "/a/d/e"));
            // Folders are compared without regard to case, so /A/B matches /a/b and only c is
            // left.
            Assert.Equal("c", frmMain.MakeRelativePath("/A/B", "/a/b/c"));
            // The trailing slash still counts b as a folder, so one ".." climbs out of it.
            Assert.Equal("../x", frmMain.MakeRelativePath("/a/b/", "/a/x"));
            // Paths that share no root come back unchanged.
            Assert.Equal("x/y", frmMain.MakeRelativePath("u/v", "x/y"));
            Assert.Throws<ArgumentNullException>(() => frmMain.MakeRelativePath(null, "/a"));
            Assert.Throws<ArgumentNullException>(() => frmMain.MakeRelativePath("/a", null));
        }

        [Fact]
        public void EscapeArgumentQuotesForAWindowsCommandLine()
        {
            Func<object, string> escape = value => (string)Ui.Call(typeof(frmMain), "EscapeArgument", value);
            Assert.Equal("plain text", escape("plain text"));
            // Each quote gets a backslash before it.
            Assert.Equal("say \\\"hi\\\"", escape("say \"hi\""));
            // The input is a, a backslash, a quote and b. The backslash before the quote is
            // doubled, and the quote gets its own backslash, which gives three backslashes.
            Assert.Equal("a\\\\\\\"b", escape("a\\\"b"));
            // The trailing backslash is doubled, so it cannot escape a quote that follows it on
            // the command line.
            Assert.Equal("C:\\dir\\\\", escape("C:\\dir\\"));
            // A backslash not followed by a quote is kept as it is, and text with spaces gets no
            // surrounding quotes.
            Assert.Equal("a\\b", escape("a\\b"));
            Assert.Equal("", escape(""));
            // Null gives the same empty result as an empty string.
            Assert.Equal("", escape(null));
        }

        [Fact]
        public void SeekButtonsStayWithinTheSliderAndTheEndStopsPlayback()
        {
            using (frmMain form = Ui.Start())
            {
                MediaSlider.MediaSlider slider = Ui.Field<MediaSlider.MediaSlider>(form, "positionSlider");
                GlowButton.GlowButton forward = Ui.Field<GlowButton.GlowButton>(form, "forwardButton");
                GlowButton.GlowButton back = Ui.Field<GlowButton.GlowButton>(form, "rewindButton");
                slider.Maximum = 100;
                forward.Enabled = back.Enabled = true;
                // The player stands in as a shell that keeps the commands it is sent.
                string commands = System.IO.Path.GetTempFileName();
                System.Diagnostics.Process player = new System.Diagnostics.Process();
                player.StartInfo.FileName = "/bin/sh";
                player.StartInfo.Arguments = "-c \"cat > '" + commands + "'\"";
                player.StartInfo.UseShellExecute = false;
                player.StartInfo.RedirectStandardInput = true;
                player.Start();
                // The shell copies its standard input into the temp file, which records every
                // command the form sends.
                Ui.SetField(form, "mainProcess", player);

                slider.Value = 50;
                Ui.Call(forward, "OnClick", EventArgs.Empty);
                // Forward adds 10 (50 to 60), and back subtracts 10 again.
                Assert.Equal(60, slider.Value);
                Ui.Call(back, "OnClick", EventArgs.Empty);
                Assert.Equal(50, slider.Value);
                player.StandardInput.Close();
                player.WaitForExit();
                // Each seek sends the new position, not a stop.
                Assert.Equal("60\n\n50\n\n", System.IO.File.ReadAllText(commands));

                slider.Value = 4;
                Ui.Call(back, "OnClick", EventArgs.Empty);
                // Going back from 4 would reach -6, so the value is held at 0 and playback goes
                // on.
                Assert.Equal(0, slider.Value);
                Assert.True(forward.Enabled);

                // Reaching the end stops playback: the bar goes back to the start and the seek
                // buttons are disabled.
                slider.Value = 95;
                // Going forward from 95 would reach 105, which is past Maximum 100, so playback
                // stops.
                Ui.Call(forward, "OnClick", EventArgs.Empty);
                Assert.Equal(0, slider.Value);
                Assert.False(forward.Enabled);
                Assert.False(back.Enabled);
                Assert.Equal(ChannelMode.Stereo, Ui.Field<ChannelMode>(form, "playbackState"));
            }
        }

        [Fact]
        public void ToggleCheckBoxCellFlipsOnlyTheCheckCellOfARow()
        {
            using (frmMain form = Ui.Start())
            {
                System.Data.DataTable files = Ui.Field<System.Data.DataTable>(form, "filesTable");
                files.Rows.Add(files.NewRow());
                Action<int, int> toggle = (column, row) =>
                    Ui.Call(form, "ToggleCheckBoxCell", form.dgFiles, new DataGridViewCellEventArgs(column, row));
                DataGridViewCell check = form.dgFiles.Rows[0].Cells[0];

                // Clicking column 0 of row 0 flips its check cell from empty to true and then to
                // false.
                toggle(0, 0);
                Assert.Equal(true, check.Value);
                toggle(0, 0);
                Assert.Equal(false, check.Value);
                // A header click (row -1) and a click on column 1 both leave the check cell as it
                // was.
                toggle(0, -1);
                toggle(1, 0);
                Assert.Equal(false, check.Value);
                Assert.Null(form.dgFiles.Rows[0].Cells[1].Value as bool?);
            }
        }

        [Fact]
        public void TheProgressCellDrawsAtMostAFullBarAndNoneBelowOne()
        {
            using (Form host = new Form())
            using (DataGridView grid = new DataGridView { Width = 300, RowHeadersVisible = false, AllowUserToAddRows = false })
            {
                grid.Columns.Add(new DataGridViewProgressColumn { Width = 204 });
                grid.Rows.Add();
                host.Controls.Add(grid);
                host.Show();
                Func<int, Bitmap> paint = value =>
                {
                    grid.Rows[0].Cells[0].Value = value;
                    Bitmap bitmap = new Bitmap(204, 22);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        DataGridViewCell cell = grid.Rows[0].Cells[0];
                        Rectangle bounds = new Rectangle(0, 0, 204, 22);
                        Ui.Call(cell, "Paint", g, bounds, bounds, 0, DataGridViewElementStates.Visible, value, null, "",
                            cell.InheritedStyle, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
                    }
                    return bitmap;
                };
                // Finds the last pixel on the middle line that is clearly green, meaning G is more
                // than 40 above both R and B. LastOrDefault returns 0 when there is none, so "no
                // bar" and "bar at x 0" both read as 0.
                Func<Bitmap, int> barEnd = bitmap => Enumerable.Range(0, 204).LastOrDefault(x =>
                {
                    Color c = bitmap.GetPixel(x, 11);
                    return c.G > c.R + 40 && c.G > c.B + 40;
                });

                // Values of zero or below draw no bar.
                Assert.Equal(0, barEnd(paint(-5)));
                Assert.Equal(0, barEnd(paint(0)));
                // 50 fills about half of the 204 pixels, and 100 reaches near the right edge.
                Assert.InRange(barEnd(paint(50)), 90, 110);
                Assert.InRange(barEnd(paint(100)), 195, 203);
                // 150 draws the same bar as 100, so values above 100 are treated as 100.
                Assert.Equal(barEnd(paint(100)), barEnd(paint(150)));
            }
        }

        class Profile : GlobalizedObject
        {
            [GlobalizedProperty("Bit rate")]
            public string BitRate { get; set; }

            public string Genre { get; set; }
        }

        [Fact]
        public void GlobalizedPropertiesShowTheirAttributeNameOrTheirOwnName()
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(new Profile());

            // A GlobalizedProperty attribute gives the display name, and a property without one
            // shows its own name.
            Assert.Equal("Bit rate", properties["BitRate"].DisplayName);
            Assert.Equal("Genre", properties["Genre"].DisplayName);
            Assert.Equal("", properties["BitRate"].Description);
            Profile profile = new Profile();
            // Setting the value through the descriptor writes to the object's own property.
            properties["Genre"].SetValue(profile, "Jazz");
            Assert.Equal("Jazz", profile.Genre);
        }

        [Fact]
        public void ShowErrorWritesItsTextToTheConsoleInConsoleMode()
        {
            AppEnvironment.ConsoleMode = true;

            // The output is "ERROR>", the title, ">" and the message, followed by a line end.
            Assert.Equal("ERROR>Save failed>Access denied" + Environment.NewLine,
                Ui.Console(() => AppEnvironment.ShowError("Save failed", new Exception("Access denied"))));
            // When only an exception is passed, the title becomes "ERROR", so the prefix appears
            // twice.
            Assert.Equal("ERROR>ERROR>Access denied" + Environment.NewLine,
                Ui.Console(() => AppEnvironment.ShowError(new Exception("Access denied"))));
            Assert.Equal("ERROR>Save failed>disk full" + Environment.NewLine,
                Ui.Console(() => AppEnvironment.ShowError("Save failed", "disk full")));
        }

        [Fact]
        public void HiddenStringsComeBackEmpty()
        {
            // Assert.Equal against "" also fails on null, so each lookup must return an actual
            // empty string.
            Assert.Equal("", Strings.GetString(19731));
            Assert.Equal("", Strings.Get(0));
            Assert.Equal("", AppEnvironment.AppTitle);
        }
    }
}
