/*
 * Converts sort lists between this library's OrderByList and the firmware service's TOrderBy
 * array, in both directions, keeping the order of the items.
 */
namespace TorveRia.Data
{
    // The conversions of the firmware service's sort lists, as for the other services in Data.cs.
    public partial class OrderByList
    {
        internal OrderByList(WSFirmware.TOrderBy[] tOrderByList)
        {
            tableByName = new System.Collections.Hashtable();

            // A null array throws here; an empty one leaves an empty list.
            foreach (WSFirmware.TOrderBy tsortItem in tOrderByList)
            {
                Add(new OrderBy(tsortItem.columnName, tsortItem.ascending));
            }
        }

        internal WSFirmware.TOrderBy[] ToWSFirmwareTOrderBy()
        {
            // Slot i gets item i, so the array keeps the list's order; an empty list gives an
            // empty array, not null.
            WSFirmware.TOrderBy[] tsorted = new WSFirmware.TOrderBy[this.Count];
            for (int i = 0; i < this.Count; i++)
            {
                WSFirmware.TOrderBy o = new WSFirmware.TOrderBy();
                o.columnName = this[i].ColumnName;
                o.ascending = this[i].Ascending;
                tsorted[i] = o;
            }
            return tsorted;
        }
    }
}
