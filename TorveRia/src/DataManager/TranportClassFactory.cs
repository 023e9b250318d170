/*
 * Copies every row of one of the four tables of a DataSetIppbxServer into a new array of transport
 * entries, one entry per row, in row order. CreateEntries creates each entry and gives it a fresh
 * m_DataRowId. For each column it sets the m_<column>_Is_Null flag and, when the cell holds a
 * value, the m_<column> member. Set finds each member by name through reflection, trying a
 * property first and then a field, ignoring case, and converts the value to the member's type.
 */
using System;
using System.Data;
using System.Reflection;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.DataManager
{
    /// <summary>
    /// Turns the rows that DMIppbxServer read into the transport entries that the server would
    /// have sent: column X goes to m_X, and m_X_Is_Null tells whether it was empty.
    /// </summary>
    internal static class TranportClassFactory
    {
        internal static TNumberOwnerListEnum.TNumberOwnerListEntry[] CreateNumberOwnerList(DataSetIppbxServer ds)
        {
            return CreateEntries<TNumberOwnerListEnum.TNumberOwnerListEntry>(ds.NumberOwnerList);
        }

        internal static TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] CreateEntryList(DataSetIppbxServer ds)
        {
            return CreateEntries<TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry>(ds.MatchingRoutedNumbers);
        }

        internal static TNamesByNumberEnum.TNamesByNumberEntry[] CreateNameByNumberList(DataSetIppbxServer ds)
        {
            return CreateEntries<TNamesByNumberEnum.TNamesByNumberEntry>(ds.NamesByNumber);
        }

        internal static TPortSelectionEnum.TPortSelectionEntry[] CreatePortSelectionList(DataSetIppbxServer ds)
        {
            return CreateEntries<TPortSelectionEnum.TPortSelectionEntry>(ds.PortSelection);
        }

        private static T[] CreateEntries<T>(DataTable table) where T : new()
        {
            T[] entries = new T[table.Rows.Count];
            for (int i = 0; i < entries.Length; i++)
            {
                DataRow row = table.Rows[i];
                T entry = new T();
                // Every call assigns a new Guid, so the same row converted twice gets two
                // different ids.
                Set(entry, "m_DataRowId", Guid.NewGuid());
                foreach (DataColumn column in table.Columns)
                {
                    bool isNull = row.IsNull(column);
                    // The flag is set for every column. For a null cell the value member keeps its
                    // default.
                    Set(entry, "m_" + column.ColumnName + "_Is_Null", isNull);
                    if (!isNull)
                        Set(entry, "m_" + column.ColumnName, row[column]);
                }
                entries[i] = entry;
            }
            return entries;
        }

        private static void Set(object entry, string name, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase;
            // Because of IgnoreCase, the name m_number also finds a member named m_Number.
            PropertyInfo property = entry.GetType().GetProperty(name, flags);
            FieldInfo field = property == null ? entry.GetType().GetField(name, flags) : null;
            Type type = property != null ? property.PropertyType : field != null ? field.FieldType : null;
            // A name with no matching member is skipped without error, so renaming a column or a
            // member silently stops that copy.
            if (type == null)
                return;
            // An enum member takes the int cell through Enum.ToObject. Other types go through
            // Convert.ChangeType, which for example turns a short Priority into an int member. A
            // conversion that fails throws and ends the whole array.
            object converted = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            if (property != null)
                property.SetValue(entry, converted, null);
            else
                field.SetValue(entry, converted);
        }
    }
}
