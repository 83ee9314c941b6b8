/*
 * Deletes one ORT_FIRMATANIM record by passing the DTO's _ID to helper to build a delete command,
 * then runs it through factory.
 */
using System.Collections.Generic;
using JalviZo.Common.Logging;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Fix;
using JalviZo.DTO;

namespace JalviZo.Repository
{
    public partial class ORT_FIRMATANIMRepository : RalvaroBaseRepository, IBaseRepository
    {
        
        public bool ORT_FIRMATANIMDelete(ORT_FIRMATANIMDTO ORT_FIRMATANIMdto) {
            bool result = false;
            List<string> paramlist = new List<string>();
        
            // Only _ID goes into the parameter list.
            paramlist.Add(ORT_FIRMATANIMdto._ID.ToString());
        
            string querycommand = helper.QueryCommand("ORT_FIRMATANIM", CommandTypes.Delete, paramlist);
            // A count of one or more affected rows means success; zero leaves result false.
            if (factory.CreateNonQuery(querycommand, false) > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
