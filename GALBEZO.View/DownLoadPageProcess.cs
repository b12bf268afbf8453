using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GALBEZO.Communication;
using GALBEZO.View;
using GALBEZO.View.PrimaryService;
using GALBEZO.View.Properties;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Helpers of the resource-list pages: icons of the rows, the detail window and the download of
    /// the clicked row, and the refresh of the user's points.
    /// Channel, home and all-list grids hold the columns 编号 (id), 标题 (title), 信息 (fee code),
    /// 类型, 格式 (file extension) and 内容, plus the image columns 图片, 消费 and 下载 the pages add.
    /// Search, bookmark and record grids name the resource id SoftID (any letter case).
    /// </summary>
    public static class DownLoadPageProcess
    {
        private static ImageList _downImg;

        /// <summary>
        /// The download icons of the 下载 column: [0] normal, [1] under the mouse.
        /// </summary>
        public static ImageList downImg
        {
            get
            {
                if (_downImg == null)
                {
                    ImageList list = new ImageList();
                    list.ColorDepth = ColorDepth.Depth32Bit;
                    list.ImageSize = new Size(20, 20);
                    list.Images.Add(Resources.Download_Normal);
                    list.Images.Add(Resources.Download_Enter);
                    _downImg = list;
                }
                return _downImg;
            }
        }

        /// <summary>
        /// Reads the user's points again from the login service on a worker thread and hands them to
        /// the header of FrmResource (FrmResource.changeUserInfo).
        /// </summary>
        public static void UpdatePointInfo()
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    string message;
                    Dictionary<string, string> info;
                    if (!UserOperation.Login(FrmLogin.username, Security.StringToMD5Hash(FrmLogin.password).ToLower(), out message, out info) || info == null)
                        return;
                    string point, advPoint, money;
                    info.TryGetValue("userpoint", out point);
                    info.TryGetValue("useradvpoint", out advPoint);
                    info.TryGetValue("userrmb", out money);
                    FrmLogin.info["userpoint"] = point ?? "0";
                    FrmLogin.info["useradvpoint"] = advPoint ?? "0";
                    FrmLogin.info["userrmb"] = money ?? "0";
                    FrmResource.changeUserInfo?.Invoke(point ?? "0", advPoint ?? "0", money ?? "0");
                }
                catch (Exception ex)
                {
                    Msg.ErrorLog.WriteError(ex, "UpdatePointInfo");
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Opens the detail window of the clicked row of a list grid (id, fee code and extension from
        /// the row); OK means the user asked for the download.
        /// </summary>
        public static DialogResult ShowDetail(Form f, DataGridViewCellEventArgs e, ConstantData.SchoolType t, DataGridView dgv)
        {
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            using (FrmDownLoadPageSoftDetail detail = new FrmDownLoadPageSoftDetail(Cell(row, "编号"), Cell(row, "信息"), Cell(row, "格式"), t))
            {
                if (detail.IsDisposed)
                    return DialogResult.Cancel;
                return detail.ShowDialog(f);
            }
        }

        /// <summary>
        /// Opens the detail window of the clicked row of a search, bookmark or record grid, which
        /// knows only the id; the window reads fee and extension itself.
        /// </summary>
        public static DialogResult ShowSearchDetail(Form f, DataGridViewCellEventArgs e, ConstantData.SchoolType t, DataGridView dgv)
        {
            string extension;
            return ShowSearchDetail(f, e, t, dgv, out extension);
        }

        /// <summary>
        /// As ShowSearchDetail; extension gets the file extension the window read from the details,
        /// for SearchDownLoad.
        /// </summary>
        public static DialogResult ShowSearchDetail(Form f, DataGridViewCellEventArgs e, ConstantData.SchoolType t, DataGridView dgv, out string extension)
        {
            extension = "";
            using (FrmDownLoadPageSoftDetail detail = new FrmDownLoadPageSoftDetail(Cell(dgv.Rows[e.RowIndex], "SoftID"), t))
            {
                if (detail.IsDisposed)
                    return DialogResult.Cancel;
                DialogResult result = detail.ShowDialog(f);
                extension = detail.extension;
                return result;
            }
        }

        /// <summary>
        /// Downloads the clicked row of a list grid.
        /// </summary>
        public static void DownLoad(Form f, ConstantData.SchoolType t, DataGridViewCellEventArgs e, DataGridView dgv)
        {
            DataGridViewRow row = dgv.Rows[e.RowIndex];
            new DownLoadProcess().DownLoad(f, t, Cell(row, "标题"), Cell(row, "格式"), Cell(row, "编号"));
        }

        /// <summary>
        /// Downloads a resource of which only the id is known; the resource service gives name and file.
        /// </summary>
        public static void SearchDownLoad(Form f, ConstantData.SchoolType t, DataGridViewCellEventArgs e, string softID)
        {
            if (t == ConstantData.SchoolType.Primary)
            {
                // Only the primary service knows a primary id; its record gives title and file.
                XX_Soft sf = new DownLoadProcess().GetXXSoftInfo(softID);
                new DownLoadProcess().DownLoad(f, t, sf.SoftName, sf.FileAddress.Substring(sf.FileAddress.LastIndexOf('.') + 1), softID);
            }
            else
                new DownLoadProcess().DownLoad(f, t, softID);
        }

        /// <summary>
        /// Downloads a resource whose title and extension are known (extension as ShowSearchDetail gave it).
        /// </summary>
        public static void SearchDownLoad(Form f, ConstantData.SchoolType t, DataGridViewCellEventArgs e, string softName, string extension, string softID)
        {
            if (string.IsNullOrEmpty(extension))
                SearchDownLoad(f, t, e, softID);
            else
                new DownLoadProcess().DownLoad(f, t, softName, extension, softID);
        }

        /// <summary>
        /// Puts the icon of the row's file format (column formatColumn) into its image column.
        /// </summary>
        public static void ChangeFileIcon(DataGridViewRow row, string formatColumn, string imageColumn)
        {
            string format = Cell(row, formatColumn).Trim().TrimStart('.').ToLowerInvariant();
            Image image;
            switch (format)
            {
                case "doc": case "docx": case "wps": case "txt": case "chm":
                    image = Resources.word;
                    break;
                case "xls": case "xlsx":
                    image = Resources.excel;
                    break;
                case "ppt": case "pptx": case "dps":
                    image = Resources.ppt;
                    break;
                case "pdf":
                    image = Resources.pdf;
                    break;
                case "jpg": case "gif": case "bmp": case "png":
                    image = Resources.picture;
                    break;
                case "swf": case "rm": case "mp3": case "wav": case "mid": case "mpg": case "mp4": case "mpge":
                case "wmv": case "asf": case "wma": case "rmvb": case "avi": case "flv":
                    image = Resources.video;
                    break;
                default:
                    image = Resources.unknown;
                    break;
            }
            row.Cells[imageColumn].Value = image;
            row.Cells[imageColumn].ToolTipText = format;
        }

        /// <summary>
        /// Fills the 消费 column of every row from its fee code (column 信息), with the middle-school labels.
        /// </summary>
        public static void ChangeFeeIcon(DataGridView dgv, Font f)
        {
            ChangeFeeIcon(dgv, f, ConstantData.SchoolType.Middle);
        }

        /// <summary>
        /// Fills the 消费 column of every row from its fee code (column 信息), labelled for the school level.
        /// </summary>
        public static void ChangeFeeIcon(DataGridView dgv, Font f, ConstantData.SchoolType t)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                Image image;
                string tip;
                if (t == ConstantData.SchoolType.Primary)
                    GeneratePFeeOnlyIcon(Cell(row, "信息"), f, out image, out tip);
                else
                    GenerateMFeeOnlyIcon(Cell(row, "信息"), f, out image, out tip);
                row.Cells["消费"].Value = image;
                row.Cells["消费"].ToolTipText = tip;
            }
        }

        /// <summary>
        /// The label of a middle-school fee code as an image and a tip: f 免费, p{n} n 普通点,
        /// s 1 高级点, ${n} n 储值. The first character is the code, the rest the amount.
        /// </summary>
        public static void GenerateMFeeOnlyIcon(string fee, Font f, out Image img, out string text)
        {
            Color color;
            text = FeeText(fee, "1高级点", Color.Orange, out color);
            img = TextImage(text, f, color);
        }

        /// <summary>
        /// As GenerateMFeeOnlyIcon, for primary school, where s is 网校通专供.
        /// </summary>
        public static void GeneratePFeeOnlyIcon(string fee, Font f, out Image img, out string text)
        {
            Color color;
            text = FeeText(fee, "网校通专供", Color.Purple, out color);
            img = TextImage(text, f, color);
        }

        private static string FeeText(string fee, string premium, Color premiumColor, out Color color)
        {
            color = Color.Gray;
            if (string.IsNullOrEmpty(fee))
                return "";
            switch (fee[0])
            {
                case 'f':
                    color = Color.Green;
                    return "免费";
                case 'p':
                    color = Color.Blue;
                    return fee.Substring(1) + "普通点";
                case 's':
                    color = premiumColor;
                    return premium;
                case '$':
                    color = Color.Red;
                    return fee.Substring(1) + "储值";
                default:
                    return fee;
            }
        }

        private static Image TextImage(string text, Font f, Color color)
        {
            Size size = TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? " " : text, f);
            Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(color))
            {
                g.DrawString(text ?? "", f, brush, 0, 0);
            }
            return bmp;
        }

        private static string Cell(DataGridViewRow row, string column)
        {
            object value = row.Cells[column].Value;
            return value == null ? "" : value.ToString();
        }
    }
}
