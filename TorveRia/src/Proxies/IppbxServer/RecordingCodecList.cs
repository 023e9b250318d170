/*
 * Wraps the web service's recording codec records in RecordingCodecEntry objects and gathers them
 * in a plain List. Each entry copies the six string fields of the given record into its own
 * inherited fields, then exposes them through properties that hide the base members of the same
 * names.
 */
using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    public class RecordingCodecEntry: TorveRia.WSIppbxServerFacade.RecordingCodecType
    {
        /// <summary>
        /// Copies field values into this object's inherited fields, so later reassignments on
        /// TRecordingType don't reach this entry.
        /// </summary>
        internal RecordingCodecEntry(TorveRia.WSIppbxServerFacade.RecordingCodecType TRecordingType)
        {
            id = TRecordingType.idField;
            codecname = TRecordingType.codecnameField;
            decodercommandline = TRecordingType.decodercommandlineField;
            encodercommandline = TRecordingType.encodercommandlineField;
            extension = TRecordingType.extensionField;
            mimetype = TRecordingType.mimetypeField;
        }
        public new string id { get { return base.idField; } set { base.idField = value; } }
        public new string codecname { get { return base.codecnameField; } set { base.codecnameField = value; } }
        public new string decodercommandline { get { return base.decodercommandlineField; } set { base.decodercommandlineField = value; } }
        public new string encodercommandline { get { return base.encodercommandlineField; } set { base.encodercommandlineField = value; } }
        public new string extension { get { return base.extensionField; } set { base.extensionField = value; } }
        public new string mimetype { get { return base.mimetypeField; } set { base.mimetypeField = value; } }
    }
    public class RecordingCodecList : List<RecordingCodecEntry>
    {
        public RecordingCodecList()
        {
        }
        /// <summary>
        /// Wraps each record in array order; an empty array gives an empty list.
        /// </summary>
        internal RecordingCodecList(TorveRia.WSIppbxServerFacade.RecordingCodecType[] items)
        {
            foreach (var item in items)
            {
                this.Add(new RecordingCodecEntry(item));
            }
        }
    }
}
