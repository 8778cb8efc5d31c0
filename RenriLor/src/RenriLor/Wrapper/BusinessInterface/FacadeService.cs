/*
 * Base for business classes. It hands the connection string to the generic data-access base and
 * builds shared logging, system parameter, sales header, shipment type, customer and warehouse
 * services for subclasses.
 */
using RenriLor.Wrapper.DataAccess;
using RenriLor.Wrapper.DataAccess.Mirror;
using RenriLor.Wrapper.DataAccess.SAB;
using SimpleORM.DataAccess;

namespace RenriLor.Wrapper.BusinessInterface {
    public abstract class FacadeService : IDaoAbs<object> {
        protected LogService _logger;
        protected SystemParamService _systemParamService;
        protected SalesHDRService _salesHDRService = null;
        protected DataAccess.SAB.ShipmentTypeService _shipmentTypeService = null;
        protected APICustomerService _tAPICustomerService;
        protected tAPI_WarehousesService _tAPI_WarehousesService;
        
        /// <summary>
        /// Every helper gets the same connection string the base received. Subclasses such as
        /// DeliveryDocketBusiness log through _logger, so it must be set here before any subclass
        /// method runs.
        /// </summary>
        protected FacadeService(string connStr)
            : base(connStr) {
                _logger = new LogService(connStr);
                _systemParamService = new SystemParamService(connStr);
                _salesHDRService = new SalesHDRService(connStr);
                _shipmentTypeService = new DataAccess.SAB.ShipmentTypeService(connStr);
                _tAPICustomerService = new APICustomerService(connStr);
                _tAPI_WarehousesService = new tAPI_WarehousesService(connStr);

        }
    }
}
