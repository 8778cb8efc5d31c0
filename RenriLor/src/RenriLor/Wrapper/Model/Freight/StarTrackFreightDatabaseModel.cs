namespace RenriLor.Wrapper.Model.Freight
{
    /// <summary>
    /// The consignment barcode row that processing one carton's freight writes.
    /// </summary>
    public class StarTrackFreightDatabaseModel : SAPB1StarTrackConnectIDSCC, IFreightDatabaseModel { }
}
