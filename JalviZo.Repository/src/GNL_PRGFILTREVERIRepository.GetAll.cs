/*
 * Reads GNL_PRGFILTREVERI through a select statement built without parameters and returns the
 * result as a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviZo.Common.Contracts;

using System.Data.SqlClient;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;


namespace JalviZo.Repository
{
    public partial class GNL_PRGFILTREVERIRepository : RalvaroBaseRepository, IBaseRepository
    {

			
			
        public DataTable GetAllGNL_PRGFILTREVERI()
        {
            DataTable dt = new DataTable("GNL_PRGFILTREVERI");
            // The list stays empty, so the select statement is built with no parameter names.
            List<string> parameterNames = new List<string>();
            String sql = helper.QueryCommand("GNL_PRGFILTREVERI", CommandTypes.Select, parameterNames);

            var adapter = factory.CreateAdapter(sql, false);

            // The adapter fills dt, which was created with the table's name.
            adapter.Fill(dt);

            return dt;
        }

	


    }
}
