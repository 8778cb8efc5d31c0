/*
 * Finds the delivery header entry for a sales order number. It resolves the order's internal
 * DocEntry, lists the delivery detail rows whose BaseEntry points at it, and returns the largest
 * DocEntry among those rows.
 */
using System;
using System.Linq;
using RenriLor.Wrapper.DataAccess.SAB;


namespace RenriLor.Wrapper.BusinessInterface {
    public class DeliveryDocketBusiness : FacadeService {
        private readonly SalesOrderService _salesOrderService;
        private readonly DeliveryDocketDetailService _deliveryDetailService;

        public DeliveryDocketBusiness(string connStr) : base(connStr) {
            _salesOrderService = new SalesOrderService(connStr);
            _deliveryDetailService = new DeliveryDocketDetailService(connStr);
        }

      
        /// <summary>
        /// Every failure is logged through the inherited _logger and rethrown with the original as
        /// inner exception. A missing order gives null and then a NullReferenceException, and an
        /// order with no delivery rows makes Max throw on the empty sequence. Detail rows with
        /// DocEntry 120 and 135 return 135.
        /// </summary>
        public int GetDeliveryHeaderDocEntry(int salesOrder)
        {
            int deliveryDocEntry;
            try
            {
                var soDocEntry = _salesOrderService.ReadBySalesOrderNumber(salesOrder).DocEntry;
                var deliveryDetailList = _deliveryDetailService.ReadBySalesOrderEntry(soDocEntry);
                deliveryDocEntry = deliveryDetailList.Select(s => s.DocEntry).Max();
            }
            catch (Exception ex) {
                var msg = string.Format("GetDeliveryHeaderDocEntry Sales Order {0} does not exist.", salesOrder);
                _logger.Log(msg);
                throw new Exception(msg,ex);
            }
            return deliveryDocEntry;
        }
    }
}
