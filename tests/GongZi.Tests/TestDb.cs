using System.Data;
using System.IO;
using com.PelraVo.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GongZi.Tests
{
    /// <summary>
    /// The run starts on a new database file; each test keeps to its own project code and members.
    /// </summary>
    internal static class TestDb
    {
        private static bool fresh;

        public static void Fresh()
        {
            if (!fresh)
            {
                File.Delete(TConst.DBPath);
                fresh = true;
            }
        }

        public static void Member(string id, string name, object bumenId)
        {
            Fresh();
            TDBManager.ExeSQL("insert into T_Member (memberId, memberName, bumenId) values (@id, @name, @bumen)",
                new[] { "@id", "@name", "@bumen" }, new[] { id, name, bumenId }, new[] { DbType.String, DbType.String, DbType.Int32 });
        }
    }
}
