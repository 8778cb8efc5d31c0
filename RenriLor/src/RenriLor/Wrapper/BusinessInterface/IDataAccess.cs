/*
 * Generic contract for reading all stored items of T into a list.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.DataAccess;

namespace RenriLor.Wrapper.BusinessInterface
{
    public interface IDataAccess<T>
    {
        IList<T> ReadAll();
    }
}
