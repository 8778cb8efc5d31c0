/*
 * Entity row holding one user's settings, keyed by USERNAME: name, level and limit fields, four
 * numbered sets of view and refresh settings, workflow options and audit fields. Most switches are
 * non-nullable shorts, while a few settings are nullable, so only those may be left without a
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tOSTUSERMASTER
    {
        /// <summary>
        /// USERNAME is the key, so each user name identifies one row; SYSUNIQUEID, a plain long
        /// below, takes no part in the key.
        /// </summary>
        [Key]
        public string      USERNAME                  { get; set; }
        public string      FIRSTNAME                 { get; set; }
        public string      LASTNAME                  { get; set; }
        public short       ADLEVEL                   { get; set; }
        public int? SYSTEMSTYLE               { get; set; }
        public string      PWORD                     { get; set; }
        public short       SAVEGRIDLAYOUT            { get; set; }
        public short       ALLOWLISTCONFIG           { get; set; }
        public short       ALLOWAPPROVALS            { get; set; }
        public short?      CANNOTCHANGEORDERPRICES   { get; set; }
        public short?      NOALERTDISPLAYONSTARTUP   { get; set; }
        /// <summary>
        /// PURCHASEORDERLIMIT is a non-nullable decimal, so a user row always carries a limit, and
        /// a new object starts at zero until it is set.
        /// </summary>
        public decimal     PURCHASEORDERLIMIT        { get; set; }
        public string      DEFAULTPOSSITENAME        { get; set; }
        /// <summary>
        /// The four VIEWTYPE_n and DESKTOPVIEW_n pairs, with AUTOREFRESH_n and REFRESHINTERVAL_n
        /// below, are parallel slots numbered 1 to 4, so a change to the shape of one slot should
        /// be made to all four.
        /// </summary>
        public string      VIEWTYPE_1                { get; set; }
        public string      DESKTOPVIEW_1             { get; set; }
        public string      VIEWTYPE_2                { get; set; }
        public string      DESKTOPVIEW_2             { get; set; }
        public string      VIEWTYPE_3                { get; set; }
        public string      DESKTOPVIEW_3             { get; set; }
        public string      VIEWTYPE_4                { get; set; }
        public string      DESKTOPVIEW_4             { get; set; }
        public short       AUTOREFRESH_1             { get; set; }
        /// <summary>
        /// REFRESHINTERVAL_n is nullable while AUTOREFRESH_n is not, so an interval may be absent
        /// even when its refresh field holds a value.
        /// </summary>
        public int?        REFRESHINTERVAL_1         { get; set; }
        public short       AUTOREFRESH_2             { get; set; }
        public int?        REFRESHINTERVAL_2         { get; set; }
        public short       AUTOREFRESH_3             { get; set; }
        public int?        REFRESHINTERVAL_3         { get; set; }
        public short       AUTOREFRESH_4             { get; set; }
        public int?        REFRESHINTERVAL_4         { get; set; }
        public short       ENABLEDESKTOPVIEWS        { get; set; }
        public short       ENABLEWORKFLOW            { get; set; }
        public string      WORKFLOWFILENAME          { get; set; }
        public short       STARTONWORKFLOW           { get; set; }
        public short       DISABLEWORKFLOWEDIT       { get; set; }
        public short       ALLOWCHANGINGCUSTOMERPRICE{ get; set; }
        public DateTime?   SYSDATECREATED            { get; set; }
        public DateTime?   SYSDATEMODIFIED           { get; set; }
        public long        SYSUNIQUEID               { get; set; }
        public string      SYSUSERCREATED            { get; set; }
        public string      SYSUSERMODIFIED           { get; set; }

    }
}
