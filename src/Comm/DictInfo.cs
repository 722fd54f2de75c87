/*
 * Holds one dictionary entry (word, definition, pronunciation, audio and id) and builds the paths
 * of its sound and XML files from the "Mp3File" and "XmlFile" app settings. Each setting is a
 * format template placed under the application's startup folder, where {0} becomes the word's
 * first letter and {1} the whole word. DictInfoCollect is a typed list of these entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;

namespace braletec.Comm
{
    /// <summary>
    /// Marked serializable, so the five private fields below are what gets written and read back.
    /// </summary>
    [Serializable]
    public class DictInfo
    {
        private string _id;
        private string _En;
        private string _audio;
        private string _pron;
        private string _def;

        public DictInfo() { }

        public DictInfo(string en) { _En = en; }

        public string En
        {
            set { _En = value; }
            // Only the getter lowercases; the raw casing stays in the field, so every path built
            // from En uses the lowercase word.
            get { return _En == null ? null : _En.ToLower(); }
        }
        public string Def
        {
            set { _def = value; }
            get { return _def; }
        }

        public string Pron
        {
            set { _pron = value; }
            get { return _pron; }
        }

        public string Audio
        {
            set { _audio = value; }
            get { return _audio; }
        }

        public string Id
        {
            set { _id = value; }
            get { return _id; }
        }

        #region 文件位置
        /// <summary>
        /// 音频文件路径
        /// </summary>
        public string SoundFile
        {
            get
            {
                // The setting is read on every access rather than cached, so each path property
                // re-reads the configuration.
                string soundPath = ConfigurationManager.AppSettings["Mp3File"].ToString();
                soundPath = Application.StartupPath + @"\" + soundPath;
                if (!string.IsNullOrEmpty(this.En))
                {
                    // With a template such as Sound\{0}\{1}.mp3 and a word "Apple", En gives
                    // "apple", so the result is StartupPath\Sound\a\apple.mp3.
                    return string.Format(soundPath, En.Substring(0, 1), En);
                }
                else
                {
                    // An unset or empty word yields an empty string rather than a path, so callers
                    // must check for it.
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 音频文件夹位置
        /// </summary>
        public string SoundFilePath
        {
            get
            {
                string soundPath = ConfigurationManager.AppSettings["Mp3File"].ToString();
                soundPath = Application.StartupPath + @"\" + soundPath;
                if (!string.IsNullOrEmpty(this.En))
                {
                    soundPath = string.Format(soundPath, En.Substring(0, 1), En);
                    // Cuts the full file path at its last backslash to leave the folder, e.g.
                    // StartupPath\Sound\a. The startup prefix always adds one backslash, so
                    // LastIndexOf never returns -1.
                    return soundPath.Substring(0, soundPath.LastIndexOf(@"\"));
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// XML文件路径
        /// </summary>
        public string DataFile
        {
            get
            {
                string dataPath = ConfigurationManager.AppSettings["XmlFile"].ToString();
                dataPath = Application.StartupPath + @"\" + dataPath;
                if (!string.IsNullOrEmpty(this.En))
                {
                    return string.Format(dataPath, En.Substring(0, 1), En);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// XML文件所在文件夹
        /// </summary>
        public string DataFilePath
        {
            get
            {
                string dataPath = ConfigurationManager.AppSettings["XmlFile"].ToString();
                dataPath = Application.StartupPath + @"\" + dataPath;
                if (!string.IsNullOrEmpty(this.En))
                {
                    dataPath = string.Format(dataPath, En.Substring(0, 1), En);
                    // Same folder-cutting step as SoundFilePath, applied to the XML template.
                    return dataPath.Substring(0, dataPath.LastIndexOf(@"\"));
                }
                return string.Empty;
            }
        }
        #endregion

    }
    /// <summary>
    /// Wraps CollectionBase so entries are added, removed and indexed as DictInfo without casting
    /// at each call site.
    /// </summary>
    public class DictInfoCollect : System.Collections.CollectionBase
    {
        public void Add(DictInfo info)
        {
            List.Add(info);
        }
        public void Remove(DictInfo info)
        {
            List.Remove(info);
        }
        public DictInfo this[int index]
        {
            get { return (DictInfo)this.List[index]; }
            set { List[index] = value; }
        }
    }
}
