/*
 * Builds an update manifest for the folder the program runs from and saves it as updatelist.json
 * beside the executable. Clicking the button reads the base URL and pack name from the text boxes
 * and concatenates JSON by hand. It lists the pack's .jar and .json files, then every *.jar and
 * *.litemod file in the mods subfolder. Each entry gets a download URL, a byte size and an MD5
 * hash from GetMd5Hash. The text is shown in the rich text box before it is written to disk.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace 遍历文件夹生成Json
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Appends the assembly's product version to the designer text "Ver：".
            version.Text = version.Text + Application.ProductVersion;
        }

        /// <summary>
        /// Any exception inside the try, such as a missing pack .jar or a missing mods folder,
        /// shows a message box and writes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region 获取变量值
            //远程文件URL
            string modsRoot = updateURL.Text.EndsWith("/") ? updateURL.Text : updateURL.Text + "/";
            //整合包名称
            string gameName = gameVer.Text;
            
            //本地mods文件夹所在路径
            string localPath = Application.StartupPath;
            string jsonStr = null;
            #endregion

            #region 开始生成mods的json文件
            try
            {
                //定义目录
                DirectoryInfo root = new DirectoryInfo(localPath);


                //开始拼接json内容
                jsonStr = "{\n";
                jsonStr += "  \"name\": \"" + gameName + "\",\n";
                jsonStr += "  \"updatelist\": \"" + modsRoot + "updatelist.json\",\n";
                jsonStr += "  \"servers\": \"" + modsRoot + "servers.dat\",\n";
                jsonStr += "  \"game\": [\n";
                {
                    //加入整合包主包
                    FileInfo gameJar = new FileInfo(localPath + "\\" + gameName+ ".jar");
                    jsonStr += "    {\n";
                    jsonStr += "      \"name\": \"" + gameName + ".jar\",\n";
                    jsonStr += "      \"url\": \"" + modsRoot + gameName + ".jar\",\n";
                    // Sizes are emitted as quoted strings, not JSON numbers.
                    jsonStr += "      \"size\": \"" + gameJar.Length + "\",\n";
                    jsonStr += "      \"hash\": \"" + GetMd5Hash(gameJar.ToString()) + "\"\n";
                    jsonStr += "    },\n";
                    //加入整合包描述文件
                    FileInfo jsondesc = new FileInfo(localPath + "\\" + gameName+ ".json");
                    jsonStr += "    {\n";
                    jsonStr += "      \"name\": \"" + gameName + ".json\",\n";
                    jsonStr += "      \"url\": \"" + modsRoot + gameName + ".json\",\n";
                    jsonStr += "      \"size\": \"" + jsondesc.Length + "\",\n";
                    jsonStr += "      \"hash\": \"" + GetMd5Hash(jsondesc.ToString()) + "\"\n";
                    jsonStr += "    }\n";
                    //文件列表结尾
                    
                }
                jsonStr += "  ],\n";
                // Mod entries hash files under this folder, so it must be reassigned after the
                // game entries are done.
                root = new DirectoryInfo(localPath + "\\mods");
                jsonStr += "  \"mods\": [\n";
                //分类读取mods目录下的文件
                foreach (FileInfo fileChild in root.GetFiles("*.jar"))
                {
                    // Every entry ends with "},", so the last one has a dangling comma that the
                    // Replace calls below remove.
                    jsonStr += "    {\n";
                    jsonStr += "      \"name\": \"" + fileChild.Name + "\",\n";
                    jsonStr += "      \"url\": \"" + modsRoot + "mods/" + fileChild.Name + "\",\n";
                    jsonStr += "      \"size\": \"" + fileChild.Length + "\",\n";
                    jsonStr += "      \"hash\": \"" + GetMd5Hash(root.ToString() + "\\" + fileChild.Name) + "\"\n";
                    jsonStr += "    },\n";
                    //文件列表尾部
                    
                }
                // Litemod files are appended after all .jar files, each group in the order
                // GetFiles returns.
                foreach (FileInfo fileChild in root.GetFiles("*.litemod"))
                {
                    jsonStr += "    {\n";
                    jsonStr += "      \"name\": \"" + fileChild.Name + "\",\n";
                    jsonStr += "      \"url\": \"" + modsRoot + "mods/" + fileChild.Name + "\",\n";
                    jsonStr += "      \"size\": \"" + fileChild.Length + "\",\n";
                    jsonStr += "      \"hash\": \"" + GetMd5Hash(root.ToString() + "\\" + fileChild.Name) + "\"\n";
                    jsonStr += "    },\n";
                    //文件列表尾部
                    
                }
                jsonStr += "  ],\n";

                jsonStr += "}";

                // Each Replace removes a comma that sits just before a closing brace or bracket.
                // For example, the last mod's "},\n  ]" becomes "}\n  ]". With no mods, the array
                // is still just "[\n  ]".
                jsonStr = jsonStr.Replace(",\n    }", "\n    }");
                jsonStr = jsonStr.Replace(",\n  ]", "\n  ]");
                jsonStr = jsonStr.Replace(",\n}", "\n}");
                richTextBox1.Text = jsonStr;

                //写入到本地文件
                File.WriteAllText(Application.StartupPath + "\\updatelist.json", jsonStr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            #endregion
        }

        /// <summary>
        /// Hashes the file at pathName with MD5 and returns the digest as 32 uppercase hex digits
        /// with no separators. On any failure it shows the error and returns an empty string, so
        /// the caller still writes the entry with an empty hash.
        /// </summary>
        private string GetMd5Hash(string pathName)
        {
            string strResult = "";
            string strHashData = "";

            FileStream file = null;
            MD5CryptoServiceProvider oMD5Hasher = new MD5CryptoServiceProvider();

            try
            {
                // FileShare.ReadWrite lets files that another process still has open be read.
                file = new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                byte[] arrbytHashValue = oMD5Hasher.ComputeHash(file);

                file.Close();

                strHashData = System.BitConverter.ToString(arrbytHashValue);

                // BitConverter gives pairs like "9E-10-7D"; removing the dashes leaves "9E107D".
                strHashData = strHashData.Replace("-", "");
                strResult = strHashData;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
            return strResult;
        }
    }
}
