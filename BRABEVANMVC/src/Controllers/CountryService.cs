namespace BRABEVAN.MVC.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq.Expressions;
    using System.Web.Http;
    using System.Web.Script.Serialization;
    using BRABEVAN.MVC.Models.ViewModel;
    using PelvoVia.POCO;

    /// <summary>
    /// Wrapper to communicate to the VALBERO CloudWMS API
    /// </summary>
	public class CountryService : AbstractController
	{
        /// <summary>
        /// Get all Countries
        /// </summary>
        /// <param name="context">The session context of the current company</param>
        /// <returns>
        /// The full list of all countries
        /// </returns>
        public IList<tAPI_Country> ReadAll(SessionContext context)
        {
            string companyGuid = context.CompanyDatabaseGUID;
            // The placeholder {0} is filled by String.Format below, so the company GUID is
            // appended unescaped. BaseServiceUrl must end with a slash for the path to join
            // correctly.
            string serviceUrl = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Country/Countries?companyGuid={0}";            

            string html = CallApi(String.Format(serviceUrl, companyGuid), HTTPAction.GET, null);
            JavaScriptSerializer ser = new JavaScriptSerializer();
            // The response body is parsed as a JSON array. A JSON null yields a null list, not an
            // empty one.
            IList<tAPI_Country> result = ser.Deserialize<IList<tAPI_Country>>(html);
            
            return result;
        }
    }
}
