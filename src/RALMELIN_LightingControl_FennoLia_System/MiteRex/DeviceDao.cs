/*
 * Returns the distinct device mid values for lamps whose XVCtlCode equals the given control code,
 * using raw SQL through an AdAmEntities context that is created and disposed on each call.
 */
using RALMELIN_AdAm_DML;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace MiteRex
{
    public class DeviceDao
    {
        public List<string> getLampGroupList(string ctrlCode)
        {
            StringBuilder xSb = new StringBuilder();

            try
            {
                // DISTINCT keeps a device linked to several matching lamps from appearing more
                // than once.
                xSb.AppendLine("SELECT DISTINCT Devices.mid");
                xSb.AppendLine("FROM Devices");
                xSb.AppendLine("INNER JOIN TMstMLamp ON Devices.mid = TMstMLamp.mid");
                xSb.AppendLine("WHERE TMstMLamp.XVCtlCode = @ctrlCode");

                using (var dbContext = new AdAmEntities())
                {
                    // A null code is bound as an empty string, so it matches only lamps whose code
                    // is empty.
                    return dbContext.Database.SqlQuery<string>(xSb.ToString(), new SqlParameter("@ctrlCode", ctrlCode ?? string.Empty)).ToList();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
