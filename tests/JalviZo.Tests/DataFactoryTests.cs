/*
 * Runs the data layer's raw SQL helpers against the company database and the ORKAGENELTANIM
 * database. RalvaroBaseRepository fills DataTables from either connection and runs statements.
 * DataFactory maps result rows onto a class by property name and lets SQL errors reach the caller.
 * Each test builds its own repository or factory, so the tests share no connection state.
 */
using System.Data.SqlClient;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The first commit's data code against the SQL Server stand-in that start.sh runs.
    /// </summary>
    public class DataFactoryTests
    {
        /// <summary>
        /// The first connection is the company database named by Site.FirmaDB and the second is
        /// ORKAGENELTANIM; the test below reads through DoldurAktifDB from the first and through
        /// DoldurGT from the second.
        /// </summary>
        static RalvaroBaseRepository Depo() => new RalvaroBaseRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM"));

        [Fact]
        public void DoldurAktifDB_ReadsTheCompanyRows()
        {
            var subeler = Depo().DoldurAktifDB("SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) ORDER BY ID");
            // Besides the row count, the ID column must keep its SQL int type instead of arriving
            // as text.
            Assert.Equal(2, subeler.Rows.Count);
            Assert.Equal(typeof(int), subeler.Columns["ID"].DataType);
            Assert.False(string.IsNullOrEmpty(subeler.Rows[0]["subekisaadi"].ToString()));

            var firmalar = Depo().DoldurGT("SELECT veritabaniadi, firmyear FROM GNL_FIRMATANIM WITH(NOLOCK)");
            Assert.Contains(firmalar.Select(), r => r["veritabaniadi"].ToString() == Site.FirmaDB);
        }

        [Fact]
        public void SorguCalistir_TellsWhetherARowChanged()
        {
            var depo = Depo();
            Assert.True(depo.SorguCalistir("UPDATE ORT_KONUMTANIM SET edituser = 'test' WHERE ID = 1"));
            // ID -1 matches no row, so the result reports whether any row was affected, not
            // whether the statement ran.
            Assert.False(depo.SorguCalistir("UPDATE ORT_KONUMTANIM SET edituser = 'test' WHERE ID = -1"));
        }

        [Fact]
        public void SQLtoClass_MapsColumnsByPropertyName()
        {
            using (var factory = new DataFactory(Site.Baglanti(Site.FirmaDB)))
            {
                // The column given as NULL must map to null on the nullable bool, and Olmayan,
                // which no column feeds, must keep its default of 0.
                var satirlar = factory.SQLtoClass<Sube>("SELECT ID, subekisaadi, NULL AS aktifpasif FROM ORT_KONUMTANIM ORDER BY ID");
                Assert.Equal(2, satirlar.Count);
                Assert.Equal(1, satirlar[0].ID);
                Assert.NotEqual("", satirlar[0].subekisaadi);
                Assert.Null(satirlar[0].aktifpasif);
                Assert.Equal(0, satirlar[0].Olmayan);
            }
        }

        [Fact]
        public void ABrokenStatementSurfacesAsSqlException()
        {
            using (var factory = new DataFactory(Site.Baglanti(Site.FirmaDB)))
                Assert.Throws<SqlException>(() => factory.CreateNonQuery("UPDATE YOK_BOYLE_TABLO SET x = 1"));
        }

        public class Sube
        {
            public int ID { get; set; }
            public string subekisaadi { get; set; }
            public bool? aktifpasif { get; set; }
            public int Olmayan { get; set; }
        }
    }
}
