namespace RenriLor.Wrapper.DataAccess
{
    public class SystemParamService : IDaoAbs<object>
    {
        public SystemParamService(string connStr) : base(connStr) { }
    }
}
