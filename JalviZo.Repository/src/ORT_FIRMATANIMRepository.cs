/*
 * Builds a select command for the ORT_FIRMATANIM table through DbHelper and returns the DataTable
 * that the inherited DoldurAktifDB produces from that command.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using System.Collections.Generic;
using System.Data;

namespace JalviZo.Repository;

public partial class ORT_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
{
    /// <summary>
    /// Both connection strings go to the base repository, and only the active-database string is
    /// also used for the local DataFactory.
    /// </summary>
    public ORT_FIRMATANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
        : base(AktifDBConnectionString, GenelTanimDBConnectionString)
    {
        factory = new DataFactory(AktifDBConnectionString);
    }

    DataFactory factory { get; set; }

    DbHelper helper = new DbHelper();

    public DataTable GetAllORT_FIRMATANIM()
    {
        // An empty list is passed as the last argument, so QueryCommand gets no items for the
        // select.
        string query = helper.QueryCommand("ORT_FIRMATANIM", Fix.CommandTypes.Select, new List<string>());
        return DoldurAktifDB(query);
    }

}
