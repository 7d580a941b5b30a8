using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace 遍历文件夹生成Json.Tests
{
    public class Form1Tests
    {
        // Form1 reads its input from Application.StartupPath, the folder of the test exe.
        static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;

        // As Main returns, the xunit v3 runner starts a watchdog thread; Mono aborts at exit if
        // it shuts down while that thread is still setting up its timer, so let it get there.
        static Form1Tests()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Thread.Sleep(500);
        }

        // Lays the pack's .jar and .json and a fresh mods folder beside the exe, presses 开始
        // and returns updatelist.json, checking that the window shows the same text.
        static string Generate(string url, string name, params string[] mods)
        {
            File.WriteAllText(Path.Combine(dir, name + ".jar"), "jar");
            File.WriteAllText(Path.Combine(dir, name + ".json"), "{}");
            string modsDir = Path.Combine(dir, "mods");
            if (Directory.Exists(modsDir)) Directory.Delete(modsDir, true);
            Directory.CreateDirectory(modsDir);
            foreach (string mod in mods) File.WriteAllText(Path.Combine(modsDir, mod), mod);
            File.Delete(Path.Combine(dir, "updatelist.json"));
            using (Form1 form = new Form1())
            {
                form.Show();
                form.Controls["updateURL"].Text = url;
                form.Controls["gameVer"].Text = name;
                ((Button)form.Controls["button1"]).PerformClick();
                string written = File.ReadAllText(Path.Combine(dir, "updatelist.json"));
                Assert.Equal(written, form.Controls["richTextBox1"].Text);
                return written;
            }
        }

        // What every run with the pack's testpack.jar ("jar") and testpack.json ("{}") and the URL
        // http://localhost/pack writes before the mods.
        const string Head =
            "{\n" +
            "  \"name\": \"testpack\",\n" +
            "  \"updatelist\": \"http://localhost/pack/updatelist.json\",\n" +
            "  \"servers\": \"http://localhost/pack/servers.dat\",\n" +
            "  \"game\": [\n" +
            "    {\n" +
            "      \"name\": \"testpack.jar\",\n" +
            "      \"url\": \"http://localhost/pack/testpack.jar\",\n" +
            "      \"size\": \"3\",\n" +
            "      \"hash\": \"68995FCBF432492D15484D04A9D2AC40\"\n" +
            "    },\n" +
            "    {\n" +
            "      \"name\": \"testpack.json\",\n" +
            "      \"url\": \"http://localhost/pack/testpack.json\",\n" +
            "      \"size\": \"2\",\n" +
            "      \"hash\": \"99914B932BD37A50B983C5E7C90AE93B\"\n" +
            "    }\n" +
            "  ],\n" +
            "  \"mods\": [\n";

        [Fact]
        public void WritesPackFilesAndEmptyModsList()
        {
            Assert.Equal(Head + "  ]\n}", Generate("http://localhost/pack", "testpack"));
        }

        [Fact]
        public void ListsModJarsThenLitemodsByBareName()
        {
            Assert.Equal(
                Head +
                "    {\n" +
                "      \"name\": \"b.jar\",\n" +
                "      \"url\": \"http://localhost/pack/mods/b.jar\",\n" +
                "      \"size\": \"5\",\n" +
                "      \"hash\": \"0061F29CD04D667115A2CC0A12E9BA93\"\n" +
                "    },\n" +
                "    {\n" +
                "      \"name\": \"a.litemod\",\n" +
                "      \"url\": \"http://localhost/pack/mods/a.litemod\",\n" +
                "      \"size\": \"9\",\n" +
                "      \"hash\": \"E6FB56AB74B4F7CAC94C6EA7B7786CEC\"\n" +
                "    }\n" +
                "  ]\n" +
                "}",
                Generate("http://localhost/pack/", "testpack", "b.jar", "a.litemod", "c.txt"));
        }
    }
}
