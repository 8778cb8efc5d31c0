/*
 * Adds no members and inherits every AbstractApi method unchanged.
 */
namespace BRABEVAN.Api
{
    public class AccountApi : AbstractApi
    {
        

    }
}
