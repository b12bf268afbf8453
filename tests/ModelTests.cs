using System;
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
    }
}
