/*
 * Reads and writes Config.ini in the Config folder under the application base directory through
 * IniParser. The parsed data is kept in a static field that the static constructor loads once.
 * ReadIniValue returns null when nothing was loaded, and every write saves the whole data set back
 * to the file.
 */
using System;
using System.Collections.Generic;
using IniParser;
using IniParser.Model;
using System.IO;

namespace CALNEMEX.Tools
{
  public  class INIFileController
    {
        private static string fileName ;
        private static IniData iniData;
        private static FileIniDataParser parser ;
        /// <summary>
        /// Starts as null; nothing in this class assigns or reads it.
        /// </summary>
        public static Type DynamicBaudCOM = null;
        static INIFileController()
        {

            fileName = "Config.ini";
            iniData = null;
            parser = new FileIniDataParser();
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", fileName);
            Load();

        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <returns></returns>
        public static bool Load()
        {
            // A missing or unparsable file returns false instead of throwing and leaves iniData as
            // it was.
            if (!File.Exists(fileName))
            {
                return false;
            }
            try
            {
                iniData = parser.ReadFile(fileName);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static string ReadIniValue(string section,string key)
        {
            return iniData?[section][key];
        }

        public static void WriteIniValue(string section, string key,string value)
        {
            // Needs a successful Load first. Each call writes the entire data set to the file, not
            // just the one key.
            iniData[section][key] = value;
            parser.WriteFile(fileName, iniData);
        }

        public static Dictionary<string, string> GetDictBaud(string section)
        {
            Dictionary<string, string> enumValuesAndDescriptions = new Dictionary<string, string>();
            foreach (KeyData data in iniData[section])
            {
                // Dictionary.Add throws on a repeated key name. The result has the key-to-value
                // shape that Generator.BuildEnumCode takes.
                enumValuesAndDescriptions.Add(data.KeyName, data.Value);
            }
           return enumValuesAndDescriptions;
        }
    }
}
