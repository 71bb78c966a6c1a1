using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsSplashSetsDataFilesAndCreatesMainWindow()
    {
        SplashWatch watch = new SplashWatch();
        Application.AddMessageFilter(watch);
        using (MainForm form = Program.Start())
        {
            Application.RemoveMessageFilter(watch);
            SplashForm splash = watch.Splash;
            Assert.NotNull(splash);
            Assert.True(splash.IsDisposed);
            form.Show();
            Assert.True(form.Visible);
            Assert.Equal("Data", Path.GetFileName(Path.GetDirectoryName(RenderSettings.Label12())));
            Assert.True(Directory.Exists(Path.GetDirectoryName(RenderSettings.Label20())));
            Assert.False(RenderSettings.ShowGrid());
            Assert.False(RenderSettings.ShowLegend());
        }
    }

    [Fact]
    public void AboutButtonOpensAboutBoxThatCloses()
    {
        using (MainForm form = Program.Start())
        {
            form.Show();
            InfoDialog shown = null;
            Application.Idle += Close;
            void Close(object sender, System.EventArgs e)
            {
                shown = Application.OpenForms.OfType<InfoDialog>().FirstOrDefault();
                if (shown != null)
                {
                    Application.Idle -= Close;
                    Assembly assembly = typeof(MainForm).Assembly;
                    Assert.Equal(assembly.GetName().Version.ToString(), shown.Controls.Find("mtbSystemVersion", true)[0].Text);
                    Assert.StartsWith(assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title, shown.Controls.Find("mtbSystemDescription", true)[0].Text);
                    shown.Controls.Find("button2", true)[0].Select();
                    ((Button)shown.Controls.Find("button2", true)[0]).PerformClick();
                }
            }
            ((Button)form.Controls.Find("About", true)[0]).PerformClick();
            Assert.NotNull(shown);
            Assert.False(shown.Visible);
        }
    }

    private sealed class SplashWatch : IMessageFilter
    {
        public SplashForm Splash;

        public bool PreFilterMessage(ref Message m)
        {
            Splash = Splash ?? Control.FromHandle(m.HWnd) as SplashForm;
            return false;
        }
    }
}
