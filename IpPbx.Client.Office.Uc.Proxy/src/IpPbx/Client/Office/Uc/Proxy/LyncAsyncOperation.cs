/*
 * Gives COM callers an asynchronous-operation object that reports a finished, successful result as
 * soon as it is created. Every status property has a public setter, so code holding the object can
 * overwrite what the constructor set.
 */
using Microsoft.Office.Uc;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncAsyncOperation : AsynchronousOperation, IAsynchronousOperation
    {
        public object AsyncState { get; set; }
        public int DiagnosticCode { get; set; }
        public bool IsCancelable { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsSucceeded { get; set; }
        public int StatusCode { get; set; }

        /// <summary>
        /// The operation starts out completed and succeeded, with zero status and diagnostic codes
        /// and no cancel option, so a caller that checks it right away sees a finished success.
        /// </summary>
        public LyncAsyncOperation()
        {
            this.DiagnosticCode = 0;
            this.StatusCode = 0;
            this.IsCancelable = false;
            this.IsCompleted = true;
            this.IsSucceeded = true;
        }

        public void CancelOperation()
        {
            throw new System.NotImplementedException();
        }
    }
}
