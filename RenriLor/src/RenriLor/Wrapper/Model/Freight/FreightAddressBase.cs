/*
 * Shared base for freight addresses: holds city, state and post code, and renders them as one
 * labelled line of text.
 */
using System;

namespace RenriLor.Wrapper.Model.Freight
{
    public abstract class FreightAddressBase : IFreightAddress
    {
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }

        public override string ToString()
        {
            return String.Format("City: {0}, State: {1}, PostCode: {2}", City, State, PostCode);
        }
    }
}
