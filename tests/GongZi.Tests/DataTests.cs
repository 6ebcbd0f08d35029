/*
 * Tests the wage-slip data layer against a real SQLite file: adding, counting, paging and
 * searching slips, updating and deleting them, finding them by member and month, summing by month
 * and year, and committing a batch inside a transaction. Each test builds slips with Slip, writes
 * them with Add and reads them back through TGongZiServer, TGongZi, TbGongZi or tbllist. Every
 * test keeps to its own project code (PA, PU, PT and so on), so counts stay exact on the file the
 * run shares.
 */
using System.Data;
using com.PelraVo.Common;
using com.YW.Controllers;
using com.YW.DALServers;
using com.YW.Models;
using Mono.Data.Sqlite;
using Xunit;

namespace GongZi.Tests
{
    public class DataTests
    {
        public DataTests()
        {
            TestDb.Fresh();
        }

        /// <summary>
        /// Every slip gets 22 days, a 100.5 bonus and an actual total of zong + 50.5. For zong 1002
        /// the stored gzongshiji is therefore 1052.5, which the first test checks.
        /// </summary>
        private static TGongZi Slip(string project, string member, string month, decimal zong)
        {
            return new TGongZi
            {
                gMonth = month, gMemberID = member, gdays = 22, gZong = zong, gJiangjin = 100.5m, gshebao = 50,
                gzongshiji = zong + 50.5m, gmemo = "memo", ProjectCode = project, UpdateUser = "admin", UpdateDate = "2026-12-01 10:00:00"
            };
        }

        private static string LastId(string project)
        {
            DataTable dt = TGongZiServer.getTGongZiDataTable(TSearchDataType.Refresh, "", "", "", project, 1, 100);
            // Takes the last column of the last row as the slip id. This holds only while the
            // Refresh listing puts the newest slip last and the project has at most 100 slips.
            return dt.Rows[dt.Rows.Count - 1][dt.Columns.Count - 1].ToString();
        }

        [Fact]
        public void AddedSlipIsCountedListedPagedAndFound()
        {
            TestDb.Member("A1", "张三", null);
            TestDb.Member("A2", "李四", null);
            Slip("PA", "A1", "202610", 1000).Add();
            Slip("PA", "A1", "202611", 1001).Add();
            Slip("PA", "A2", "202611", 1002).Add();
            Slip("PA", "A1", "202608", 1).Add();
            Slip("PB", "A1", "202611", 1).Add();

            // Three of the four PA slips fall in 2026-10 to 2026-11, because 202608 lies outside.
            // Two of those three belong to 张三 (A1). Refresh ignores the dates and counts all four,
            // and the PB slip never counts.
            Assert.Equal(3, TGongZiServer.CountGongZi(TSearchDataType.SearchDateInterval, "", "2026-10", "2026-11", "PA"));
            Assert.Equal(2, TGongZiServer.CountGongZi(TSearchDataType.SearchName, "张", "2026-10", "2026-11", "PA"));
            Assert.Equal(4, TGongZiServer.CountGongZi(TSearchDataType.Refresh, "", "", "", "PA"));
            Assert.Equal(2, TGongZiServer.getTGongZiDataTable(TSearchDataType.SearchDateInterval, "", "2026-10", "2026-11", "PA", 1, 2).Rows.Count);
            // With a page size of 2, page 2 holds only the third match, which the asserts below
            // show is 李四's 202611 slip.
            DataTable page = TGongZiServer.getTGongZiDataTable(TSearchDataType.SearchDateInterval, "", "2026-10", "2026-11", "PA", 2, 2);
            Assert.Single(page.Rows);
            Assert.Equal(3, TGongZiServer.getTGongZiDataTable("2026-10", "2026-11", "PA").Rows.Count);
            Assert.Equal(2, TGongZiServer.getTGongZiDataTable("张", "2026-10", "2026-11", "PA").Rows.Count);

            DataRow row = page.Rows[0];
            Assert.Equal("李四", row[2]);
            TGongZi model = TGongZiServer.getTGongZiModel(row[page.Columns.Count - 1].ToString());
            Assert.Equal("202611", model.gMonth);
            Assert.Equal("A2", model.gMemberID);
            Assert.Equal(1002m, model.gZong);
            Assert.Equal(100.5m, model.gJiangjin);
            Assert.Equal(1052.5m, model.gzongshiji);
            Assert.Equal(22m, model.gdays);
            Assert.Equal("PA", model.ProjectCode);
            // Column 5 of the listing holds gZong and column 2 the member name.
            Assert.Equal(1002m, decimal.Parse(row[5].ToString()));
        }

        [Fact]
        public void UpdateUpdateGongZiAndDeleteChangeWhatIsReadBack()
        {
            Slip("PU", "U1", "202611", 1000).Add();
            string id = LastId("PU");
            TGongZi m = TGongZiServer.getTGongZiModel(id);
            m.gZong = 2000;
            m.gmemo = "new";
            // Update, UpdateGongZi(JiangJin) and UpdateDays run on one model in turn. The
            // read-back checks that all five changed fields survive the three writes.
            m.Update();
            m.gJiangjin = 300;
            m.gzongshiji = 2250;
            m.UpdateGongZi(TGongZi.UpdateType.JiangJin);
            m.gdays = 20.5m;
            m.UpdateDays();

            TGongZi back = TGongZiServer.getTGongZiModel(id);
            Assert.Equal(2000m, back.gZong);
            Assert.Equal(300m, back.gJiangjin);
            Assert.Equal(2250m, back.gzongshiji);
            Assert.Equal(20.5m, back.gdays);
            Assert.Equal("new", back.gmemo);

            back.Delete();
            // After Delete, the lookup returns null rather than throwing.
            Assert.Null(TGongZiServer.getTGongZiModel(id));
            Assert.Equal(0, TGongZiServer.CountGongZi(TSearchDataType.Refresh, "", "", "", "PU"));
        }

        [Fact]
        public void TbGongZiFindsLastMonthsSlipOfAMember()
        {
            Slip("PT", "T1", "202610", 1500).Add();
            Assert.True(TbGongZi.RecordIsExist("T1", "202610"));
            Assert.False(TbGongZi.RecordIsExist("T1", "202611"));
            TGongZi last = TbGongZi.LoadSingle("202610", "T1");
            Assert.Equal(1500m, last.gZong);
            Assert.Equal(LastId("PT"), last.id);
            Assert.Equal("PT", last.ProjectCode);
            Assert.Equal(22m, last.gdays);
        }

        [Fact]
        public void GetGongZiReturnsTheSlipsByIdsOrByMonthAndProject()
        {
            Slip("PG", "G1", "202611", 1).Add();
            string id1 = LastId("PG");
            Slip("PG", "G2", "202611", 2).Add();
            Slip("PG", "G3", "202610", 3).Add();
            Slip("PH", "G1", "202611", 4).Add();

            // Ids that match no slip are skipped. A list with no match at all gives null rather
            // than an empty list.
            Assert.Equal(new[] { "G1" }, TGongZi.GetGongZi(new[] { id1, "999999" }).ConvertAll(g => g.gMemberID).ToArray());
            Assert.Null(TGongZi.GetGongZi(new[] { "999999" }));
            // A full date selects its month: 2026-11-15 picks the two 202611 slips of PG in the
            // order they were added. It leaves out G3 (202610) and the PH slip.
            Assert.Equal(new[] { "G1", "G2" }, TGongZi.GetGongZi("2026-11-15", "PG").ConvertAll(g => g.gMemberID).ToArray());
            Assert.Null(TGongZi.GetGongZi("2026-09-01", "PG"));
        }

        [Fact]
        public void TbllistSumsTheMonthAndTheYear()
        {
            Slip("PS", "S1", "202611", 1000.25m).Add();
            Slip("PS", "S2", "202611", 2000).Add();
            Slip("PS", "S1", "202601", 500).Add();
            Slip("PS", "S1", "202512", 7).Add();

            // These are sums of gZong over an inclusive yyyyMM range. 202611 alone gives 1000.25 +
            // 2000, and the whole of 2026 adds 500. The 202512 slip lies outside, and a range with
            // no slips sums to 0.
            Assert.Equal(3000.25m, tbllist.Instance().getDZong("202611", "202611", "PS"));
            Assert.Equal(3500.25m, tbllist.Instance().getDZong("202601", "202612", "PS"));
            Assert.Equal(0m, tbllist.Instance().getDZong("202701", "202712", "PS"));
            DataTable months = tbllist.Instance().getAllInfoByTime("202601", "202612", "PS");
            Assert.Equal(2, months.Rows.Count);
            Assert.Equal("202611", months.Rows[1][0].ToString());
            Assert.Equal(3000.25m, decimal.Parse(months.Rows[1][1].ToString()));
            // The result has one row per month, here 202601 then 202611. Column 10 is that month's
            // actual total: (1000.25 + 50.5) + (2000 + 50.5) = 3101.25.
            Assert.Equal(3101.25m, decimal.Parse(months.Rows[1][10].ToString()));
            DataTable one = tbllist.Instance().getAllInfoByTimeAndPepoleCode("202601", "202612", "PS", "S2");
            Assert.Single(one.Rows);
            Assert.Equal(2000m, decimal.Parse(one.Rows[0][1].ToString()));
        }

        [Fact]
        public void ATransactionCommitsABatchOfAdds()
        {
            TDBTransation.BeginTransation();
            Slip("PX", "X1", "202611", 1).Add();
            Slip("PX", "X2", "202611", 2).Add();
            // A separate connection sees none of the adds until CommitTransation, which shows they
            // went through the open transaction.
            Assert.Equal(0, CountFromOtherConnection("PX"));
            TDBManager.CommitTransation();
            Assert.Equal(2, CountFromOtherConnection("PX"));
        }

        private static long CountFromOtherConnection(string project)
        {
            // Opens its own connection to the same file, so it reads only committed rows. SQLite
            // returns count(*) as a long.
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + TConst.DBPath))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand("select count(*) from TDgongziP where ProjectCode = '" + project + "'", conn);
                return (long)cmd.ExecuteScalar();
            }
        }
    }
}
