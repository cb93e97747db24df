/*
 * Runs a report's query once its main form is ready. Query starts a background worker carrying the
 * report; DoWork polls on the worker thread until the form's bbiQuery bar item is enabled. The
 * completion handler then calls the form's non-public instance method bbiQuery_ItemClick through
 * reflection, as if the item had been clicked.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using Torvoza.Report.Core;

namespace Torvoza.Eip
{
    public class AsyncQueryReport
    {
        /// <summary>
        /// Replaced on every Query call, so it only refers to the most recently started worker.
        /// </summary>
        private BackgroundWorker refreshworker = null;

        public void Query(BaseReport report)
        {
            refreshworker = new BackgroundWorker();
            refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
            refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
            refreshworker.WorkerSupportsCancellation = true;
            refreshworker.RunWorkerAsync(report);
        }
        
        private void refreshworker_DoWork(object sender, DoWorkEventArgs e)
        {
            BaseReport report = e.Argument as BaseReport;
            while (true)
            {
                if (report.MainForm.barManager.Items["bbiQuery"].Enabled)
                {
                    break;
                }
                // Sleeping one millisecond per check keeps this loop from spinning flat out while
                // it waits for the item to become enabled.
                Thread.Sleep(1);
            }
            e.Result = report;
        }

        private void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BaseReport report = e.Result as BaseReport;
            Type type = report.FormReportType;
            MethodInfo mi = type.GetMethod("bbiQuery_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // The click handler's sender and event-args parameters both receive null.
            mi.Invoke(report.MainForm, new object[] { null, null });
        }
    }
}
