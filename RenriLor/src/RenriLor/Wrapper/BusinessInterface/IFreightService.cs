/*
 * Contracts for freight handling: one service turns a freight request into a database model,
 * prints despatch reports and builds manifests, and a factory creates its StarTrack variant.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.Model;
using RenriLor.Wrapper.Model.Freight;
using RenriLor.Wrapper.Util;

namespace RenriLor.Wrapper.BusinessInterface
{
    public interface IFreightService
    {
        /// <summary>
        /// The print service comes in on each call rather than from the factory, so each request
        /// can use its own printer backend.
        /// </summary>
        IFreightDatabaseModel ProcessFreight(IProcessFreightRequest request, IPrintService printService);
        void PrintDespatchReport(IList<IFreightManifest> manifestData, string manifestFilePath, string prefix,
            string printerName, string destPath, string senderCode, string senderName, IPrintService printService);
        void GetManifest(IList<IFreightManifest> manifest, string path, string filename, string accountNumber);
    }

    public interface IFreightServiceFactory
    {
        IFreightService CreateStarTrackFreightService(string connectionString, string erpSystem, string shipVia);
    }
}
