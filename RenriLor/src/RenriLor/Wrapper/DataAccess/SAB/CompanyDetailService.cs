/*
 * Exposes CompanyDetail records through the inherited generic data access, adding nothing.
 */
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.SAB {
    public class CompanyDetailService : IDaoAbs<CompanyDetail> {
        public CompanyDetailService(string connStr)
            : base(connStr) {
        }
    }
}
