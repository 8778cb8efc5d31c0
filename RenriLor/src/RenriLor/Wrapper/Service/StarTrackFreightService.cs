/*
 * Gets a StarTrack article id and label for each carton, prints the label through the given
 * IPrintService and saves the carton's row, then writes the manifest file and the despatch report
 * from lists of manifest rows. ProcessFreight handles one carton per call. GetManifest and
 * PrintDespatchReport work on a whole manifest list and cast every entry to
 * StarTrackFreightManifestData, so any other IFreightManifest type throws InvalidCastException
 * while the list is enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RenriLor.Wrapper.BusinessInterface;
using RenriLor.Wrapper.DataAccess;
using RenriLor.Wrapper.Model.Freight;
using RenriLor.Wrapper.Util;

namespace RenriLor.Wrapper.Service
{
    /// <summary>
    /// StarTrack freight: carton labels from the carrier's web service, manifest files and the
    /// despatch report of a manifest.
    /// </summary>
    public class StarTrackFreightService : IDaoAbs<object>, IFreightService
    {
        public StarTrackFreightService(string connectionString) : base(connectionString) { }

        public IFreightDatabaseModel ProcessFreight(IProcessFreightRequest request, IPrintService printService)
        {
            // The cast throws InvalidCastException for any other IProcessFreightRequest type.
            var r = (StarTrackProcessRequest)request;
            var web = new StarTrack.StarTrackWebService();
            // The article id becomes the row's SSCCFullBarcode and is passed to GetLabel, so the
            // label and the row name the same carton.
            string articleId = web.CreateArticle(r.OverrideConsignmentNumber, r.CartonNo);
            // The last argument ends with a line such as "Carton 2 of 5, …" for CartonNo 2 and
            // TotalCartonNo 5.
            byte[] label = web.GetLabel(r.OverrideConsignmentNumber, articleId, r.ServiceCode,
                string.Format("{0} {1}\nCarton {2} of {3}, {4} kg", r.ShippingName, r.ShippingAddress, r.CartonNo, r.TotalCartonNo, r.Weight));
            // The label is printed before the row is saved, so if printing throws, nothing is
            // stored for this carton.
            printService.PrintLabel(r.PrintName, label);

            // IsPrint is always true here, and the label bytes are kept as Base64 with the row.
            var row = new StarTrackFreightDatabaseModel
            {
                ConnoteID = r.OverrideConsignmentNumber, SSCCFullBarcode = articleId, SalesOrderNumber = r.SalesID, CardCode = r.CardCode,
                PickID = r.PickId, DateInserted = DateTime.Now, Label_Base64 = Convert.ToBase64String(label), IsPrint = true, IsReprint = r.Reprint
            };
            new SAPB1StarTrackConnectIDService(_connectionString).AddOrUpdate(row);
            return row;
        }

        public void PrintDespatchReport(IList<IFreightManifest> manifestData, string manifestFilePath, string prefix,
            string printerName, string destPath, string senderCode, string senderName, IPrintService printService)
        {
            var text = new StringBuilder();
            text.AppendLine("Despatch report " + Path.GetFileName(manifestFilePath) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            text.AppendLine("Sender: " + senderCode + " " + senderName);
            foreach (var m in manifestData.Cast<StarTrackFreightManifestData>())
            {
                // There is one line per carton, with fields separated by two spaces; a null field
                // gives an empty slot.
                text.AppendLine(string.Join("  ", m.ConnoteID, m.ArticleId, m.SalesOrderNumber, m.CustomerName, m.DestCity, m.NoOfItems, m.CartonWeight));
            }
            byte[] report = Encoding.UTF8.GetBytes(text.ToString());
            // For example, manifest "M0001.txt" gives "Despatch_M0001.txt" in destPath. Unlike
            // GetManifest, this does not create the folder, so a missing destPath throws
            // DirectoryNotFoundException.
            File.WriteAllBytes(Path.Combine(destPath, DespatchReportName(Path.GetFileName(manifestFilePath))), report);
            printService.PrintLabel(printerName, report);
        }

        /// <summary>
        /// The file in the destination folder that keeps a manifest's despatch report.
        /// </summary>
        public static string DespatchReportName(string manifestName)
        {
            return "Despatch_" + manifestName;
        }

        /// <summary>
        /// Writes the manifest file: the account line, then one line per carton.
        /// </summary>
        public void GetManifest(IList<IFreightManifest> manifest, string path, string filename, string accountNumber)
        {
            // The account line comes first even when the list is empty.
            var lines = new List<string> { "A," + accountNumber };
            foreach (var m in manifest.Cast<StarTrackFreightManifestData>())
            {
                // After "C" come 20 fields in this fixed order, joined as they are with no
                // quoting.
                lines.Add(string.Join(",", "C", m.ConnoteID, m.ArticleId, m.SalesOrderNumber, m.PickID, m.ServiceCode, m.CustomerCode, m.CustomerName,
                    m.DestAddr1, m.DestAddr2, m.DestCity, m.DestState, m.DestPostCode, m.DestCountry, m.DestPhone, m.NoOfItems,
                    m.UnitCount, m.UnitType, m.CartonWeight, m.CartonVolume, m.DateCreated.ToString("yyyy-MM-dd HH:mm")));
            }
            Directory.CreateDirectory(path);
            // An existing file of the same name is overwritten.
            File.WriteAllLines(Path.Combine(path, filename), lines);
        }
    }
}
