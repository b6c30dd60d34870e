/*
 * Checks that the options dialog writes types.txt and options.txt and applies its values at once,
 * and that the About box shows the version. The values are kept in static fields (Relation.isAA
 * and frmOut.iFont), so the finally block restores them for tests that run later in the same
 * process.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Normalization.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreAppliedAndSaved()
        {
            App.Run(main =>
            {
                string types = Path.Combine(App.SettingsFolder, "types.txt");
                string options = Path.Combine(App.SettingsFolder, "options.txt");
                // The first start wrote the default settings.
                Assert.Contains("Integer", File.ReadAllLines(types));
                // options.txt keeps the checkbox value on its first line and the font size on its
                // second.
                Assert.Equal(new[] { "False", "10" }, File.ReadAllLines(options));
                try
                {
                    App.Answer(() => App.Call(main, "mnuOptions_Click"),
                        f =>
                        {
                            Assert.Equal(10, App.Get<NumericUpDown>(f, "numFont").Value);
                            App.Get<CheckBox>(f, "chkAA").Checked = true;
                            App.Get<NumericUpDown>(f, "numFont").Value = 14;
                            App.Get<TextBox>(f, "txtTypes").Text += "\r\nMoney\r\n";
                            App.Click(f, "btnOK");
                        });

                    // OK writes both new values back to options.txt.
                    Assert.Equal(new[] { "True", "14" }, File.ReadAllLines(options));
                    Assert.Equal("Money", File.ReadAllLines(types)[6]);
                    // The new font size takes effect right away in frmOut.iFont.
                    Assert.Equal(14, frmOut.iFont);

                    // Numbered relations go on counting instead of growing by suffix.
                    App.Open(main, "A B C D", "A>B", "B>C");
                    var texts = new System.Collections.Generic.List<string>();
                    App.Answer(() => App.Call(main, "mnuBCNF_Click"), App.Read(texts));
                    // With the checkbox on, the relations split from R1 are numbered R3 and R4
                    // instead of R11 and R12, which the same scheme gives with the default
                    // settings.
                    Assert.Contains("The BCNF relations are:\n\nR2(A, D)  Key: {A, D}\n\nR3(B, C)  Key: {B}\n\nR4(B, A)  Key: {A}\n\n", texts[0]);
                }
                finally
                {
                    // Restores the defaults that options.txt held before this test.
                    Relation.isAA = false;
                    frmOut.iFont = 10;
                }
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            App.Run(main =>
            {
                string version = null;
                App.Answer(() => App.Call(main, "mnuAbout_Click"),
                    f =>
                    {
                        version = App.Get<Label>(f, "lblVersion").Text;
                        App.Click(f, "btnExit");
                    });

                Assert.Equal("Version 1.0.0.0", version);
            });
        }
    }
}
