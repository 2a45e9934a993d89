/*
 * Checks that startup loads plugin data whose base64 Function decodes to an AviSynth template, and
 * that FunctionAVS writes the filled template to AvsiPath plus a per-clip script in tmp.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace IxreNix.Tests
{
    [Collection("App")]
    public class StartTests
    {
        private readonly App app;

        public StartTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void SplashBringsUpMainWithTheShippedPluginTemplateThatFunctionAVSFills()
        {
            kPlugins plugins = app.Get<kPlugins>("kplugins");
            Assert.False(string.IsNullOrEmpty(plugins.Version));
            string template = kBase64.Decode(plugins.Function);
            Assert.Contains("{SOURCE_PATH}", template);

            string clip = App.Clip("start.mp4");
            app.Click("tsmiEmptyFile_Click");
            app.Call("AddFiles", clip);
            // Writes both the shared avsi file and a_start.avs in tmp.
            app.Call("FunctionAVS", 0, "start.avs", 0);

            string avsi = File.ReadAllText(KpluginsAPI.AvsiPath);
            // {FUNCTION} becomes DO_NOT_DELETE_ME and {SOURCE_PATH} the clip's folder, a backslash
            // and its name.
            Assert.Equal(template.Replace("{FUNCTION}", "DO_NOT_DELETE_ME").Replace("{SOURCE_PATH}", Path.GetDirectoryName(clip) + "\\" + "start.mp4"), avsi);
            Assert.Equal("DO_NOT_DELETE_ME(MT=False)", File.ReadAllText(Path.Combine(Application.StartupPath, "tmp", "a_start.avs")));
        }
    }
}
