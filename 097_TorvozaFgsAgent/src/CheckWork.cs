/*
 * Records and queries duty start and end for an employee at a customer and posclass, calling
 * Service.GetModuleService() rather than the Fgs service used elsewhere. Five of the six calls
 * pass two ref outputs, an error code and a message, both initialised before the call. A code of
 * -1 or below is rethrown as a plain Exception carrying the message; otherwise the service's
 * result is returned. GetCheckWorkDataForEmployee exchanges no such outputs and returns the
 * service's table directly.
 */
using System;
using Torvoza.Fgs.Agent.FgsService;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class CheckWork
    {
        public static void SaveOnDuty(string customer_id, string posclass, string employee)
        {
            // er starts at 0, so if the service leaves it untouched the check below passes; for
            // example er = -1 throws, while er = 0 or 1 does not.
            int er = 0;
            string em = string.Empty;

            // The save methods return nothing, so er is the only failure signal read here.
            Service.GetModuleService().CheckWorkSaveOnDuty(customer_id, posclass, employee, ref er, ref em);

            if (er <= -1)
            {
                throw new Exception(em);
            }

        }

        public static void SaveOffDuty(string customer_id, string posclass, string employee)
        {
            int er = 0;
            string em = string.Empty;

            // Same error handling as SaveOnDuty.
            Service.GetModuleService().CheckWorkSaveOffDuty(customer_id, posclass,employee, ref er, ref em);

            if (er <= -1)
            {
                throw new Exception(em);
            }
        }

        public static bool IsOnDuty(string customer_id, string posclass, string employee)
        {
            int er = 0;
            string em = string.Empty;

            // A code of -1 or lower is turned into an exception carrying the service's message.
            bool result = Service.GetModuleService().CheckWorkIsOnDuty(customer_id, posclass, employee, ref er, ref em);

            if (er <= -1)
            {
                throw new Exception(em);
            }

            return result;
        }

        public static bool IsOffDuty(string customer_id, string posclass, string employee)
        {
            int er = 0;
            string em = string.Empty;

            // As with IsOnDuty, a code of -1 or lower becomes an exception.
            bool result = Service.GetModuleService().CheckWorkIsOffDuty(customer_id, posclass, employee, ref er, ref em);

            if (er <= -1)
            {
                throw new Exception(em);
            }

            return result;
        }

        public static DataTable GetCheckWorkData(string customer_id, string posclass, DateTime beginDate, DateTime endDate)
        { 
            int er = 0;
            string em = string.Empty;

            // dt is returned only after the error check, so a query reporting er <= -1 throws
            // instead of handing back a table.
            DataTable dt = Service.GetModuleService().CheckWorkGetCheckWorkData(customer_id, posclass, beginDate, endDate, ref er, ref em);

            if (er <= -1)
            {
                throw new Exception(em);
            }

            return dt;
        }

        public static DataTable GetCheckWorkDataForEmployee(string employee,DateTime date)
        { 

            // No error code or message is exchanged for this query, so the er check used by the
            // other methods does not apply.
            return Service.GetModuleService().CheckWorkGetCheckWorkDataForEmployee(employee, date);
            
        }
    }
}
