/*
 * Fetches customer lists, single customers and customer addresses from a remote web service, and
 * writes address changes back to it. Each method builds a URL from the BaseServiceUrl app setting
 * plus an endpoint path, fills query parameters from the caller's SessionContext and arguments,
 * sends it through the inherited CallApi, and parses the reply as JSON with JavaScriptSerializer.
 * The methods share no state, so they can be called in any order.
 */
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;
using PelvoVia.POCO;
using PelvoVia.DataTransfer;
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.Script.Serialization;

namespace BRABEVAN.MVC.Service
{
    public class CustomerService :AbstractService
    {
            /// <summary>
            /// Sends only the escaped session connection string, with no filter, so the reply is
            /// the whole customer list for that connection.
            /// </summary>
            public IList<Customer> GetAllCustomers(SessionContext sessionContext)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomer_CacheMirror?connectionstring={0}", Uri.EscapeDataString(connectionstring));
                var returnval = CallApi(uri, HTTPAction.GET);

                var customers = new JavaScriptSerializer().Deserialize<IList<Customer>>(returnval);

                return customers;
            }

            /// <summary>
            /// searchValue must not be null, because Trim is called on it before escaping;
            /// surrounding spaces are dropped, so " abc " and "abc" send the same filter. The url,
            /// user and password parameters always go empty.
            /// </summary>
            public IList<Customer> GetCustomers(SessionContext sessionContext, string searchValue)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomersFunction_Mirrorcache?url=&user=&password=&filter={0}&connectionstring={1}", Uri.EscapeDataString(searchValue.Trim()), Uri.EscapeDataString(connectionstring));
                var returnval = CallApi(uri, HTTPAction.GET);

                var customers = new JavaScriptSerializer().Deserialize<IList<Customer>>(returnval);

                return customers;
            }

            /// <summary>
            /// The ERP connection goes in connectionstring and the session connection string in
            /// paramConnectionstring. ERP connection and ERP system fall back to empty text when
            /// null, but ConnectionString and LogInUserName are escaped as they are, so a null
            /// there makes Uri.EscapeDataString throw ArgumentNullException.
            /// </summary>
            public IList<Customer> GetCustomersForMobile(SessionContext sessionContext, string searchValue)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomersFunction_Mirrorcache_ForMobile?url=&user=&password=&filter={0}&connectionstring={1}&paramConnectionstring={2}&erpSystem={3}&login={4}", 
                    Uri.EscapeDataString(searchValue.Trim()),Uri.EscapeDataString(sessionContext.ErpConnection ?? ""),Uri.EscapeDataString(sessionContext.ConnectionString),Uri.EscapeDataString(sessionContext.ERPSystem ?? ""),Uri.EscapeDataString(sessionContext.LogInUserName));
                
                var returnval = CallApi(uri, HTTPAction.GET);
                var customers = new JavaScriptSerializer().Deserialize<IList<Customer>>(returnval);

                return customers;
            }

            /// <summary>
            /// A null customerId is sent as an empty value instead of failing, and the reply is
            /// parsed as one Customer rather than a list.
            /// </summary>
            public Customer GetCustomerById(SessionContext sessionContext, string customerId)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetAllCustomerById_Mirrorcache?connectionstring={0}&customerId={1}", Uri.EscapeDataString(sessionContext.ConnectionString), Uri.EscapeDataString(customerId ?? ""));
                var returnval = CallApi(uri, HTTPAction.GET);
                
                var customer = new JavaScriptSerializer().Deserialize<Customer>(returnval);

                return customer;
            }

            /// <summary>
            /// Addresses are looked up by the company database GUID, not the connection string.
            /// </summary>
            public IList<tAPI_ARCustomerAddress> ReadCustomerAddress(SessionContext sessionContext, string customerId)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/GetCustomerAddress?companyId={0}&customerId={1}", sessionContext.CompanyDatabaseGUID, Uri.EscapeDataString(customerId ?? ""));
                var returnval = CallApi(uri, HTTPAction.GET);
                
                var customers = new JavaScriptSerializer().Deserialize<IList<tAPI_ARCustomerAddress>>(returnval);

                return customers;
            }

            /// <summary>
            /// Sends the address as a POST body. The customer code comes from the session's
            /// CurrentCustomerId, not the view model, and Street and Suburb map to Street1 and
            /// City. m.Id must hold integer text, since int.Parse throws otherwise. The reply is
            /// read as a success flag.
            /// </summary>
            public bool UpdateAddress(SessionContext sessionContext, AddressViewModel m)
            {
                var connectionstring = sessionContext.ConnectionString;

                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Customer/UpdateCustomerAddress");
                var request = new UpdateCustomerAddressRequesst
                {
                    CompanyGUID = sessionContext.CompanyDatabaseGUID,
                    Address = new tAPI_ARCustomerAddress
                    {
                        Location = m.Location,
                        CardCode = sessionContext.CurrentCustomerId,
                        Street1 = m.Street,
                        City = m.Suburb,
                        State = m.State,
                        PostCode = m.PostCode,
                        Country = m.Country,
                        Id = int.Parse(m.Id)
                    }
                };

                var returnval = CallApi(uri, HTTPAction.POST,request);


                var success = new JavaScriptSerializer().Deserialize<bool>(returnval);

                return success;
            }

            /// <summary>
            /// Calls an Order endpoint with the same split as GetCustomersForMobile: ERP connection
            /// as connectionstring, session connection string as paramConnectionString. ERP system
            /// and customerId become empty text when null.
            /// </summary>
            public Customer GetCustomerDetails(SessionContext sessionContext, string customerId)
            {
                var connectionstring = sessionContext.ConnectionString;
       
                var uri = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"]
                   + "Order/GetCustomerDetails?connectionstring={0}&paramConnectionString={1}&ERPSystem={2}&customerId={3}",
                  Uri.EscapeDataString(sessionContext.ErpConnection ?? ""), Uri.EscapeDataString(connectionstring), Uri.EscapeDataString(sessionContext.ERPSystem ?? ""), Uri.EscapeDataString(customerId ?? "")); 
         
                var returnval = CallApi(uri, HTTPAction.GET);

                var customer = new JavaScriptSerializer().Deserialize<Customer>(returnval);

                return customer;
            }
        }
    }
