namespace RenriLor.WebApi.Controllers
{
  public partial class SalesOrderController : AbstractApiController { }
}
