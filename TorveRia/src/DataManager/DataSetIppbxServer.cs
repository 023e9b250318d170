/*
 * Builds an in-memory DataSet with four fixed tables whose columns and types are declared up
 * front, so the rows filled into it carry typed values. Each table is exposed through a property
 * and is also registered in Tables under its name. TranportClassFactory copies each column by name
 * onto a member of a transport entry, so a column name here must match the name of an entry
 * member.
 */
using System;
using System.Data;

namespace TorveRia.DataManager
{
    /// <summary>
    /// The typed data set that DMIppbxServer fills when the server runs in the same process: the
    /// tables and columns of its adapters' mappings.
    /// </summary>
    public class DataSetIppbxServer : DataSet
    {
        public DataSetIppbxServer()
        {
            DataSetName = "DataSetIppbxServer";
            // Columns are given as name/type pairs, so NumberOwnerList gets 14 columns. Note that
            // Priority and Retries in MatchingRoutedNumbers are short, not int.
            NumberOwnerList = AddTable("NumberOwnerList",
                "MatchType", typeof(int), "Position", typeof(int), "UserID", typeof(int),
                "CallingType", typeof(int), "CallingTimeout", typeof(int), "Number", typeof(string),
                "NumberAccessGranted", typeof(bool), "GroupID", typeof(int), "InternalNumber", typeof(string),
                "IsFaxNumber", typeof(bool), "PortID", typeof(int), "IsMemCallAllowed", typeof(bool),
                "Hops", typeof(int), "PortBundleID", typeof(int));
            MatchingRoutedNumbers = AddTable("MatchingRoutedNumbers",
                "RoutingAccessGranted", typeof(bool), "Priority", typeof(short), "NoFurtherRetries", typeof(bool),
                "Prefix", typeof(string), "ItemID", typeof(int), "NumberFilter", typeof(string),
                "Retries", typeof(short), "Description", typeof(string), "PublicAccessPrefix", typeof(string),
                "PortAccessPrefix", typeof(string), "MatchType", typeof(int), "NumberAccessGranted", typeof(bool));
            NamesByNumber = AddTable("NamesByNumber",
                "PrivateNumber", typeof(bool), "Name", typeof(string));
            PortSelection = AddTable("PortSelection",
                "Number", typeof(string), "MatchType", typeof(int), "PortID", typeof(int),
                "NumberIsConfiguredOnTrunk", typeof(bool), "NumberIsConfiguredOnTrunkAmbiguous", typeof(bool),
                "SuppressNumber", typeof(string), "NetworkNumber", typeof(string));
        }

        public DataTable NumberOwnerList { get; private set; }

        public DataTable MatchingRoutedNumbers { get; private set; }

        public DataTable NamesByNumber { get; private set; }

        public DataTable PortSelection { get; private set; }

        /// <summary>
        /// Reads the arguments in alternating name and Type order. An odd count makes columns[i +
        /// 1] run past the end, and an element of the wrong type fails its cast. Adding a second
        /// table with a name already in Tables throws.
        /// </summary>
        private DataTable AddTable(string name, params object[] columns)
        {
            DataTable table = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            Tables.Add(table);
            return table;
        }
    }
}
