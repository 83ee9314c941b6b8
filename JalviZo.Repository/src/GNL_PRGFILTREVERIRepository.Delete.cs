/*
 * Deletes a GNL_PRGFILTREVERI record: it builds a delete command from the DTO's _ID using helper,
 * runs it through factory, and returns true only if at least one row was affected.
 */
using System.Collections.Generic;

using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.DTO;
namespace JalviZo.Repository
{
    public partial class GNL_PRGFILTREVERIRepository : RalvaroBaseRepository, IBaseRepository
    {
        public bool GNL_PRGFILTREVERIDelete(GNL_PRGFILTREVERIDTO GNL_PRGFILTREVERIdto)
        {
            bool cevap = false;
            List<string> parameters = new List<string>();
            // Only _ID goes into the parameter list, as a string, so the other DTO fields play no
            // part in the delete.
            parameters.Add(GNL_PRGFILTREVERIdto._ID.ToString());
            string query = helper.QueryCommand("GNL_PRGFILTREVERI", CommandTypes.Delete, parameters);
            // An affected count of zero, such as when no row matches, leaves cevap false.
            if (factory.CreateNonQuery(query, false) > 0)
                cevap = true;
            return cevap;
        }
    }
}
