using System.Runtime.InteropServices;
using IpPbx.Client.Interfaces;

namespace OutlookAccessLib
{
    /// <inheritdoc cref="IGenericNameValueItem" />
    [ComVisible(true), Guid("B468E8C6-3FBF-4610-9D26-9A6668437FDC")]
    public class GenericNameValueItem : IGenericNameValueItem
    {
        /// <summary>
        ///     Create a new instance.
        /// </summary>
        /// <param name="id">
        ///     The id
        /// </param>
        /// <param name="name">
        ///     The visible name
        /// </param>
        /// <param name="value">
        ///     The value
        /// </param>
        public GenericNameValueItem(string id, string name, string value)
        {
            // Values are kept exactly as given, null included. All three properties are read-only,
            // so a COM client sees the same values for as long as the item lives.
            ID = id;
            Name = name;
            Value = value;
        }

        /// <inheritdoc />
        [DispId(1)]
        public string ID { get; }


        /// <inheritdoc />
        [DispId(2)]
        public string Name { get; }

        /// <inheritdoc />
        [DispId(3)]
        public string Value { get; }
    }
}
