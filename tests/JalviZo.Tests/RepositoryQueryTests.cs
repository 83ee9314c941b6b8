/*
 * Checks how DbHelper builds SQL text. QueryCommand looks up a named query in the XML definitions
 * and fills in its values, while InitParams formats each value by its declared type and puts it in
 * place of its placeholder. Sorgu builds an XMlObject by hand, and the count test shows that
 * names, types and values are paired by position. Expected results are fixed strings, including
 * the empty string for an unknown query or for a value that does not parse as its type.
 */
using System.Collections.Generic;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using Xunit;

namespace JalviZo.Tests
{
    public class RepositoryQueryTests
    {
        /// <summary>
        /// Parameters and DbDataType are parallel lists, so each pair is added to both in the same
        /// step to keep index i of each list pointing at the same parameter.
        /// </summary>
        static XMlObject Sorgu(string query, params (string ad, string tip)[] parametreler)
        {
            var sorgu = new XMlObject { Query = query };
            foreach (var (ad, tip) in parametreler)
            {
                sorgu.Parameters.Add(ad);
                sorgu.DbDataType.Add(tip);
            }
            return sorgu;
        }

        [Fact]
        public void QueryCommand_TurnsAnEmbeddedQueryIntoSqlWithItsValues()
        {
            // The search query's single placeholder is filled with the id as a quoted string, and
            // the query's own NOLOCK hint and ID ordering are kept.
            var sql = new DbHelper().QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "PUB_KIMLIKLER_tckimliknr_Search", new List<string> { "11111111110" });
            Assert.Equal("SELECT * FROM PUB_KIMLIKLER WITH(NOLOCK) WHERE tckimliknr = '11111111110' ORDER BY ID", sql);

            var xml = XMLReader.XML_Dosya_Icerigini_Hazirla("GNL_FIRMATANIM", CommandTypes.Custom, "GNL_FIRMATANIM_PersonelinFirmalari");
            // The types come from the XML definition. VeritabaniAdi is a type name in its own
            // right, paired here with @VERITABANI.
            Assert.Equal(new[] { "@VERITABANI", "@TCKIMLIKNR" }, xml.Parameters);
            Assert.Equal(new[] { "VeritabaniAdi", "string" }, xml.DbDataType);

            // A Select with no values still yields a full select ordered by ID on the named table.
            Assert.Equal("SELECT * FROM ORT_FIRMATANIM WITH(NOLOCK) ORDER BY ID", new DbHelper().QueryCommand("ORT_FIRMATANIM", CommandTypes.Select, new List<string>()));
        }

        [Fact]
        public void QueryCommand_GivesEmptySqlForAnUnknownQuery()
        {
            Assert.Equal("", new DbHelper().QueryCommand("PUB_KIMLIKLER", CommandTypes.Custom, "yok_boyle_sorgu", new List<string> { "1" }));
            Assert.Equal("", new DbHelper().QueryCommand("YOKTABLO", CommandTypes.Select, new List<string>()));
        }

        [Fact]
        public void InitParams_FormatsEachDataType()
        {
            var sorgu = Sorgu("@A|@B|@C|@D|@E|@F|@G|@H|@I",
                ("@A", "string"), ("@B", "Int32"), ("@C", "Int64"), ("@D", "DateTime"), ("@E", "decimal"),
                ("@F", "float"), ("@G", "byte"), ("@H", "VeritabaniAdi"), ("@I", "string"));
            // Traced through the expected output: the quote becomes a space, "12,5" becomes 12.5,
            // the date is wrapped in CONVERT with style 103, the byte text becomes an XML base64
            // cast, the database name goes in bare, and null becomes NULL.
            var sql = new DbHelper().InitParams(sorgu, new List<string> { "O'Neil", "42", "-7", "05.03.2024", "12,5", "1.25", "QUJD", "RALVARO_0001_2026", null });
            Assert.Equal("'O Neil'|42|-7|CONVERT(DATETIME,'05.03.2024',103)|12.5|1.25|CAST(N'' AS XML).value('xs:base64Binary(\"QUJD\")','VARBINARY(MAX)')|RALVARO_0001_2026|NULL", sql);
        }

        [Fact]
        public void InitParams_TurnsMissingValuesIntoNull()
        {
            var sorgu = Sorgu("@A|@B|@C|@KAYITDAMGA|@E|@F|@G",
                ("@A", "Int32"), ("@B", "DateTime"), ("@C", "Int32"), ("@KAYITDAMGA", "string"), ("@E", "decimal"), ("@F", "float"), ("@G", "string"));
            // Empty text, -9999, a single blank and the literal text NULL all become NULL. The
            // empty decimal is the exception and gives 0.0.
            var sql = new DbHelper().InitParams(sorgu, new List<string> { "", "-9999", "-9999", " ", "", "", "NULL" });
            Assert.Equal("NULL|NULL|NULL|NULL|0.0|NULL|NULL", sql);
        }

        [Fact]
        public void InitParams_RefusesBadValuesWithAnEmptyQuery()
        {
            var dbHelper = new DbHelper();
            // One value that does not parse as its type is enough to make the whole result empty.
            // A decimal or a database name with extra characters behaves the same way.
            Assert.Equal("", dbHelper.InitParams(Sorgu("@A", ("@A", "Int32")), new List<string> { "12a" }));
            Assert.Equal("", dbHelper.InitParams(Sorgu("@A", ("@A", "decimal")), new List<string> { "1;DROP" }));
            Assert.Equal("", dbHelper.InitParams(Sorgu("@A", ("@A", "VeritabaniAdi")), new List<string> { "X; DROP TABLE T" }));
        }

        [Fact]
        public void InitParams_LeavesThePlaceholdersWhenTheCountDiffers()
        {
            // When there are two placeholders and one value, nothing is replaced and the query
            // text comes back unchanged.
            var sql = new DbHelper().InitParams(Sorgu("x = @A AND y = @B", ("@A", "Int32"), ("@B", "Int32")), new List<string> { "1" });
            Assert.Equal("x = @A AND y = @B", sql);
        }
    }
}
