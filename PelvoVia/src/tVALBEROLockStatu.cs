namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Lock row keyed by LockType and LockInstance, so a context tracks one instance per type and
    /// LockInstance.
    /// </summary>
    public class tVALBEROLockStatu
    {
        [Key, Column(Order = 0)]
        public string LockType { get; set; }
        [Key, Column(Order = 1)]
        public string LockInstance { get; set; }
        public string LockStatus { get; set; }
        public Nullable<System.DateTime> Dateinserted { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public string LockOwner { get; set; }
    }
}
