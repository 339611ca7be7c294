using System;
using AlviNo.Data;
using Xunit;

namespace A1Client.Tests.AlviNo
{
    public class DBWhereTests
    {
        static readonly DBField Status = new DBField("Status", System.Data.SqlDbType.NVarChar, 10);
        static readonly DBField Fee = new DBField("Fee", System.Data.SqlDbType.Decimal);

        static DBWhereBase Chain()
        {
            // Status <> '作废' and (Fee > 0 or Fee is null) and Status in ('a','b','c')
            var where = DBWhereSingle.Create(Status, "作废", DBOperator.NotEqual);
            var group = DBWhereGroup.Create();
            group.Append(DBWhereSingle.Create(new DBField("Fee", null), 0, DBOperator.GreaterThan));
            group.Append(DBWhereNull.CreateOr("Fee", false));
            where.Next = group;
            where.Last.Next = DBWhereList.Create(new DBField("Status", null).Append("L"), true, "a", "b", "c");
            return where;
        }

        [Fact]
        public void WhereChain_ParameterForm_NamesEveryValue()
        {
            var where = Chain();
            Assert.Equal("(Status <> @Status) and ((Fee > @Fee) or (Fee is null)) and Status in (@StatusL1,@StatusL2,@StatusL3)", DBConvert.GetSql(where));
            var p = DBConvert.GetParameters(where);
            Assert.Equal(new[] { "@Status", "@Fee", "@StatusL1", "@StatusL2", "@StatusL3" }, p.Keys);
            Assert.Equal("作废", p["@Status"]);
            Assert.Equal("c", p["@StatusL3"]);
        }

        [Fact]
        public void WhereChain_ValueForm_QuotesStringsAndDates()
        {
            var where = DBWhereSingle.Create(Status, "O'Neil");
            where.Next = DBWhereDouble.CreateOr(Fee, new DateTime(2020, 1, 31, 13, 5, 9), 5);
            Assert.Equal("(Status = 'O''Neil') or (Fee >= '2020-01-31 13:05:09' and Fee <= 5)", DBConvert.GetSqlString(where));
            Assert.Equal("select * from T", DBConvert.GetSqlString(null, "T"));
        }

        [Fact]
        public void EmptyConditions_AddNeitherTextNorConnector()
        {
            var where = DBWhereList.Create(Status);
            where.Next = DBWhereGroup.Create();
            where.Next.Next = DBWhereNullOrEmpty.CreateOr("Remark", true);
            Assert.Equal("(Remark<>'')", DBConvert.GetSql(where));
        }

        [Fact]
        public void EmptyGroupAfterText_LeavesTheConnectorToNext()
        {
            var where = DBWhereSingle.Create(Status, "x");
            where.Next = DBWhereGroup.Create();
            where.Next.Next = DBWhereSingle.Create(Fee, 5);
            Assert.Equal("(Status = @Status) and (Fee = @Fee)", DBConvert.GetSql(where));
            Assert.Equal("(Status = 'x') and (Fee = 5)", DBConvert.GetSqlString(where));
        }

        [Fact]
        public void SubQueries_AndNegation()
        {
            var exists = DBWhereSubExists.Create("Task", DBWhereLinkSub.Create("Task", "OrderID", "Orders", "ID"));
            exists.HasNot = true;
            var @in = DBWhereSubIn.Create("ID", "Track", "OrderID", DBWhereSingle.Create(Status, "x"));
            exists.Next = @in;
            Assert.Equal("not exists (select * from Task where (Task.OrderID = Orders.ID)) and (ID in (select OrderID from Track where (Status = @Status)))", DBConvert.GetSql(exists));
            Assert.Single(DBConvert.GetParameters(exists));
        }

        [Fact]
        public void Query_WritesTopWhereGroupAndOrder()
        {
            var q = new DBQuery { TableName = "Orders", TopCount = 10, Where = DBWhereSingle.Create(Status, "x"),
                OrderBy = new DBOrderBy { FieldName = "ID", Descending = true } };
            Assert.Equal("select top 10 * from Orders where (Status = @Status) order by ID desc", DBConvert.GetSql(q));
        }

        [Fact]
        public void WhereChain_SurvivesDataContractRoundTrip()
        {
            var known = new[] { typeof(DBWhereSingle), typeof(DBWhereGroup), typeof(DBWhereNull), typeof(DBWhereList), typeof(DBWhereNot), typeof(DBWhere), typeof(DBWhereSub), typeof(System.Data.SqlDbType) };
            var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(DBWhereBase), known);
            var stream = new System.IO.MemoryStream();
            serializer.WriteObject(stream, Chain());
            stream.Position = 0;
            Assert.Equal(DBConvert.GetSql(Chain()), DBConvert.GetSql((DBWhereBase)serializer.ReadObject(stream)));
        }
    }
}
