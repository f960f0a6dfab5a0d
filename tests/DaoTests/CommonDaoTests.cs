/*
 * Each test owns the rows whose Title starts with its random mark, so it can select, count and
 * delete its own rows by a LIKE on the mark without touching rows from other tests or earlier
 * runs. Add inserts a CommodityInfo through ICommonDao and returns the id the database gave it.
 * Each later check reads the rows back through the same DAO. The condition classes are checked
 * twice: once by the SQL text they render, and once by the rows that a combined condition selects
 * and deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriteLio.DbModel;
using Service;
using Xunit;

namespace DaoTests
{
    /// <summary>032's SQL condition builder and CommonDao's add/update/get/delete, which build their SQL from it and from the entity's fields.</summary>
    [Collection("dao")]
    public class CommonDaoTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own "c" plus 12 hex
        /// characters.
        /// </summary>
        private readonly string mark = "c" + Guid.NewGuid().ToString("N").Substring(0, 12);

        private static ICommonDao Dao
        {
            // Each read goes through Db.Dao, which first resets this thread's server environment
            // to boss 0 and then fetches the DAO.
            get { return Db.Dao<ICommonDao>("ICommonDao"); }
        }

        private long Add(string title, string remark = null, int price = 0)
        {
            long id;
            // The DAO must report exactly one row written; the new id comes back only through the
            // out argument.
            Assert.Equal(1, Dao.Add(new CommodityInfo { Title = title, Remark = remark, Price = price }, out id));
            return id;
        }

        [Fact]
        public void ConditionTextDropsEmptyPartsAndBracketsEachPart()
        {
            // The empty OR and the empty extension must leave no trace, not even a stray AND. A
            // value becomes a numbered @FLD parameter, while null turns EQ into "is null" and NE
            // into "is not null".
            SQLCondition cond = new SQLCondAND(new SQLCondOR(), new SQLCondEQ("a", 1), new SQLExtension(""),
                new SQLCondOR(new SQLCondEQ("b", null), new SQLCondNE("c", null)));
            Assert.Matches(@"^\(a=@FLD\d+\) AND \(\(b is null\) OR \(c is not null\)\)$", cond.ToString());
            // An OR whose only part is an empty AND renders as an empty string.
            Assert.Equal("", new SQLCondOR(new SQLCondAND()).ToString());
        }

        [Fact]
        public void CombinedConditionSelectsAndDeletesOnlyTheMatchingRows()
        {
            long r1 = Add(mark + "1", "x"), r2 = Add(mark + "2");
            Add(mark + "3", "y");
            Add(mark + "4", null, 7);
            // Traced: row 1 passes through the IN, and row 2 through its null Remark with Price 0.
            // Row 3 has Remark "y", and row 4 has a null Remark but Price 7, so both fail. Two
            // rows are selected and deleted, and two of the four remain.
            SQLCondition cond = new SQLCondAND(new SQLCondLike("Title", mark + "%"),
                new SQLCondOR(new SQLCondIN("ID", new List<long> { r1 }), new SQLCondEQ("Remark", null)), new SQLCondNE("Price", 7));
            Assert.Equal(new[] { r1, r2 }, Dao.Get<CommodityInfo>(cond).Select(c => c.ID).OrderBy(i => i));
            Assert.Equal(2, Dao.Delete<CommodityInfo>(cond));
            Assert.Equal(2, Dao.GetCount<CommodityInfo>(new SQLCondLike("Title", mark + "%")));
        }

        [Fact]
        public void AddLeavesIdAndLastOperateTimeToTheDatabase()
        {
            // The ID and the old LastOperateTime are set on purpose, to show that Add ignores
            // both.
            CommodityInfo entity = new CommodityInfo { ID = Db.NewID(), Title = mark, LastOperateTime = new DateTime(2001, 1, 1) };
            long id;
            Dao.Add(entity, out id);
            Assert.NotEqual(entity.ID, id);
            CommodityInfo got = Dao.Get<CommodityInfo>(id);
            Assert.Equal(mark, got.Title);
            // A year after the one given shows that the database filled in the time itself.
            Assert.True(got.LastOperateTime.Year > 2001);
        }

        [Fact]
        public void UpdateWritesOnlyTheListedFields()
        {
            long id = Add(mark, "old");
            CommodityInfo entity = Dao.Get<CommodityInfo>(id);
            entity.Title = mark + "new";
            entity.Remark = "new";
            // Only the listed field reaches the row, so the changed Remark stays as it was in the
            // database.
            Assert.Equal(1, Dao.Update(entity, new List<string> { "Title" }));
            CommodityInfo got = Dao.Get<CommodityInfo>(id);
            Assert.Equal(mark + "new", got.Title);
            Assert.Equal("old", got.Remark);
        }

        [Fact]
        public void GetWithLimitReturnsAtMostThatManyRows()
        {
            Add(mark);
            Add(mark);
            Add(mark);
            // Three rows match, and the 2 passed after the condition caps the result.
            Assert.Equal(2, Dao.Get<CommodityInfo>(new SQLCondEQ("Title", mark), null, 2, 0).Count);
        }

        [Fact]
        public void DeleteByIdsReportsTheIdsItDidNotFind()
        {
            long id = Add(mark), missing = Db.NewID();
            // The id from NewID was never inserted, so it is the only one reported back.
            Assert.Equal(new List<long> { missing }, Dao.Delete<CommodityInfo>(new List<long> { id, missing }));
            Assert.False(Dao.Exist<CommodityInfo>(id));
            // Getting a deleted id gives an entity with ID 0 rather than null.
            Assert.Equal(0, Dao.Get<CommodityInfo>(id).ID);
        }
    }
}
