/*
 * Holds a warehouse's integer code, name and address parts as plain settable values, with no
 * validation.
 */
using System;

namespace RenriLor.Wrapper.Model.SAPB1
{
    public class Warehouse
    {
        public Int32 Code { get; set; }  

        public String Name { get; set; }  

        public String Street { get; set; }  

        public String ZipCode { get; set; }  

        public String City { get; set; }  

        public String Country { get; set; }  

        public String State { get; set; }  
    }
}
