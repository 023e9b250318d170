/*
 * Converts admin-facade codec records into XML-serializable entries and a list of them. Code
 * inside the assembly passes a facade array to the internal list constructor, which builds one
 * entry per element by copying its fields into that entry. The public parameterless constructors
 * let XmlSerializer rebuild both types from XML, filling the entry properties one by one. After
 * construction an entry holds only its own field values and is not tied to the facade record it
 * came from.
 */
namespace TorveRia.Proxies.Admin
{
    using System.Xml.Serialization;
    using TorveRia.WSAdminFacade;
    using System.Collections.Generic;


    /// <summary>
    /// XML-serializable view of one recording codec; every field is kept as a string, including the
    /// id that is serialized as an XML integer.
    /// </summary>
    public class RecordingCodecEntry
    {

        /// <summary>
        /// Held as text, so an id of any length passes through this class without numeric parsing
        /// or overflow.
        /// </summary>
        private string idField;

        private string codecnameField;

        private string extensionField;

        private string encodercommandlineField;

        private string decodercommandlineField;

        private string mimetypeField;

        /// <summary>
        /// Unqualified form writes the element without the type's namespace, and every property
        /// below does the same.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codecname
        {
            get
            {
                return this.codecnameField;
            }
            set
            {
                this.codecnameField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string encodercommandline
        {
            get
            {
                return this.encodercommandlineField;
            }
            set
            {
                this.encodercommandlineField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string decodercommandline
        {
            get
            {
                return this.decodercommandlineField;
            }
            set
            {
                this.decodercommandlineField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mimetype
        {
            get
            {
                return this.mimetypeField;
            }
            set
            {
                this.mimetypeField = value;
            }
        }

        /// <summary>
        /// Leaves all six fields null; XmlSerializer needs this constructor to create an instance
        /// before it sets the properties.
        /// </summary>
        public RecordingCodecEntry()
        {
        }

        /// <summary>
        /// Copies the six fields from the transport object; a later change to the transport object
        /// does not reach this entry.
        /// </summary>
        internal RecordingCodecEntry(WSAdminFacade.RecordingCodecType TRecordingType)
        {
            this.idField = TRecordingType.idField;
            this.codecnameField = TRecordingType.codecnameField;
            this.decodercommandlineField = TRecordingType.decodercommandlineField;
            this.encodercommandlineField = TRecordingType.encodercommandlineField;
            this.extensionField = TRecordingType.extensionField;
            this.mimetypeField = TRecordingType.mimetypeField;
        }

    }

    /// <summary>
    /// Derives from List, so XmlSerializer writes it as a sequence of RecordingCodecEntry elements
    /// and callers get every List operation.
    /// </summary>
    public class RecordingCodecList : System.Collections.Generic.List<RecordingCodecEntry>
    {
        /// <summary>
        /// Starts empty; XmlSerializer uses it when it reads a list back from XML.
        /// </summary>
        public RecordingCodecList()
        {
        }
        
        /// <summary>
        /// A null array throws on enumeration; each element must be non-null, since the entry
        /// constructor reads its fields.
        /// </summary>
        internal RecordingCodecList(WSAdminFacade.RecordingCodecType[] items)
        {
            foreach (WSAdminFacade.RecordingCodecType item in items)
            {
                // Entries keep the array's order, and duplicates are not filtered, so two equal
                // records give two entries.
                this.Add(new RecordingCodecEntry(item));
            }
        }
    }
}
