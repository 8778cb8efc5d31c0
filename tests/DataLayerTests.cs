/*
 * Exercises the data-access classes directly against the MariaDB databases named in Db, with no
 * web server involved. Each test writes through a service or OrderDal, then checks the result
 * through the same object or with a raw query via Db.Scalar. Random numbers and GUIDs keep each
 * run's rows apart from earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRABEVAN.DataAccess;
using RenriLor.Wrapper.DataAccess;
using RenriLor.Wrapper.DataAccess.Mirror;
using RenriLor.Wrapper.DataAccess.SAB;
using RenriLor.Wrapper.Model;
using RenriLor.Wrapper.Model.SAPB1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data layers (006's IDaoAbs and services, 002's OrderDal) against MariaDB.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void InsertLeavesOutGeneratedKeyAndReadsByColumnName()
        {
            // Random.Next's upper bound is exclusive, so the number falls between 100000 and
            // 999998.
            int number = new Random().Next(100000, 999999);
            var service = new SalesOrderService(Db.Erp);

            // DocEntry is left at its default, so the DocEntry > 0 check only passes if the insert
            // omits it and the database assigns the key.
            service.AddOrUpdate(new SalesOrder { SalesOrderNumber = number });
            var order = service.ReadBySalesOrderNumber(number);

            Assert.Equal(number, order.SalesOrderNumber);
            Assert.True(order.DocEntry > 0);
        }

        [Fact]
        public void LogServiceInsertsWithGeneratedId()
        {
            string text = "log " + Guid.NewGuid();
            new LogService(Db.Cache).Log(text);
            // The text is unique per run, so a count of exactly 1 shows one row was written, and
            // LogID > 0 shows the id came from the database.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tLog WHERE Long_Name = '" + text + "' AND LogID > 0")));
        }

        [Fact]
        public void CompositeKeyUpdatesTheOneRowAndDeletes()
        {
            int sale = new Random().Next(100000, 999999);
            var service = new SalesOrderCartonWeightsService(Db.Cache);

            service.AddOrUpdate(new tSalesOrderCartonWeights { SaleID = sale, BoxNo = "1", Weight = 2m });
            service.AddOrUpdate(new tSalesOrderCartonWeights { SaleID = sale, BoxNo = "2", Weight = 3m });
            // This call repeats the SaleID and BoxNo of the first one, so under the composite key
            // it must update box 1 to weight 5 rather than add a third row.
            service.AddOrUpdate(new tSalesOrderCartonWeights { SaleID = sale, BoxNo = "1", Weight = 5m });

            var rows = service.ReadStarTrackBySalesNumber(sale.ToString());
            Assert.Equal(2, rows.Count);
            Assert.Equal(5m, rows.Single(r => r.BoxNo == "1").Weight);

            // Both key columns are given, so only box 1 of this sale is removed and box 2 remains.
            service.DeleteByKey(new Dictionary<string, object> { { "SaleID", sale }, { "BoxNo", "1" } });
            Assert.Equal("2", service.ReadBySalesNumber(sale.ToString()).Single().BoxNo);
        }

        [Fact]
        public void GenerateRequestQueuesParametersEndingInSeparator()
        {
            string order = Guid.NewGuid().ToString();
            new RequestHandler(Db.Cache).GenerateRequest(RequestType.SBO4_InvoiceComplete, order, "O");
            // Every parameter is followed by "~~", the last one included, so the order and "O"
            // become order~~O~~.
            Assert.Equal("SBO4_InvoiceComplete", Db.Scalar(Db.Cache, "SELECT SAPB1_Request FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '" + order + "~~O~~'"));
        }

        [Fact]
        public void LatestNumberStartsAtZeroAndAdvances()
        {
            var service = new LatestNumberService(Db.Cache);
            string subtype = Guid.NewGuid().ToString("N");
            // A subtype never seen before starts at 0. ReadAndUpdateLatestNumber returns the
            // current value and then advances it, so the second call gives 1 and a plain read
            // afterwards gives 2.
            Assert.Equal(0m, service.ReadAndUpdateLatestNumber("Test", subtype));
            Assert.Equal(1m, service.ReadAndUpdateLatestNumber("Test", subtype));
            Assert.Equal(2m, service.ReadLatestNumber("Test", subtype));
        }

        [Fact]
        public void OrderDalRunsGivenTransactSql()
        {
            string order = Guid.NewGuid().ToString();
            var dal = new OrderDal();
            // The statement uses bracketed names and GETDATE(), yet the test expects it to run
            // against the MariaDB cache database.
            dal.InsertOrderToRequestQ("INSERT INTO [dbo].[tSAPB1RequestQ] ([SAPB1_Request], [SAPB1_Request_Parameters], [Dateinserted]) VALUES ('API_Insert_New_Sales_Order', '" + order + "~~', GETDATE())", Db.Cache);
            Assert.Equal(1, dal.GetOrderDetails("SELECT * FROM [dbo].[tSAPB1RequestQ] WHERE [SAPB1_Request_Parameters] = '" + order + "~~'", Db.Cache).Rows.Count);

            dal.DeleteOrderLines("DELETE [dbo].[tSAPB1RequestQ] where [SAPB1_Request_Parameters] = '" + order + "~~' ; ", Db.Cache);
            Assert.Equal(0, dal.GetOrderDetails("SELECT * FROM [dbo].[tSAPB1RequestQ] WHERE [SAPB1_Request_Parameters] = '" + order + "~~'", Db.Cache).Rows.Count);
        }

        [Fact]
        public void OrderDalStoresANullParameterAsNull()
        {
            string order = Guid.NewGuid().ToString();
            // The array's values bind in order to @1 and @2, and the null must be stored as SQL
            // NULL, which the IS NULL check finds.
            new OrderDal().InsertOrderLine("INSERT INTO tSAPB1RequestQ (SAPB1_Request, SAPB1_Request_Parameters) VALUES (@1, @2)", Db.Cache, new object[] { null, order });
            // The cleanup DELETE runs in the same batch after the SELECT, whose count is the value
            // returned.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tSAPB1RequestQ WHERE SAPB1_Request IS NULL AND SAPB1_Request_Parameters = '" + order + "'; DELETE FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '" + order + "'")));
        }

        [Fact]
        public void GetDataTableGivesNullOnFailure()
        {
            // Querying a table that does not exist yields null instead of throwing.
            Assert.Null(new OrderDal().GetOrderDetails("SELECT * FROM tNoSuchTable", Db.Cache));
        }
    }
}
