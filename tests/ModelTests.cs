using System;
using System.Collections.Generic;
using System.Reflection;
using GALBEZO.Model;
using Xunit;

namespace GALBEZO.Tests
{
    public class ModelTests
    {
        // The DAL finds a model's table and columns by the exact attribute types of GALBEZO.Model.
        [Fact]
        public void ClientUploadModelCarriesTheModelsOwnTableAndFieldAttributes()
        {
            var table = (TableAttribute)Attribute.GetCustomAttribute(typeof(Pal_ListUpload), typeof(TableAttribute));
            Assert.Equal("Pal_ListUpload", table.TableName);
            var id = (FieldAttribute)typeof(Pal_ListUpload).GetProperty("ID").GetCustomAttribute(typeof(FieldAttribute));
            Assert.Equal("[ID]", id.FieldName);
            Assert.Equal(FieldType.PrimaryKey, id.FieldType);
            Assert.Equal(-1, new Pal_ListUpload().ID);
        }

        // The solicitation upload's message (0x009) is built from the list row, which holds none
        // of the newer Mdm fields; a row without one of the older fields is refused.
        [Fact]
        public void SolicitationUploadInfoIsBuiltFromTheListRowOrRefused()
        {
            var row = new Dictionary<string, string> { { "IsSign", "1" } };
            foreach (string key in new[] { "userid", "username", "UploadUser", "Sha1", "Year", "Type", "TypeID", "Cate", "CateID", "Name", "ChannelID", "Info", "Keys",
                "Version", "VersionID", "GradeID", "SpecialID", "ClassID", "SchoolID", "SchoolName", "NodeID", "AreaID", "ChapterID", "IsAnalyze", "IsAnswer",
                "SoftFormatID", "TaskID", "SupplyUserID", "SupplyUser", "IsAnonymous", "IsNewExam" })
                row.Add(key, "0");
            FileReceiveEditorCollectInfo info = FileReceiveEditorCollectInfo.CreateEditorCollectSoftInfo(row);
            Assert.Equal(new[] { 1, 0 }, new[] { info.IsSign, info.MdmGradeID });
            row.Remove("ChannelID");
            Assert.Throws<KeyNotFoundException>(() => FileReceiveEditorCollectInfo.CreateEditorCollectSoftInfo(row));
        }
    }
}
