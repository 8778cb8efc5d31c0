/*
 * Holds the carton calls of the partial CartonService. Each one passes the session's
 * ConnectionString, not the company GUID, to the Carton controller and returns the reply parsed as
 * the declared type.
 */
using System.Collections.Generic;
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia.DataTransfer;
using RenriLor.Wrapper.Model;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Cartons of a pick and the preset carton sizes, through the API (Carton/...).
    /// </summary>
    public partial class CartonService : AbstractService
    {
        public IList<SimpleORM.Model.tCartonDetails> ReadCartonDetails(SessionContext sessionContext)
        {
            return Call<IList<SimpleORM.Model.tCartonDetails>>(HTTPAction.GET, "Carton/ReadCartonDetails?connectionstring={0}", null, sessionContext.ConnectionString);
        }

        public IList<tAPI_CartonDetails> ReadNonManifestedCartons(SessionContext sessionContext, string pickId)
        {
            return Call<IList<tAPI_CartonDetails>>(HTTPAction.GET, "Carton/ReadNonManifestedCartons?connectionstring={0}&pickId={1}", null, sessionContext.ConnectionString, pickId);
        }

        /// <summary>
        /// Takes a request the caller has already built, so no session is passed here, and returns
        /// the carton row the backend sends back.
        /// </summary>
        public tAPI_CartonDetails AddCartonDetail(CartonDetailUpdateRequest request)
        {
            return Call<tAPI_CartonDetails>(HTTPAction.POST, "Carton/AddCartonDetail", request);
        }

        public bool DeleteCartonDetail(SessionContext sessionContext, string guid)
        {
            // The carton row is chosen by its guid, and the boolean reply is returned as is.
            return Call<bool>(HTTPAction.DELETE, "Carton/DeleteCartonDetail?connectionstring={0}&guid={1}", null, sessionContext.ConnectionString, guid);
        }
    }
}
