namespace RenriLor.Wrapper.Model.Freight
{
    public interface IFreightAddress { }

    public interface INearestSpots { }

    public interface IProcessFrieightRequest { }

    public interface IFrieghtDatabaseModel { }

    public interface IFreightManifest { }
}
