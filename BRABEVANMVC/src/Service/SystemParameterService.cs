using BRABEVAN.MVC.Controllers.Services;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// The company's system parameters, read through ConfigurationAgent (Common/GetSystemParams).
    /// </summary>
    public class SystemParameterService : AbstractService
    {
        public SystemParams GetParameters(SessionContext sessionContext)
        {
            return new ConfigurationAgent(this) { CompanyGUID = sessionContext.CompanyDatabaseGUID, CacheConnectionString = sessionContext.ConnectionString }.GetSystemParams();
        }

        /// <summary>The parameter's value, or null when the company has no such parameter.</summary>
        public string GetParameterByName(SessionContext sessionContext, string name)
        {
            string value;
            return GetParameters(sessionContext)._parameters.TryGetValue(name, out value) ? value : null;
        }
    }
}
