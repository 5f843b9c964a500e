/*
 * Holds one tnuser row as plain properties that Entity Framework maps through TDBModel2; every
 * field except the key and two dates is a string.
 */
namespace DrataRo.Models
{
using System;

public partial class tnuser
{
    /// <summary>
    /// Key set in TDBModel2; 0 marks an unsaved record, which the controller's POST AddOrEdit
    /// inserts.
    /// </summary>
    public long u_id { get; set; }
    public string user_name { get; set; }
    public string user_id { get; set; }
    public string emp_id { get; set; }
    public string mobile { get; set; }
    public string arf { get; set; }
    public string loc { get; set; }
    public string dept { get; set; }
    public string desig { get; set; }
    public string asset_type { get; set; }
    public string make { get; set; }
    public string asset_status { get; set; }
    public string asset_model { get; set; }
    public string asset_sn { get; set; }
    public string asset_name { get; set; }
    public string warran_s { get; set; }
    public string warran_e { get; set; }
    public string warran_u { get; set; }
    public string yop { get; set; }
    public string processor { get; set; }
    public string hdd { get; set; }
    public string ram { get; set; }
    public string os { get; set; }
    public string office_ver { get; set; }
    /// <summary>
    /// Nullable, so a row can leave these two dates empty.
    /// </summary>
    public Nullable<System.DateTime> doe { get; set; }
    public Nullable<System.DateTime> dou { get; set; }
    public string desk { get; set; }
    public string email { get; set; }
    public string phone { get; set; }
}
}
