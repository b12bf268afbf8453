using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Choosing the files to upload and reading their text for the upload form.
    /// </summary>
    public static class FileProcess
    {
        /// <summary>
        /// The upload formats (the same list as the forms' file filters).
        /// </summary>
        private static readonly string[] formats = {
            ".jpg", ".gif", ".bmp", ".png", ".swf", ".rm", ".mp3", ".wav", ".mid", ".mpg", ".mp4", ".mpge",
            ".wmv", ".asf", ".wma", ".rmvb", ".avi", ".flv", ".rar", ".zip", ".doc", ".xls", ".chm", ".ppt",
            ".dps", ".wps", ".pdf", ".docx", ".pptx", ".xlsx", ".txt" };

        /// <summary>
        /// True when the file has one of the upload formats.
        /// </summary>
        public static bool CheckFormat(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return false;
            return formats.Contains(Path.GetExtension(fileName).ToLowerInvariant());
        }

        /// <summary>
        /// Shows an open-file dialog. filter is written as the forms write it: display text and
        /// pattern list alternate, separated by "|", patterns may stand in brackets and start with
        /// ";" or a line break. True and the chosen path when a file is chosen.
        /// </summary>
        public static bool OpenFile(string filter, out string fileName)
        {
            fileName = "";
            string[] parts = (filter ?? "").Split('|');
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                string text = parts[i].Trim();
                string patterns = string.Join(";", parts[i + 1].Trim().Trim('(', ')').Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries));
                if (text.Length == 0 || patterns.Length == 0)
                    continue;
                if (sb.Length > 0)
                    sb.Append('|');
                sb.Append(text).Append('|').Append(patterns);
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = sb.Length > 0 ? sb.ToString() : "*.*|*.*";
                dialog.Multiselect = false;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                fileName = dialog.FileName;
                return true;
            }
        }

        /// <summary>
        /// Reads the text of a document for its summary: plain text files, and the Office Open XML
        /// files (docx, pptx, xlsx) from their XML parts; title gets the document's own title, or "".
        /// Other formats have no text here and give "". progress gets the status texts. nonOle: read
        /// without Office automation, which this reader never uses.
        /// </summary>
        public static string GetContent(string fileName, Action<string> progress, out string title, bool nonOle)
        {
            title = "";
            try
            {
                progress?.Invoke("正在读取文件...");
                string ext = Path.GetExtension(fileName).ToLowerInvariant();
                if (ext == ".txt")
                    return File.ReadAllText(fileName, Encoding.Default);
                if (ext != ".docx" && ext != ".pptx" && ext != ".xlsx")
                    return "";
                using (ZipArchive zip = ZipFile.OpenRead(fileName))
                {
                    string core = ReadEntry(zip.GetEntry("docProps/core.xml"));
                    Match m = Regex.Match(core, @"<dc:title>(.*?)</dc:title>", RegexOptions.Singleline);
                    if (m.Success)
                        title = Decode(m.Groups[1].Value).Trim();
                    progress?.Invoke("正在读取内容...");
                    StringBuilder sb = new StringBuilder();
                    foreach (ZipArchiveEntry entry in zip.Entries.OrderBy(x => x.FullName.Length).ThenBy(x => x.FullName))
                    {
                        string name = entry.FullName;
                        bool text = (ext == ".docx" && name == "word/document.xml")
                            || (ext == ".pptx" && name.StartsWith("ppt/slides/slide") && name.EndsWith(".xml"))
                            || (ext == ".xlsx" && name == "xl/sharedStrings.xml");
                        if (!text)
                            continue;
                        string xml = ReadEntry(entry);
                        xml = Regex.Replace(xml, @"</(w:p|a:p|si)>", "\r\n");
                        foreach (Match t in Regex.Matches(xml, @"<(w:t|a:t|t)(\s[^>]*)?>(.*?)</\1>|\r\n", RegexOptions.Singleline))
                            sb.Append(t.Value == "\r\n" ? "\r\n" : Decode(t.Groups[3].Value));
                    }
                    return Regex.Replace(sb.ToString(), @"(\r\n)+", "\r\n").Trim();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string ReadEntry(ZipArchiveEntry entry)
        {
            if (entry == null)
                return "";
            using (StreamReader reader = new StreamReader(entry.Open(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static string Decode(string xmlText)
        {
            return System.Net.WebUtility.HtmlDecode(xmlText);
        }
    }
}
