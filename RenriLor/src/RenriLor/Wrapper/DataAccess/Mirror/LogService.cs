/*
 * Writes a log entry as a new tLog row through the base AddOrUpdate. It stamps local time, a fixed
 * server name, owner -1 and type "2000", and stores content.ToString(), so null content throws.
 */
using System;
using RenriLor.Wrapper.Model;


namespace RenriLor.Wrapper.DataAccess.Mirror
{
    public class LogService:IDaoAbs<tLog>
    {

        public LogService(string connStr)
            : base(connStr) { 
        }

        public void Log(object content) {

            base.AddOrUpdate(new tLog() {Server = "RenriLor.Wrapper", Date_created = DateTime.Now,Log_Entry_Owner_HRID = -1,Log_Type = "2000",Long_Name = content.ToString()});
        }
    }
}
