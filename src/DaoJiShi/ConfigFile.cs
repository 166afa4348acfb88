using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DaoJiShi
{
    /// <summary>
    /// 配置文件 config.ini：每行一项“键=值”，UTF-8 编码
    /// </summary>
    public class ConfigFile
    {
        //全局唯一的配置
        private static readonly ConfigFile gInstanse = new ConfigFile();
        public static ConfigFile Instanse
        {
            get { return gInstanse; }
        }

        //配置文件全路径，使用前由调用者设置
        public string fileName;

        private ConfigFile()
        {
        }

        /// <summary>
        /// 读取或保存一项配置。没有此键时读出 null；保存时立即写入文件，其它各项保持不变。
        /// </summary>
        public string this[string sKey]
        {
            get
            {
                List<string> listLines = ReadLines();
                int nIndex = FindKey(listLines, sKey);
                return nIndex >= 0 ? listLines[nIndex].Substring(sKey.Length + 1) : null;
            }
            set
            {
                List<string> listLines = ReadLines();
                string sNewLine = sKey + "=" + value;
                int nIndex = FindKey(listLines, sKey);
                if (nIndex >= 0)
                {
                    listLines[nIndex] = sNewLine;
                }
                else
                {
                    listLines.Add(sNewLine);
                }
                File.WriteAllLines(fileName, listLines, new UTF8Encoding(false));
            }
        }

        //键所在的行：只按第一个“=”分开，值里面可以有“=”
        private static int FindKey(List<string> listLines, string sKey)
        {
            return listLines.FindIndex(s => s.StartsWith(sKey + "=", StringComparison.Ordinal));
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(fileName))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(fileName, Encoding.UTF8));
        }
    }
}
