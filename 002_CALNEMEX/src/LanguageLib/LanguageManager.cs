/*
 * Loads every language table from the embedded text resource once, when Instance is first used.
 * Lookups are then answered from whichever table ChangeLanguage last selected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace LanguageLib
{
    /// <summary>
    /// 多语言文本。文本在嵌入资源 Language.txt 中：首行为 Key 和各语言名（zh-CN、en-US），之后每行一个键，用 Tab 分隔。
    /// 未调用 ChangeLanguage 时为 zh-CN；未知语言也用 zh-CN；未知的键返回空字符串。
    /// </summary>
    public class LanguageManager
    {
        private const string DefaultLanguage = "zh-CN";
        public static LanguageManager Instance { get; } = new LanguageManager();

        private readonly Dictionary<string, Dictionary<string, string>> languages = new Dictionary<string, Dictionary<string, string>>();
        // 整体替换引用，读取时无需加锁
        private volatile Dictionary<string, string> texts;

        private LanguageManager()
        {
            var assembly = typeof(LanguageManager).Assembly;
            // First throws if no resource name ends with Language.txt, which makes the first use
            // of Instance fail.
            string name = assembly.GetManifestResourceNames().First(n => n.EndsWith("Language.txt"));
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(name), Encoding.UTF8))
            {
                string[] header = reader.ReadLine().Split('\t');
                for (int i = 1; i < header.Length; i++)
                {
                    languages[header[i]] = new Dictionary<string, string>();
                }
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] cells = line.Split('\t');
                    // A row shorter than the header leaves that key out of the later languages, so
                    // a row with only Key and zh-CN cells reads as empty text in en-US. Extra
                    // cells are ignored, and a repeated key keeps its last row.
                    for (int i = 1; i < header.Length && i < cells.Length; i++)
                    {
                        languages[header[i]][cells[0]] = cells[i];
                    }
                }
            }
            texts = languages[DefaultLanguage];
        }

        public string this[string key]
        {
            get
            {
                string text;
                return key != null && texts.TryGetValue(key, out text) ? text : "";
            }
        }

        public void ChangeLanguage(CultureInfo culture)
        {
            Dictionary<string, string> found;
            // Matching uses the exact name: en-US matches, while en or en-GB falls back to zh-CN.
            texts = culture != null && languages.TryGetValue(culture.Name, out found) ? found : languages[DefaultLanguage];
        }
    }
}
