/*
 * Keeps one XML settings document in memory, loaded from a fixed file in the Config folder under
 * the application base directory. Values are kept in set elements and looked up by their key
 * attribute. The static constructor loads the file before the class is first used, and the Get
 * methods then read only the cached document. SetKeyValue and RemoveByKey change the document in
 * memory and rewrite the whole file through Save. The Get methods never throw: on any failure, a
 * missing key included, they return the caller's default.
 */
using System;
using System.IO;
using System.Xml;

namespace CALNEMEX.Tools
{
    public sealed class ConfigXML
    {
        private static XmlDocument doc;
        private static string fileName;
        /// <summary>
        /// If Load throws here, the type initializer fails, and every later use of ConfigXML throws
        /// TypeInitializationException for the life of the app domain.
        /// </summary>
        static ConfigXML()
        {
            doc = new XmlDocument();
            fileName = "Norvito.config";
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config" , fileName);
            Load();
        }
        private ConfigXML(string language)
        {
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", fileName);
            Load(language);
        }
        /// <summary>
        /// Failure is reported by throwing, so a call that returns always returns true. The
        /// language argument only picks the message text: "English" gives the English message, and
        /// any other value gives the Chinese one.
        /// </summary>
        public static bool Load(string language = "ChineseSimplified")
        {

            FileStream fileStream = null;
            if (!File.Exists(fileName))
            {
                if ("English".Equals(language))
                {
                    throw new Exception("Unable to load system configuration file。");
                }
              
                throw new Exception("无法加载系统配置文件。");
            }
            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                doc.Load(fileStream);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                fileStream?.Close();
            }

            return true;
        }
        /// <summary>
        /// Only changes a key that already exists. A missing key yields a null element, the call
        /// throws inside the try, and nothing is added or saved; that and a failed save are
        /// logged. Each successful call rewrites the whole file.
        /// </summary>
        public static void SetKeyValue(string key, string value)
        {
            try
            {
                // The attribute changes in memory before Save runs. If the save fails, later reads
                // still see the new value while the file keeps the old one.
                GetXmlElement(key).SetAttribute("value", value);
                if (!Save())
                    LogProc.Log.Error("ConfigXML Save " + key + " failed");
            }
            catch (Exception ex)
            {
                LogProc.Log.Error("ConfigXML SetKeyValue " + key + " Ex\r\n" + ex.ToString());
            }
        }
        private static bool Save()
        {
            FileStream fileStream = null;
            try
            {
                // FileMode.Create truncates an existing file when it is opened, so the old
                // contents are gone before the document is written.
                fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
           
                try
                {
                    doc.Save(fileStream);
                    fileStream.Flush();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                fileStream?.Close();
            }
        }

        /// <summary>
        /// Returns the first set element anywhere in the document whose key attribute equals the
        /// argument, or null if there is none. The key sits inside single quotes in the XPath
        /// expression, so it must not contain one.
        /// </summary>
        private static XmlElement GetXmlElement(string key)
        {
            return doc.SelectSingleNode("//set[@key='" + key + "']") as XmlElement;
        }

        public static string GetKeyString(string key,string defaultValue)
        {
            try
            {
                // A missing element throws here and falls through to the default. An element with
                // no value attribute instead returns an empty string, because GetAttribute yields
                // empty for an absent attribute.
                return GetXmlElement(key).GetAttribute("value");
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
        public static int GetKeyInt(string key, int defaultValue)
        {
            try
            {
                // Parsing follows the current culture's number format. Unparsable text, a missing
                // key and an empty value all return defaultValue.
                return int.Parse(GetXmlElement(key).GetAttribute("value"));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
        public static float GetKeyFloat(string key, float defaultValue)
        {
            try
            {
                return float.Parse(GetXmlElement(key).GetAttribute("value"));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static double GetKeyDouble(string key, double defaultValue)
        {
            try
            {
                return double.Parse(GetXmlElement(key).GetAttribute("value"));
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        public static void RemoveByKey(string key)
        {
            try
            {
                // A missing key throws into the empty catch, so nothing is saved. RemoveAll clears
                // the element's attributes and children but keeps the element itself. Once its key
                // attribute is gone, later lookups by that key find nothing.
                GetXmlElement(key).RemoveAll();
                Save();
            }
            catch (Exception)
            {
            }
        }
      
    }
}
