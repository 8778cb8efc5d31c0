/*
 * Gives GENERAL_INFO records the inherited generic data access, adding nothing.
 */
using RenriLor.Wrapper.Model.EXO;

namespace RenriLor.Wrapper.DataAccess.EXO
{
    public class GENERAL_INFOService: IDaoAbs<GENERAL_INFO> {
        public GENERAL_INFOService(string connStr) : base(connStr) {
        }
    }
}
