/*
 * Builds a map from category name to a list of file extensions. The constructor calls GetData,
 * which takes the semicolon-separated wildcard patterns from InitData and turns each one into a
 * bare extension, so "*.docx" becomes ".docx". GetInstance lazily creates one shared instance, but
 * the public constructor can still make others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NSec.ScanFile.Core.Scan
{
    /// <summary>
    /// 文件类型数据
    /// </summary>
    public class FileTypeData
    {
        private static FileTypeData _instance;
        public static FileTypeData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new FileTypeData();
            }
            return _instance;
        }
        public Dictionary<string, List<string>> Data = new Dictionary<string, List<string>>();
        public FileTypeData()
        {
            GetData();
        }

        private Hashtable InitData()
        {
            Hashtable htList = new Hashtable();

            string value = "*.txt;*.xps;";

            value += "*.doc;*.docx;*.docm;*.dotx;*.dotm;*.dot;*.rtf;*.odt;";
            value += "*.xlsx;*.xlsm;*.xls;*.xltm;*.xlt;*.csv;*.prn;*.ods;";
            value += "*.pptx;*.ppt;*.pptm;*.potx;*.potm;*.pot;*.ppsx;*.ppam;*.odp;";
            value += "*.pdf;";
            value += "*.xml;*.html;*.htm;*.asp;*.jsp;*.php;*.css;*.py;*.c;*.cs;*.cpp;*.hpp;*.hxx;*.h;";

            htList.Add("文档", value);

            value = "*.png;*.bmp;*.png;*.gif;*.dib;*.jpg;*.jpeg;*.tif;*.tiff;*.jpe;*.jfif;*.ico;";

            htList.Add("图片", value);

            value = "*.mp4;*.wmv;*.rmvb;*.rm;*.avi;*.mkv;*.mpeg;";

            htList.Add("音频视频", value);

            return htList;
        }

        private void GetData()
        {
            Hashtable htList = this.InitData();

            foreach (DictionaryEntry de in htList)
            {
                List<string> extendList = de.Value.ToString().Split(';').ToList<string>();
                // Walking backwards lets RemoveAt drop the empty piece left by each trailing ';'
                // without shifting entries not yet visited.
                for (int n = extendList.Count - 1; n >= 0; n--)
                {
                    if (string.IsNullOrEmpty(extendList[n]))
                    {
                        extendList.RemoveAt(n);
                    }
                    else if (extendList[n].Length > 0)
                    {
                        // For example, "*.txt" becomes " .txt" and then ".txt".
                        extendList[n] = extendList[n].Replace('*', ' ').Trim();
                    }
                }
                // Keys come from a Hashtable, so they are unique and Add cannot clash, but Data's
                // order follows Hashtable enumeration, not the order of InitData.
                Data.Add(de.Key.ToString(), extendList);
            }

            htList.Clear();
        }
    }
}
