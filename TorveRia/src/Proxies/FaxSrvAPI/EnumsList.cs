/*
 * Wraps arrays returned by the fax server proxy in typed List subclasses, one per element type.
 * Each class has a public parameterless constructor that gives an empty list. It also has an
 * internal constructor that copies a given array into the list with AddRange, keeping the array's
 * order. AddRange throws ArgumentNullException when the array is null, so these constructors do
 * too.
 */
using System.Collections.Generic;
using TorveRia.WSFaxSrvAPI;
namespace TorveRia.Proxies.FaxSrvAPI
{
    public class JobEnumList : List<TJobInfo>
    {
        public JobEnumList() { }

        /// <summary>
        /// Only code in this assembly can build a list from an array. The list gets its own backing
        /// storage, so adding or removing items later leaves the source array as it was.
        /// </summary>
        internal JobEnumList( TJobInfo[] jobs )
        {
            this.AddRange( jobs );
        }
    }

    public class AttachmentEnumList : List<TJobAttachment>
    {
        public AttachmentEnumList() { }

        internal AttachmentEnumList( TJobAttachment[] attachments )
        {
            this.AddRange( attachments );
        }
    }

    public class JobInfoNewEnumList : List<TJobInfoNew>
    {
        public JobInfoNewEnumList() { }

        internal JobInfoNewEnumList( TJobInfoNew[] JobInfoNew )
        {
            this.AddRange( JobInfoNew );
        }
    }

    public class JobAttachmentNewEnumList : List<TJobAttachmentNew>
    {
        public JobAttachmentNewEnumList() { }

        internal JobAttachmentNewEnumList( TJobAttachmentNew[] JobAttNew )
        {
            this.AddRange( JobAttNew );
        }
    }

    public class JobInfoNewClientInV1EnumList : List<TJobInfoNewClientInV1>
    {
        public JobInfoNewClientInV1EnumList() { }

        internal JobInfoNewClientInV1EnumList( TJobInfoNewClientInV1[] JobInfoNew )
        {
            this.AddRange( JobInfoNew );
        }
    }

    public class JobInfoNewClientOutV1EnumList : List<TJobInfoNewClientOutV1>
    {
        public JobInfoNewClientOutV1EnumList() { }

        internal JobInfoNewClientOutV1EnumList( TJobInfoNewClientOutV1[] JobInfoNew )
        {
            this.AddRange( JobInfoNew );
        }
    }
    public class JobInfoNewClientArchiveV1EnumList : List<TJobInfoNewClientArchiveV1>
    {
        public JobInfoNewClientArchiveV1EnumList() { }

        internal JobInfoNewClientArchiveV1EnumList( TJobInfoNewClientArchiveV1[] JobInfoNew )
        {
            this.AddRange( JobInfoNew );
        }
    }
    
    public class InternalNumbersList : List<TInternalNumber>
    {
        public InternalNumbersList() { }

        internal InternalNumbersList( TInternalNumber[] InternalNumbers )
        {
            this.AddRange( InternalNumbers );
        }
    }

    public class PrintersList : List<TPrinter>
    {
        public PrintersList() { }

        internal PrintersList( TPrinter[] Printers )
        {
            this.AddRange( Printers );
        }
    }
}
