/*
 * Five memberless marker interfaces that freight classes implement only to be grouped by kind.
 */
namespace RenriLor.Wrapper.Model.Freight
{
    public interface IFreightAddress { }

    public interface INearestSpots { }

    public interface IProcessFreightRequest { }

    public interface IFreightDatabaseModel { }

    public interface IFreightManifest { }
}
