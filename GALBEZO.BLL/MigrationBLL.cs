/*
 * Copies download and upload records into new tables. It reads two lists through MigrationDAL and
 * one through OldMigrationDAL, then inserts each row as a model object. All three reads finish
 * before the first insert, so a failed read leaves nothing written. Each row is first filled into
 * a new model by Formatting.ExchangeValueDataRow. Fields whose source column or value differs are
 * then set by hand.
 */
using System;
using System.Data;
using GALBEZO.DAL;
using GALBEZO.Model;
using GALBEZO.Tool;

namespace GALBEZO.BLL
{
    public class MigrationBLL
    {
        private MigrationDAL dal = new MigrationDAL();
        private OldMigrationDAL oldDal = new OldMigrationDAL();
        /// <summary>
        /// 迁移数据
        /// </summary>
        public void MigrationData()
        {
            // Any exception ends the copy and is passed to the caller; rows inserted before the
            // failure stay, so a rerun can insert duplicates.
            try
            {
                //获得新数据
                DataTable listDown = dal.CheckListDown();
                DataTable listUpload = dal.CheckListUpload();
                //获得老数据
                DataTable oldListDown = oldDal.CheckListDown();

                //插入老师下载
                if (listDown != null)
                {
                    Pal_MListDownDAL mListDown = new Pal_MListDownDAL();
                    foreach (DataRow row in listDown.Rows)
                    {
                        Pal_MListDown down = new Pal_MListDown();
                        Formatting.ExchangeValueDataRow(down, row);
                        mListDown.InsertListDown(down);
                    }
                }

                //插入老师上传
                if (listUpload != null)
                {
                    Pal_ListUploadDAL mListUpload = new Pal_ListUploadDAL();
                    foreach (DataRow row in listUpload.Rows)
                    {
                        Pal_ListUpload upload = new Pal_ListUpload();
                        Formatting.ExchangeValueDataRow(upload, row);
                        // ChannelType is set after the row is copied, so every migrated upload
                        // gets 2, whatever the row held.
                        upload.ChannelType = 2;
                        mListUpload.InsertUploadList(upload);
                    }
                }
                //插入老的专辑
                if (oldListDown!=null)
                {
                    Pal_MListDownDAL mListDown = new Pal_MListDownDAL();
                    foreach (DataRow row in oldListDown.Rows)
                    {
                        Pal_MListDown down = new Pal_MListDown();
                        Formatting.ExchangeValueDataRow(down, row);
                        // These assignments run after ExchangeValueDataRow, so they override it
                        // for columns named differently in the old data: SoftIntro goes to Intro,
                        // RegUrl to UserName and Path to FileAddress. A missing column throws
                        // ArgumentException, and a DBNull value becomes an empty string.
                        down.Intro = row["SoftIntro"].ToString();
                        down.UserName = row["RegUrl"].ToString();
                        down.User = row["User"].ToString();
                        down.FileAddress = row["Path"].ToString();
                        // The file name is the text after the last backslash, so "D:\files\a.zip"
                        // gives "a.zip". A path with no backslash is kept whole, because
                        // LastIndexOf returns -1 and the substring starts at 0.
                        down.FileName = row["Path"].ToString().Substring(row["Path"].ToString().LastIndexOf('\\') + 1);
                        // Every old entry is inserted with State 2, whatever state its source row
                        // had.
                        down.State = 2;
                        mListDown.InsertListDown(down);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
